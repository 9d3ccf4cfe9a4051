/// <summary>
/// Timer styles: invalid, once, periodic, and periodic with skipping.
/// </summary>
public enum HTCStyle {
   HTCS_Invalid,
   HTCS_Once,
   HTCS_Periodic,
   HTCS_PeriodicSkip
}
