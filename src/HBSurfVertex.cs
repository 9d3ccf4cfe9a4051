/*
 * Wraps a native object holding four doubles x, y, z and w, reading and writing each through
 * HCSMVOPINVOKE calls on the stored handle. The parameterless constructor allocates that object
 * and owns it. Dispose, called directly or by the finalizer, deletes it only when owned and then
 * zeroes the handle, so repeated calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

public class HBSurfVertex : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBSurfVertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBSurfVertex obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passing false leaves the native object alive after Dispose.
  /// </summary>
  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  ~HBSurfVertex() {
    Dispose();
  }	

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so ownership is never acted on twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBSurfVertex(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double x { 
    set {
      HCSMVOPINVOKE.HBSurfVertex_x_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y { 
    set {
      HCSMVOPINVOKE.HBSurfVertex_y_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z { 
    set {
      HCSMVOPINVOKE.HBSurfVertex_z_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_z_get(swigCPtr);
      return ret;
    } 
  }

  public double w { 
    set {
      HCSMVOPINVOKE.HBSurfVertex_w_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_w_get(swigCPtr);
      return ret;
    } 
  }

  public void Set(double X, double Y, double Z, double W) {
    HCSMVOPINVOKE.HBSurfVertex_Set(swigCPtr, X, Y, Z, W);
  }

  /// <summary>
  /// Ownership is true, so Dispose frees this allocation.
  /// </summary>
  public HBSurfVertex() : this(HCSMVOPINVOKE.new_HBSurfVertex(), true) {
  }

}
