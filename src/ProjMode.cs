/// <summary>
/// Projection modes: unknown, perspective, orthographic, stretched.
/// </summary>
public enum ProjMode {
   ProjUnknown,
   ProjPerspective,
   ProjOrthographic,
   ProjStretched
}
