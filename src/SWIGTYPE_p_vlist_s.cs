/*
 * Opaque wrapper for a native pointer type: it only stores the pointer and returns it through
 * getCPtr, and a null wrapper maps to a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_vlist_s {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_vlist_s(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start from a zero-pointer handle.
  /// </summary>
  protected SWIGTYPE_p_vlist_s() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_vlist_s obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
