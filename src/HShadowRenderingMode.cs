/// <summary>
/// Shadow rendering from 0: software, hardware, software OpenGL.
/// </summary>
public enum HShadowRenderingMode {
    SoftwareShadow = 0,
    HardwareShadow,
    SoftwareOpenglShadow
}
