/// <summary>
/// Splat symbol is either round or square.
/// </summary>
public enum SplatSymbol {
    SplatRound,
    SplatSquare
}
