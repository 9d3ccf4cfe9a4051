/// <summary>
/// Names the four window corners, starting top-left and going counterclockwise.
/// </summary>
public enum HWindowCorner {
  TopLeft,
  BottomLeft,
  BottomRight,
  TopRight
}
