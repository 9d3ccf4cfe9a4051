/// <summary>
/// Names keyframe kinds: channel, rotation, string, and 3-string, from 0.
/// </summary>
public enum HANIKeyframeType {
    HANIChannel=0,
    HANIRotation,
    HANIString,
    HANI3String
}
