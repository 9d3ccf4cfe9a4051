/*
 * Wraps a native polyline node with a point count, a point pointer and a link to the next
 * polyline, so a chain can be walked through m_pNextPolyline. The pointer getters return new
 * wrappers that do not own memory, and null when the native pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

public class HPolyline : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HPolyline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HPolyline() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Stored apart from the point pointer, and nothing here checks one against the other.
  /// </summary>
  public int m_PointCount {
    set {
      HCSMVOPINVOKE.HPolyline_m_PointCount_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HPolyline_m_PointCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter is read-only and wraps only the pointer, with no indexing. Each read makes a new
  /// non-owning HPoint.
  /// </summary>
  public HPoint m_pHPointArray {
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HPolyline_m_pHPointArray_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Two reads give two distinct wrappers over the same node, and disposing either one deletes
  /// nothing. Setting null stores a zero pointer.
  /// </summary>
  public HPolyline m_pNextPolyline {
    set {
      HCSMVOPINVOKE.HPolyline_m_pNextPolyline_set(swigCPtr, HPolyline.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HPolyline_m_pNextPolyline_get(swigCPtr);
      HPolyline ret = (cPtr == IntPtr.Zero) ? null : new HPolyline(cPtr, false);
      return ret;
    } 
  }

  public HPolyline() : this(HCSMVOPINVOKE.new_HPolyline(), true) {
  }

}
