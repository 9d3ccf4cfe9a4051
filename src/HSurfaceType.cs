/// <summary>
/// Surface types from 0: internal NURBS, NURBS, Chakin subdivision.
/// </summary>
public enum HSurfaceType {
    InternalNurbsType = 0,
    NurbsType,
    ChakinSubdivisionType
}
