/// <summary>
/// Selection highlight modes: default, quickmoves, inverse and colored inverse transparency.
/// </summary>
public enum HSelectionHighlightMode {
  HighlightDefault,
    HighlightQuickmoves,
    InverseTransparency,
    ColoredInverseTransparency
}
