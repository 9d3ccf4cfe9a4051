/// <summary>
/// Values 0 to 6 follow declaration order, so HConstrainNone, at 0, is what an unset field holds.
/// Append new kinds after HConstrainToOnOff.
/// </summary>
public enum HConstrainType {
  HConstrainNone,            // Current drag is NOT constrained to anything
  HConstrainToRay,           // Current drag is constrained to a 1D line/ray
  HConstrainToRotationVector,// Current drag is caused by a rotation transformation
  HConstrainToPlane,         // Current drag is constrained to a 2D plane/surface
  HConstrainToViewplane,     // Current drag is constrained to a 2D plane/surface, parallel to screen
  HConstrainToScale,         // Current drag is constrained to a 3D scale transformation
  HConstrainToOnOff          // Current drag is constrained to a 1D line with only two possible positions
}
