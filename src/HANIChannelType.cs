/// <summary>
/// Names keyframe channel interpolation kinds, numbered from HANILinear equal to 0.
/// </summary>
public enum HANIChannelType {
    HANILinear=0,
    HANIHermiteSpline,
    HANIBezierSpline,
    HANIFollowPath,
    HANIDiscrete
}
