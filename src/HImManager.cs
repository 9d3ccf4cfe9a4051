using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native immediate-mode manager; it is never freed from here.
/// </summary>
public class HImManager {
  private HandleRef swigCPtr;

  public HImManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HImManager() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HImManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
