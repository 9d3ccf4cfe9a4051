/*
 * Wraps a native structure with two string fields and three int fields, where each property get or
 * set goes straight to the native field and nothing is cached on the managed side. The
 * parameterless constructor allocates an owned instance. Dispose deletes it only while swigCMemOwn
 * is set, clearing the flag first, and the finalizer calls Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class delimiter_full_t : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose frees the native structure; owns_memory lets the caller change it.
  /// </summary>
  protected bool swigCMemOwn;

  public delimiter_full_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(delimiter_full_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passing false lets another owner keep the native structure alive after this wrapper is
  /// disposed.
  /// </summary>
  public void owns_memory(bool ownMemory)
  {
		swigCMemOwn = ownMemory;
	}

  ~delimiter_full_t() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Later calls after disposal reach native code with a zero pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_delimiter_full_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every read calls into native code, so values set elsewhere on the same structure appear on the
  /// next read.
  /// </summary>
  public string mc1 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_mc1_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.delimiter_full_t_mc1_get(swigCPtr);
      return ret;
    } 
  }

  public string mc2 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_mc2_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.delimiter_full_t_mc2_get(swigCPtr);
      return ret;
    } 
  }

  public int i1 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_i1_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.delimiter_full_t_i1_get(swigCPtr);
      return ret;
    } 
  }

  public int i2 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_i2_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.delimiter_full_t_i2_get(swigCPtr);
      return ret;
    } 
  }

  public int len {
    set {
      HCSMVOPINVOKE.delimiter_full_t_len_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.delimiter_full_t_len_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the new native structure.
  /// </summary>
  public delimiter_full_t() : this(HCSMVOPINVOKE.new_delimiter_full_t(), true) {
  }

}
