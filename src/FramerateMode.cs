/// <summary>
/// Chooses frame rate control off, fixed, or aimed at a target.
/// </summary>
public enum FramerateMode {
   FramerateOff,
   FramerateFixed,
   FramerateTarget
}
