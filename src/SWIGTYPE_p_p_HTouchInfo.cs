using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque pointer to an array of touch pointers, only handed on to native code.
/// </summary>
public class SWIGTYPE_p_p_HTouchInfo {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_HTouchInfo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_HTouchInfo() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_HTouchInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
