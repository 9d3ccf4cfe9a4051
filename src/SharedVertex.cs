/*
 * Wraps an unmanaged record whose one exposed member, IndexToPair, can only be read from here; the
 * default constructor creates and owns a new record.
 */
using System;
using System.Runtime.InteropServices;

public class SharedVertex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SharedVertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SharedVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~SharedVertex() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_SharedVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the raw pointer unwrapped, so nothing on this side tracks what it points to or frees
  /// it.
  /// </summary>
  public IntPtr IndexToPair { 
    get {
      return HCSMVOPINVOKE.SharedVertex_IndexToPair_get(swigCPtr);
    } 
  }

  public SharedVertex() : this(HCSMVOPINVOKE.new_SharedVertex(), true) {
  }

}
