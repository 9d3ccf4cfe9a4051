/// <summary>
/// Chooses display lists off, per geometry, or per segment.
/// </summary>
public enum DisplayListType {
   DisplayListOff,
   DisplayListGeometry,
   DisplayListSegment
}
