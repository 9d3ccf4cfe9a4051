/// <summary>
/// Names which coordinate plane a shadow plane lies in.
/// </summary>
public enum ShadowPlaneType {
  XZ_PLANE,
  XY_PLANE,
  YZ_PLANE
}
