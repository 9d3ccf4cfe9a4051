/// <summary>
/// Quadtree insert outcomes from 0: unknown, error, success, overlap, bad fit.
/// </summary>
public enum HQuadtreeInsertStatus{
    HQuadtreeInsertStatusUnknown = 0,
    HQuadtreeInsertStatusError,
    HQuadtreeInsertStatusSuccess,
    HQuadtreeInsertStatusOverlap,
    HQuadtreeInsertStatusBadFit
}
