using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native connector between file keys and model keys; it is never freed from here.
/// </summary>
public class HIOConnector {
  private HandleRef swigCPtr;

  public HIOConnector(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HIOConnector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HIOConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
