/// <summary>
/// Operator results from 0: OK, not handled, cancel, ready.
/// </summary>
public enum HOperatorReturn {
    HOP_OK=0,
    HOP_NOT_HANDLED,
    HOP_CANCEL,
    HOP_READY
}
