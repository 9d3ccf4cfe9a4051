/*
 * Exposes a native quaternion whose four floats are read and written straight through to native
 * memory on each property access, with nothing cached here. The parameterless and four-float
 * constructors create and own the object; the pointer constructor wraps an existing one with the
 * ownership it is given, which owns_memory can change before Dispose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native quaternion: x, y and z hold the vector part and w the scalar part.
/// </summary>
public class HQuat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HQuat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HQuat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HQuat() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned, then zeroes the pointer so later calls, including the finalizer's, do
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float x {
    set {
      HCSMVOPINVOKE.HQuat_x_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HQuat_x_get(swigCPtr);
      return ret;
    } 
  }

  public float y {
    set {
      HCSMVOPINVOKE.HQuat_y_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HQuat_y_get(swigCPtr);
      return ret;
    } 
  }

  public float z {
    set {
      HCSMVOPINVOKE.HQuat_z_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HQuat_z_get(swigCPtr);
      return ret;
    } 
  }

  public float w {
    set {
      HCSMVOPINVOKE.HQuat_w_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HQuat_w_get(swigCPtr);
      return ret;
    } 
  }

  public HQuat() : this(HCSMVOPINVOKE.new_HQuat__SWIG_0(), true) {
  }

  /// <summary>
  /// Arguments go in X, Y, Z, W order with the scalar last; (0, 0, 0, 1) sets w to 1 and the vector
  /// part to zero.
  /// </summary>
  public HQuat(float X, float Y, float Z, float W) : this(HCSMVOPINVOKE.new_HQuat__SWIG_1(X, Y, Z, W), true) {
  }
}
