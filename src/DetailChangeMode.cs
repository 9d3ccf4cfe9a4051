/// <summary>
/// Selects whether detail changes are barred, allowed once, or always allowed.
/// </summary>
public enum DetailChangeMode {
   NoDetailChange,
   AllowDetailChangeOnce,
   AllowDetailChange
}
