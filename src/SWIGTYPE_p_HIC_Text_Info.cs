/*
 * Carries a native pointer as an opaque handle that never frees it; getCPtr maps null to a zero
 * handle, and the protected constructor starts at zero.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HIC_Text_Info {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HIC_Text_Info(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HIC_Text_Info() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HIC_Text_Info obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
