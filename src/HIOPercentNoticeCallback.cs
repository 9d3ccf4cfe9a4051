using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native progress callback that reports percentages; it is never freed from here.
/// </summary>
public class HIOPercentNoticeCallback {
  private HandleRef swigCPtr;

  public HIOPercentNoticeCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HIOPercentNoticeCallback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HIOPercentNoticeCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
