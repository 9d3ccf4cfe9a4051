/// <summary>
/// Region face highlighting leaves faces unchanged, forces on, or off.
/// </summary>
public enum HRegionFaceHighlightMode {
    FacesUnmodified,
    FacesForcedOn,
    FacesForcedOff
}
