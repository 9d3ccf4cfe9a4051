/// <summary>
/// Region edge highlighting shows no edges, all, or perimeter only.
/// </summary>
public enum HRegionEdgeHighlightMode {
    NoEdges,
    AllEdges,
    PerimeterEdges
}
