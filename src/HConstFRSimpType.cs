/*
 * Wraps a native HConstFRSimpType object behind a HandleRef, so C# code can read and set its level
 * bounds and call its Reset, Set, Update and type queries. Every member forwards swigCPtr to a
 * matching HCSMVOPINVOKE entry point. The managed side keeps no state beyond the handle and the
 * ownership flag. Dispose runs either directly or from the finalizer, and it deletes the native
 * object only when swigCMemOwn is true, so a wrapper built with cMemoryOwn false never frees
 * memory.
 */
using System;
using System.Runtime.InteropServices;
using HOOPS;

public class HConstFRSimpType : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; owns_memory can change it
  /// after construction.
  /// </summary>
  protected bool swigCMemOwn;
  
  public HConstFRSimpType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(HConstFRSimpType obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of dereferencing the wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HConstFRSimpType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a second Dispose, or a derived Dispose that calls
          // this one, cannot delete the same object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HConstFRSimpType(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose call skip straight to SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int m_SimpLevelMin {
    set {
      HCSMVOPINVOKE.HConstFRSimpType_m_SimpLevelMin_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HConstFRSimpType_m_SimpLevelMin_get(swigCPtr);
      return ret;
    } 
  }

  public int m_SimpLevelMax {
    set {
      HCSMVOPINVOKE.HConstFRSimpType_m_SimpLevelMax_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HConstFRSimpType_m_SimpLevelMax_get(swigCPtr);
      return ret;
    } 
  }

  public virtual void Reset(HConstantFrameRate pCfr) {
    HCSMVOPINVOKE.HConstFRSimpType_Reset(swigCPtr, HConstantFrameRate.getCPtr(pCfr));
  }

  public virtual void Set(HConstantFrameRate pCfr, int SimpLevel) {
    HCSMVOPINVOKE.HConstFRSimpType_Set(swigCPtr, HConstantFrameRate.getCPtr(pCfr), SimpLevel);
  }

  public virtual void Update(HConstantFrameRate pCfr, int SimpLevel) {
    HCSMVOPINVOKE.HConstFRSimpType_Update(swigCPtr, HConstantFrameRate.getCPtr(pCfr), SimpLevel);
  }

  public virtual ConstFRType GetFRType() {
    ConstFRType ret = (ConstFRType)HCSMVOPINVOKE.HConstFRSimpType_GetFRType(swigCPtr);
    return ret;
  }

  public int GetMinSimpLevel() {
    int ret = HCSMVOPINVOKE.HConstFRSimpType_GetMinSimpLevel(swigCPtr);
    return ret;
  }

  public int GetMaxSimpLevel() {
    int ret = HCSMVOPINVOKE.HConstFRSimpType_GetMaxSimpLevel(swigCPtr);
    return ret;
  }

  public  static SWIGTYPE_p_p_HConstFRSimpType CreateList(int size) {
    IntPtr cPtr = HCSMVOPINVOKE.HConstFRSimpType_CreateList(size);
    // The list wrapper is built with ownership false, so it never frees the native list; a zero
    // pointer gives null.
    SWIGTYPE_p_p_HConstFRSimpType ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_HConstFRSimpType(cPtr, false);
    return ret;
  }
}
