/*
 * Keeps a native pointer only as a handle to pass back to native calls. The protected constructor
 * leaves it zero, and getCPtr returns zero for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_p_HConstFRSimpType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_p_HConstFRSimpType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_p_HConstFRSimpType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_p_HConstFRSimpType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
