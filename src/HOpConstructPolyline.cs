/*
 * Keeps its own pointer to a native polyline operator and gives the base the one from
 * HOpConstructPolylineUpcast. Dispose deletes the object only when owned, zeroes the pointer so
 * repeat calls skip it, then runs the base's Dispose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native polyline-construction operator, the base of the polygon selection operator.
/// </summary>
public class HOpConstructPolyline : HBaseOperator {
  private HandleRef swigCPtr;

  public HOpConstructPolyline(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructPolylineUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpConstructPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HOpConstructPolyline() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
