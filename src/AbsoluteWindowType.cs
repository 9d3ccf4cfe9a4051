/// <summary>
/// Names which window edge a window is positioned against, or none.
/// </summary>
public enum AbsoluteWindowType {
  RelativeLeft,
  RelativeRight,
  RelativeTop,
  RelativeBottom,
  NotRelative
}
