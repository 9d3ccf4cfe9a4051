/// <summary>
/// Classifies current activity; NoActivity is 0, GeneralActivity is 3.
/// </summary>
public enum HActivityType {
  NoActivity = 0, MovementActivity, CuttingPlaneActivity, GeneralActivity
}
