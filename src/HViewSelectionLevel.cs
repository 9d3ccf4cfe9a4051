/// <summary>
/// View selection works at entity, segment, or segment tree level.
/// </summary>
public enum HViewSelectionLevel {
    HSelectionLevelEntity,
    HSelectionLevelSegment,
    HSelectionLevelSegmentTree
}
