using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native XML dispatcher of a model; it is never freed from here.
/// </summary>
public class TK_Dispatch_XML {
  private HandleRef swigCPtr;

  public TK_Dispatch_XML(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected TK_Dispatch_XML() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(TK_Dispatch_XML obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
