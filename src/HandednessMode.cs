/// <summary>
/// Handedness choices: left, right, or none.
/// </summary>
public enum HandednessMode {
   HandednessLeft, 
    HandednessRight,
    HandednessNone
}
