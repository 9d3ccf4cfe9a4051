using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native function pointer as an opaque handle with no ownership or Dispose. The futureUse
/// argument is ignored. getCPtr maps null to a zero handle.
/// </summary>
public class SWIGTYPE_p_f_unsigned_int_r_int__bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_unsigned_int_r_int__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_unsigned_int_r_int__bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_unsigned_int_r_int__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
