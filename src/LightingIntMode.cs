/// <summary>
/// Lighting interpolation: unknown, Gouraud, or Phong.
/// </summary>
public enum LightingIntMode  {
   LightingIntUnknown,
   LightingIntGouraud,
   LightingIntPhong
}
