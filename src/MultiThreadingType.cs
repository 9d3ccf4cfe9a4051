/// <summary>
/// Multithreading level: off, basic, or full.
/// </summary>
public enum MultiThreadingType {
   MultiThreadingOff,
   MultiThreadingBasic,
   MultiThreadingFull
}
