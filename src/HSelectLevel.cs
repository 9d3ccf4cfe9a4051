/// <summary>
/// Selection levels from 0: segment, entity, region, subentity.
/// </summary>
public enum HSelectLevel
{
    HSelectSegment = 0,
    HSelectEntity,
    HSelectRegion,
    HSelectSubentity
}
