/// <summary>
/// Point formats start at 1: Cartesian, polar degrees, polar radians 3.
/// </summary>
public enum HGraphPointFormat {
  PointFormatCartesian = 1,
  PointFormatPolarDegrees,
  PointFormatPolarRadians
}
