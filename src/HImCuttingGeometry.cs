/*
 * Wraps a native cutting-geometry object. Callers pass segment keys to CreateCuttingGeometry and
 * tune it with the tolerance and smallest-feature accessors. Each overload maps to its own native
 * entry point, and native code supplies any omitted arguments. Disposal follows the ownership
 * flag: the native object is deleted once, only when owned, and the handle is then zeroed.
 */
using System;
using System.Runtime.InteropServices;

public class HImCuttingGeometry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HImCuttingGeometry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HImCuttingGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HImCuttingGeometry() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HImCuttingGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The wrapper owns the new native object, so Dispose or the finalizer deletes it.
  /// </summary>
  public HImCuttingGeometry() : this(HCSMVOPINVOKE.new_HImCuttingGeometry(), true) {
  }

  public void CreateCuttingGeometry(long source_key, long target_key, int cutting_type, int body_level) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_0(swigCPtr, source_key, target_key, cutting_type, body_level);
  }

  public void CreateCuttingGeometry(long source_key, long target_key, int cutting_type) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_1(swigCPtr, source_key, target_key, cutting_type);
  }

  /// <summary>
  /// With only two keys given, the native entry point chooses the remaining settings.
  /// </summary>
  public void CreateCuttingGeometry(long source_key, long target_key) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_2(swigCPtr, source_key, target_key);
  }

  /// <summary>
  /// C# overload resolution picks this overload for a bool literal such as true and picks the
  /// three-int overload for an int, so the argument's type decides which native routine runs.
  /// </summary>
  public void CreateCuttingGeometry(long source_key, long target_key, bool honor_modelling_matrices) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_3(swigCPtr, source_key, target_key, honor_modelling_matrices);
  }

  public static void RegisterCallbacks() {
    // This is static and passes no object pointer, so it can be called before any instance exists.
    HCSMVOPINVOKE.HImCuttingGeometry_RegisterCallbacks();
  }

  public void SetSmallestFeature(float smallest_feature) {
    // The float is passed through unchanged; this method does no range checking.
    HCSMVOPINVOKE.HImCuttingGeometry_SetSmallestFeature(swigCPtr, smallest_feature);
  }

  public float GetSmallestFeature() {
    // The value is read from the native object on every call, not cached here.
    float ret = HCSMVOPINVOKE.HImCuttingGeometry_GetSmallestFeature(swigCPtr);
    return ret;
  }

  public void SetTolerance(float tolerance) {
    HCSMVOPINVOKE.HImCuttingGeometry_SetTolerance(swigCPtr, tolerance);
  }

  public float GetTolerance() {
    float ret = HCSMVOPINVOKE.HImCuttingGeometry_GetTolerance(swigCPtr);
    return ret;
  }

}
