/*
 * Opaque holder for a native pointer, with no disposal. The protected constructor leaves the
 * handle zero, and getCPtr returns a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HUtilityAntialiasing {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HUtilityAntialiasing(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HUtilityAntialiasing() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HUtilityAntialiasing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
