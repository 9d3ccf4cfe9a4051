/*
 * Wraps a native snap grid tied to an HBaseView. The grid is built by one of three Create
 * overloads that differ in how many counts they pass; after that, positions can be snapped and the
 * on-top setting and two long values read. After Create and the snapping calls, a pending native
 * exception is rethrown as a managed one. Dispose deletes the native grid only while owned and
 * then zeroes the handle, so later calls, including the finalizer's, do nothing.
 */
using System;
using System.Runtime.InteropServices;

public class HSnapGrid : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HSnapGrid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSnapGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Setting this to false means Dispose will only clear the handle and leave the native grid
  /// alive.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HSnapGrid() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed or empty, which makes repeated
      // Dispose calls harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSnapGrid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new wrapper owns the native grid it creates.
  /// </summary>
  public HSnapGrid(HBaseView pHView) : this(HCSMVOPINVOKE.new_HSnapGrid(HBaseView.getCPtr(pHView)), true) {
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2, int count1, int count2) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_0(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2), count1, count2);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2, int count1) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_1(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2), count1);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_2(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnTop(bool true_false) {
    HCSMVOPINVOKE.HSnapGrid_SetOnTop(swigCPtr, true_false);
  }

  public bool GetOnTop() {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetOnTop(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The HPoint's native pointer is passed rather than its values, so the native call works on that
  /// same point object.
  /// </summary>
  public bool GetSnappedViewpointPos(HPoint in_out) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetSnappedViewpointPos(swigCPtr, HPoint.getCPtr(in_out));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetSnappedWorldPos(HPoint in_out) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetSnappedWorldPos(swigCPtr, HPoint.getCPtr(in_out));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long GetGridSegment() {
    long ret = HCSMVOPINVOKE.HSnapGrid_GetGridSegment(swigCPtr);
    return ret;
  }

  public long GetGridGeometry() {
    long ret = HCSMVOPINVOKE.HSnapGrid_GetGridGeometry(swigCPtr);
    return ret;
  }
}
