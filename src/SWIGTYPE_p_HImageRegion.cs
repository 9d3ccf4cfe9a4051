/*
 * Opaque carrier for a native image-region pointer that offers no operations and never frees what
 * it holds.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HImageRegion {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is not stored.
  /// </summary>
  public SWIGTYPE_p_HImageRegion(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HImageRegion() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HImageRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
