/// <summary>
/// Chooses a quick moves method: none, XOR, overlay, or spriting.
/// </summary>
public enum HQuickMovesMethod {
  HQuickMoves_None,
  HQuickMoves_XOR,
  HQuickMoves_Overlay,
  HQuickMoves_Spriting
}
