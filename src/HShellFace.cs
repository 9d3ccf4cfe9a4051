/*
 * Wraps a native face of a shell object, chosen by index, and exposes its point and edge counts
 * along with access to each edge.
 */
using System;
using System.Runtime.InteropServices;

public class HShellFace : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellFace(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellFace() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This constructor owns the face it creates, so Dispose deletes it, while the shell is only
  /// passed by handle.
  /// </summary>
  public HShellFace(HShellObject pShell, int iFaceIndex) : this(HCSMVOPINVOKE.new_HShellFace(HShellObject.getCPtr(pShell), iFaceIndex), true) {
  }

  public int GetPointCount() {
    int ret = HCSMVOPINVOKE.HShellFace_GetPointCount(swigCPtr);
    return ret;
  }

  public int GetEdgeCount() {
    int ret = HCSMVOPINVOKE.HShellFace_GetEdgeCount(swigCPtr);
    return ret;
  }

  public HShellEdge GetEdge(int iEdgeIndex) {
    // Each call wraps the returned edge with ownership, so every HShellEdge from here deletes its
    // native edge when disposed.
    HShellEdge ret = new HShellEdge(HCSMVOPINVOKE.HShellFace_GetEdge(swigCPtr, iEdgeIndex), true);
    return ret;
  }

  public void OpenEdge(int iEdgeIndex) {
    HCSMVOPINVOKE.HShellFace_OpenEdge(swigCPtr, iEdgeIndex);
  }

  public void CloseEdge() {
    HCSMVOPINVOKE.HShellFace_CloseEdge(swigCPtr);
  }

}
