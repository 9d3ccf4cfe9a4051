/*
 * Keeps its own pointer to a native NURBS-curve operator while the base gets the one from
 * HOpConstructNurbsCurveUpcast. Dispose deletes the object only if owned, clears the pointer so
 * repeats do nothing, then calls the base's Dispose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native NURBS-curve construction operator, the base of the curve creation operator.
/// </summary>
public class HOpConstructNurbsCurve : HBaseOperator {
  private HandleRef swigCPtr;

  public HOpConstructNurbsCurve(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructNurbsCurveUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpConstructNurbsCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HOpConstructNurbsCurve() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructNurbsCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
