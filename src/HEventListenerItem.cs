/*
 * Wraps a native listener entry that pairs an integer priority with an event listener, using a
 * HandleRef and an ownership flag. The parameterless constructor creates and owns a native item,
 * while the IntPtr constructor adopts one with the given flag. Dispose, also run by the finalizer,
 * deletes the native item only when owned and then zeroes the handle.
 */
using System;

public class HEventListenerItem : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListenerItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HEventListenerItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HEventListenerItem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so a second Dispose cannot delete again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListenerItem(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HEventListenerItem() : this(HCSMVOPINVOKE.new_HEventListenerItem(), true) {
  }

  public int m_Priority {
    set {
      HCSMVOPINVOKE.HEventListenerItem_m_Priority_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HEventListenerItem_m_Priority_get(swigCPtr);
      return ret;
    } 
  }

  public HEventListener m_pEventListener {
    set {
      // Passes only the listener's native handle; a null value sends a zero handle.
      HCSMVOPINVOKE.HEventListenerItem_m_pEventListener_set(swigCPtr, HEventListener.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HEventListenerItem_m_pEventListener_get(swigCPtr);
      // Each get builds a fresh non-owning wrapper, so disposing it never deletes the listener; a
      // zero pointer gives null.
      HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
      return ret;
    } 
  }
}
