using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native function pointer, only handed on to native code.
/// </summary>
public class SWIGTYPE_p_f_p_void__void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_void__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
