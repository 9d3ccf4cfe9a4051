/*
 * Holds two views of one native circle operator: the base gets the pointer from
 * HOpConstructCircleUpcast, this class keeps its own. Dispose deletes the object only when owned,
 * zeroes its pointer, then calls the base's Dispose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native circle-construction operator, the base of the circle markup operator.
/// </summary>
public class HOpConstructCircle : HBaseOperator {
  private HandleRef swigCPtr;

  public HOpConstructCircle(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructCircleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpConstructCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HOpConstructCircle() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructCircle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
