/*
 * Opaque holder for a native pointer, with no ownership or cleanup; futureUse is ignored and null
 * maps to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_int {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
