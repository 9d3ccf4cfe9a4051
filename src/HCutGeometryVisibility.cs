/// <summary>
/// Chooses which cut geometry shows: none, faces, edges, or all.
/// </summary>
public enum HCutGeometryVisibility {
    HCutGeometryVisibilityNone,
    HCutGeometryVisibilityFaces,
    HCutGeometryVisibilityEdges,
    HCutGeometryVisibilityAll
}
