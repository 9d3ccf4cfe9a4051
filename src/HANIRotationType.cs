/// <summary>
/// Names rotation interpolation kinds: axis, quaternion slerp and squad, Euler.
/// </summary>
public enum HANIRotationType {
    HANIAxisRotation=0,
    HANIQuatSlerpRotation,
    HANIQuatSquadRotation,
    HANIEulerRotation
}
