/*
 * Opaque wrapper for a native pointer type: it only stores the pointer and returns it through
 * getCPtr, and a null wrapper maps to a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HBhvCameraType {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the pointer is never deleted.
  /// </summary>
  public SWIGTYPE_p_HBhvCameraType(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HBhvCameraType() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_HBhvCameraType obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
