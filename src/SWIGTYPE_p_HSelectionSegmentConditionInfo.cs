/*
 * Keeps a native pointer only so it can be passed back to native calls; nothing is freed here,
 * futureUse is unused, and a null wrapper becomes IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HSelectionSegmentConditionInfo {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HSelectionSegmentConditionInfo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HSelectionSegmentConditionInfo() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HSelectionSegmentConditionInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
