/// <summary>
/// Legend entries start at 1: line is 1, box 2.
/// </summary>
public enum HGraphLegendEntryType {
  LegendEntryTypeLine = 1,
  LegendEntryTypeBox
}
