/*
 * Wraps an unmanaged structure whose only exposed member is the integer len, read and written
 * through HCSMVOPINVOKE; the default constructor creates and owns a new instance.
 */
using System;
using System.Runtime.InteropServices;

public class HShowContentsWithPathType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShowContentsWithPathType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShowContentsWithPathType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShowContentsWithPathType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShowContentsWithPathType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Nothing is cached: each get and set goes directly to the unmanaged field through this object's
  /// handle.
  /// </summary>
  public int len { 
    set {
      HCSMVOPINVOKE.HShowContentsWithPathType_len_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HShowContentsWithPathType_len_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ownership is taken, so Dispose deletes the structure.
  /// </summary>
  public HShowContentsWithPathType() : this(HCSMVOPINVOKE.new_HShowContentsWithPathType(), true) {
  }

}
