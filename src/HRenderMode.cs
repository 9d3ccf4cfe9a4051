/// <summary>
/// Lists 25 render modes numbered from HRenderUnknown at 0 to HRenderFakeHiddenLine at 24; for
/// example HRenderFlat is 7 and HRenderGouraud is 8, covering wireframe, hidden line, shaded,
/// vertex, LOD, BRep, and Gooch variants.
/// </summary>
public enum HRenderMode {
    HRenderUnknown = 0,
    HRenderWireframe,
    HRenderTriangulation,
    HRenderSilhouette,
    HRenderHiddenLine,
    HRenderHiddenLineHOOPS,
    HRenderHiddenLineFast,
    HRenderFlat,
    HRenderGouraud,
    HRenderGouraudWithEdges,
    HRenderPhong,
    HRenderShaded,
    HRenderShadedWithLines  ,
    HRenderWireframeWithSilhouette,
    HRenderShadedWireframe,
    HRenderVertices,
    HRenderShadedVertices,
    HRenderGouraudWithLines,
    HRenderLOD1,
    HRenderLOD2,
    HRenderBRepHiddenLine,
    HRenderBRepHiddenLineFast,
    HRenderBRepWireframe,
    HRenderGoochShaded,
    HRenderFakeHiddenLine
}
