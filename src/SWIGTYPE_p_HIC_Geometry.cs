/*
 * Holds a native pointer as an opaque handle, with no ownership or Dispose; futureUse is ignored,
 * and the protected constructor gives a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HIC_Geometry {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HIC_Geometry(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HIC_Geometry() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HIC_Geometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
