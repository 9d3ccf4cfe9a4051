/// <summary>
/// Up directions start at 64222, so Y is 64223 and Z 64224.
/// </summary>
public enum UpDirection {
   UpDirectionX = 64222,
   UpDirectionY,
   UpDirectionZ
}
