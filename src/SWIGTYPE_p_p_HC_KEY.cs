/*
 * Holds an opaque native pointer with no members to read it and no Dispose or finalizer, so it
 * never frees what it points to. getCPtr only hands the pointer back for native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_HC_KEY {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The second argument is ignored.
  /// </summary>
  public SWIGTYPE_p_p_HC_KEY(IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves a zero handle for subclasses that set no pointer.
  /// </summary>
  protected SWIGTYPE_p_p_HC_KEY() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_HC_KEY obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
