/// <summary>
/// Names six camera behavior kinds, with NoCamera as the first value.
/// </summary>
public enum HBhvCameraType {
    NoCamera, 
		CameraTarget,
		CameraPosition,
    CameraTargetFree,
    CameraPositionFree,
    CameraPositionTarget
}
