using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native touch kept by a touch manager; it is never freed from here.
/// </summary>
public class HTouchInfo {
  private HandleRef swigCPtr;

  public HTouchInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HTouchInfo() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HTouchInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
