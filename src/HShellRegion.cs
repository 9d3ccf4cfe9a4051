/*
 * Wraps an unmanaged region of a shell, built from an HShellObject and a region index, and exposes
 * its face count and its individual faces through HCSMVOPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

public class HShellRegion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellRegion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellRegion() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new region is owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public HShellRegion(HShellObject pShell, int iRegionIndex) : this(HCSMVOPINVOKE.new_HShellRegion(HShellObject.getCPtr(pShell), iRegionIndex), true) {
  }

  public int GetFaceCount() {
  int ret = HCSMVOPINVOKE.HShellRegion_GetFaceCount(swigCPtr);
  return ret;
  }

  public HShellFace GetFace(int index) {
    // Each call builds a new HShellFace wrapper with ownership set to true; the index is not
    // range-checked on this side.
    HShellFace ret = new HShellFace(HCSMVOPINVOKE.HShellRegion_GetFace(swigCPtr, index), true);
    return ret;
  }

}
