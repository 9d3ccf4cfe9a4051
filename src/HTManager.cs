/*
 * Wraps a native manager that clients register with and that is advanced by Tick. Both
 * constructors create and own a new native manager, with or without an output_hz value, while
 * GetCurrentHTManager only looks up an existing one.
 */
using System;
using System.Runtime.InteropServices;

public class HTManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HTManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HTManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HTManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HTManager(int output_hz) : this(HCSMVOPINVOKE.new_HTManager__SWIG_0(output_hz), true) {
  }

  public HTManager() : this(HCSMVOPINVOKE.new_HTManager__SWIG_1(), true) {
  }

  public virtual void Tick(float time) {
    HCSMVOPINVOKE.HTManager_Tick(swigCPtr, time);
  }

  public void RegisterClient(HTClient c) {
    HCSMVOPINVOKE.HTManager_RegisterClient(swigCPtr, HTClient.getCPtr(c));
  }

  public void UnRegisterClient(HTClient c) {
    HCSMVOPINVOKE.HTManager_UnRegisterClient(swigCPtr, HTClient.getCPtr(c));
  }

  public static HTManager GetCurrentHTManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HTManager_GetCurrentHTManager();
    // The result is wrapped without ownership, so disposing it leaves the native manager alive; a
    // zero pointer gives null, and each call builds a new wrapper.
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }
}
