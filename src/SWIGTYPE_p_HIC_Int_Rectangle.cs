/*
 * Holds an opaque native pointer with no ownership, Dispose or finalizer; futureUse is ignored.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HIC_Int_Rectangle {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HIC_Int_Rectangle(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor gives subclasses a zero handle.
  /// </summary>
  protected SWIGTYPE_p_HIC_Int_Rectangle() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HIC_Int_Rectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
