/*
 * Holds a native pointer without freeing it; getCPtr returns it, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HUtilityXMLGenerator {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HUtilityXMLGenerator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This constructor yields an instance whose handle is zero.
  /// </summary>
  protected SWIGTYPE_p_HUtilityXMLGenerator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HUtilityXMLGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
