using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps native user options that are only handed on; it is never freed from here.
/// </summary>
public class HUserOptions {
  private HandleRef swigCPtr;

  public HUserOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HUserOptions() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HUserOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
