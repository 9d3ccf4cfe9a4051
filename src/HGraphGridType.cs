/// <summary>
/// Grid types start at 1: none, rectangular 2, polar 3.
/// </summary>
public enum HGraphGridType {
  GridTypeNone = 1,
  GridTypeRectangular,
  GridTypePolar
}
