/// <summary>
/// Chooses between model-style and image-style input handlers.
/// </summary>
public enum HInputHandlerStyle{
    HInputHandlerStyleModel,
    HInputHandlerStyleImage
}
