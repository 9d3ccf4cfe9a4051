using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native animation kept by a behaviour manager; it is never freed from here.
/// </summary>
public class HBhvAnimation {
  private HandleRef swigCPtr;

  public HBhvAnimation(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HBhvAnimation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HBhvAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
