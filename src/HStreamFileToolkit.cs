using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native stream file toolkit that is only handed on; it is never freed from here.
/// </summary>
public class HStreamFileToolkit {
  private HandleRef swigCPtr;

  public HStreamFileToolkit(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HStreamFileToolkit() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HStreamFileToolkit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
