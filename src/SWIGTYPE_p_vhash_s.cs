using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native hash pointer, only handed on between native calls.
/// </summary>
public class SWIGTYPE_p_vhash_s {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_vhash_s(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_vhash_s() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_vhash_s obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
