using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native selection list, only handed on between native calls.
/// </summary>
public class SWIGTYPE_p_HSelList {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HSelList(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HSelList() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HSelList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
