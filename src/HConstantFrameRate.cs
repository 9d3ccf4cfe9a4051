using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native constant-frame-rate controller of a view; it is never freed from here.
/// </summary>
public class HConstantFrameRate {
  private HandleRef swigCPtr;

  public HConstantFrameRate(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HConstantFrameRate() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HConstantFrameRate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
