/*
 * Holds an opaque native pointer only. It has no ownership flag and no Dispose, so nothing here
 * ever frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p_q_const__char_unsigned_int_p_void__void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_q_const__char_unsigned_int_p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_q_const__char_unsigned_int_p_void__void() {
    // A subclass built this way starts with a zero handle, which getCPtr passes on as a null
    // pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_q_const__char_unsigned_int_p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
