using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native text parser that is only handed on; it is never freed from here.
/// </summary>
public class HUtilityTextParser {
  private HandleRef swigCPtr;

  public HUtilityTextParser(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected HUtilityTextParser() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(HUtilityTextParser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
