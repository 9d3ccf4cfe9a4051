/*
 * Holds a native function pointer as an opaque handle so it can be passed between native calls; it
 * is never freed here, futureUse is ignored, and null maps to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
