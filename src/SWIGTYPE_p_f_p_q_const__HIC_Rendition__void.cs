/*
 * Carries a raw pointer as an opaque handle for HCSMVOPINVOKE calls; it has no Dispose or
 * ownership flag, so nothing here ever frees it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p_q_const__HIC_Rendition__void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_q_const__HIC_Rendition__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_q_const__HIC_Rendition__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_q_const__HIC_Rendition__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
