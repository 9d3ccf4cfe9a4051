/*
 * Opaque carrier for a native rendition pointer that only passes it between native calls and never
 * frees it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HIC_Rendition {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is not read.
  /// </summary>
  public SWIGTYPE_p_HIC_Rendition(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by subclasses, this leaves the pointer zero.
  /// </summary>
  protected SWIGTYPE_p_HIC_Rendition() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HIC_Rendition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
