/*
 * Opaque wrapper for a native pointer type: it only stores the pointer and returns it through
 * getCPtr, and a null wrapper maps to a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HIC_Segment_Info {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the pointer is never deleted.
  /// </summary>
  public SWIGTYPE_p_HIC_Segment_Info(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HIC_Segment_Info() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_HIC_Segment_Info obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
