/*
 * Holds a raw pointer as an opaque handle for HCSMVOPINVOKE calls; with no Dispose or ownership
 * flag, it never frees what the pointer refers to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_TrailInterpolatorType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_TrailInterpolatorType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TrailInterpolatorType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_TrailInterpolatorType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
