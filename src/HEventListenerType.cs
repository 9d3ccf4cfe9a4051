/// <summary>
/// Names listener categories, numbered 0 for user-defined through 7 for joystick.
/// </summary>
public enum HEventListenerType {
  HUserdefinerListenerType=0,
  HUpdateListenerType,
  HMouseListenerType,
  HAnimationListenerType,
  HSensorListenerType,
  HFitWorldListenerType,
  HObjectManipulationListenerType,
  HJoyStickListenerType
}
