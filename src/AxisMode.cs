/// <summary>
/// Lists four axis display modes, from off through simple and centered to on.
/// </summary>
public enum AxisMode {
    AxisOff,
    AxisSimple,
    AxisCenter,
    AxisOn
}
