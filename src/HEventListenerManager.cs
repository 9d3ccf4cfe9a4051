/*
 * Holds a native listener manager through a handle and forwards registration, removal, reset and
 * query calls to it, keeping no listener state on the C# side. The parameterless constructor
 * creates a native manager that this wrapper owns and that Dispose deletes.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListenerManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListenerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListenerManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HEventListenerManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListenerManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HEventListenerManager() : this(HCSMVOPINVOKE.new_HEventListenerManager(), true) {
  }

  public void AddEventListener(HEventListener eventlistener, int priority) {
    HCSMVOPINVOKE.HEventListenerManager_AddEventListener(swigCPtr, HEventListener.getCPtr(eventlistener), priority);
  }

  public void Reset() {
    HCSMVOPINVOKE.HEventListenerManager_Reset(swigCPtr);
  }

  public void StartQuery() {
    HCSMVOPINVOKE.HEventListenerManager_StartQuery(swigCPtr);
  }

  /// <summary>
  /// Wraps the returned pointer without ownership, so disposing the result leaves the native
  /// listener alive, and a zero pointer gives null. Each call builds a fresh wrapper, so two
  /// results for the same listener are different objects; compare them by getCPtr handle, not by
  /// reference.
  /// </summary>
  public HEventListener GetEventListener() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventListenerManager_GetEventListener(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null listener is sent as a zero pointer; the result is whatever the native call reports.
  /// </summary>
  public bool RemoveEventListener(HEventListener eventlistener) {
    bool ret = HCSMVOPINVOKE.HEventListenerManager_RemoveEventListener(swigCPtr, HEventListener.getCPtr(eventlistener));
    return ret;
  }
}
