using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native event manager of a model; it is never freed from here.
/// </summary>
public class HEventManager {
  private HandleRef swigCPtr;

  public HEventManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HEventManager() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HEventManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
