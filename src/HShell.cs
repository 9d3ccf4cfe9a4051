using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native shell that is only handed on between native calls; it is never freed from here.
/// </summary>
public class HShell {
  private HandleRef swigCPtr;

  public HShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HShell() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
