/// <summary>
/// Lists nine constant frame rate strategy kinds, numbered 0 through 8.
/// </summary>
public enum ConstFRType {
  ConstFRNoSimpType,
  ConstFRNoSimpAAType,
  ConstFRWireframeBBoxType,
  ConstFRSolidBBoxType,
  ConstFRWireframeType,
  ConstFRLodClampType,
  ConstFRLodThresholdType,
  ConstFRUserType,
  ConstFRExtentType
}
