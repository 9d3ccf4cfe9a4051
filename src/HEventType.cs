/// <summary>
/// Lists 24 input event kinds, numbered from HE_NoEvent at 0 to HE_TouchesMove at 23, covering
/// mouse buttons, wheel, timer, keys, selection, joystick, and touch.
/// </summary>
public enum HEventType {
    HE_NoEvent,
    HE_LButtonDown,
    HE_LButtonUp,
    HE_LButtonDblClk,
    HE_MButtonDown,
    HE_MButtonUp,
    HE_MButtonDblClk,
    HE_RButtonDown,
    HE_RButtonUp,
    HE_RButtonDblClk,
    HE_MouseMove,
    HE_MouseWheel,
    HE_MouseWheelUp,
    HE_MouseWheelDown,
    HE_Timer,
    HE_KeyDown,
    HE_KeyUp,
    HE_Selection,
    HE_JoyStickTranslate,
    HE_JoyStickRotate,
    HE_JoyStickButton,
    HE_TouchesDown,
    HE_TouchesUp,
    HE_TouchesMove
}
