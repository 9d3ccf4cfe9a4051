/*
 * Holds a native pointer as an opaque handle with no ownership or cleanup. The constructor ignores
 * futureUse, and getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_float_float_p_void__bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_float_float_p_void__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_float_float_p_void__bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_float_float_p_void__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
