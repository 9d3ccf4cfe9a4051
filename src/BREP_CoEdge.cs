/*
 * Wraps a native co-edge pointer in a HandleRef and deletes it through the interop layer only
 * while this wrapper owns it; the edge constructor creates an owned native object, while edges
 * returned by m_edge never own theirs.
 */
using System;
using System.Runtime.InteropServices;

public class BREP_CoEdge : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BREP_CoEdge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BREP_CoEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~BREP_CoEdge() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_BREP_CoEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BREP_CoEdge(BREP_Edge edge) : this(HCSMVOPINVOKE.new_BREP_CoEdge(BREP_Edge.getCPtr(edge)), true) {
  }

  public BREP_Edge m_edge {
    set {
      HCSMVOPINVOKE.BREP_CoEdge_m_edge_set(swigCPtr, BREP_Edge.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_CoEdge_m_edge_get(swigCPtr);
      // The wrapper is non-owning, so disposing the returned edge leaves the native edge alive.
      BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
      return ret;
    } 
  }

}
