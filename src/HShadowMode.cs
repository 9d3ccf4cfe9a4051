/// <summary>
/// Shadow modes start at 1: none, soft 2, hard 3.
/// </summary>
public enum HShadowMode {
    HShadowNone = 1,
    HShadowSoft,
    HShadowHard
}
