using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native animation target kept by an animation; it is never freed from here.
/// </summary>
public class HBhvTargetObject {
  private HandleRef swigCPtr;

  public HBhvTargetObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HBhvTargetObject() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HBhvTargetObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
