/*
 * Wraps a native plane object, reached through a pointer, so managed code can create, query and
 * change it, with every method forwarding the stored pointer to a static function on
 * HCSMVOPINVOKE. The public constructors create a new native plane and take ownership of it, while
 * the IntPtr constructor adopts an existing pointer with caller-chosen ownership. Dispose, run
 * directly or by the finalizer, deletes the native object only when owned and then clears the
 * handle. Several calls check HCSMVOPINVOKE.SWIGPendingException afterwards and rethrow any error
 * the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

public class HPlane : IDisposable {
  /// <summary>
  /// Native pointer to the plane; HandleRef keeps this wrapper alive until a native call using it
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native plane; when false, the native plane is left alone.
  /// </summary>
  protected bool swigCMemOwn;

  public HPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPlane obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null argument instead of
    // the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passing false hands deletion to someone else, so Dispose will only drop the handle.
  /// </summary>
  public void owns_memory(bool ownMemory) {
	swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Ensures an owned native plane is still deleted if Dispose was never called.
  /// </summary>
  ~HPlane() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose, such as from the finalizer,
        // cannot delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPlane(swigCPtr);
        }
        // Zeroing the handle makes any repeated Dispose skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each shorter overload below calls its own native constructor entry.
  /// </summary>
  public HPlane(float A, float B, float C, float D) : this(HCSMVOPINVOKE.new_HPlane__SWIG_0(A, B, C, D), true) {
  }

  public HPlane(float A, float B, float C) : this(HCSMVOPINVOKE.new_HPlane__SWIG_1(A, B, C), true) {
  }

  public HPlane(float A, float B) : this(HCSMVOPINVOKE.new_HPlane__SWIG_2(A, B), true) {
  }

  public HPlane(float A) : this(HCSMVOPINVOKE.new_HPlane__SWIG_3(A), true) {
  }

  public HPlane() : this(HCSMVOPINVOKE.new_HPlane__SWIG_4(), true) {
  }

  public HPlane(HPoint normal, float D) : this(HCSMVOPINVOKE.new_HPlane__SWIG_5(HPoint.getCPtr(normal), D), true) {
    // A native error raised while constructing is rethrown here as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPlane(HPlane p) : this(HCSMVOPINVOKE.new_HPlane__SWIG_6(HPlane.getCPtr(p)), true) {
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(float A, float B, float C, float D) {
    HCSMVOPINVOKE.HPlane_Set(swigCPtr, A, B, C, D);
  }

  public double ClassifyPoint(HPoint p) {
    double ret = HCSMVOPINVOKE.HPlane_ClassifyPoint(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CalculateNormal(HPoint normal) {
    HCSMVOPINVOKE.HPlane_CalculateNormal(swigCPtr, HPoint.getCPtr(normal));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tolerances pass straight through; unlike ClassifyPoint, no pending-exception check follows.
  /// </summary>
  public bool Equal(HPlane p, float epsi1, float epsi2) {
    bool ret = HCSMVOPINVOKE.HPlane_Equal__SWIG_0(swigCPtr, HPlane.getCPtr(p), epsi1, epsi2);
    return ret;
  }

  public bool Equal(HPlane p, float epsi1) {
    bool ret = HCSMVOPINVOKE.HPlane_Equal__SWIG_1(swigCPtr, HPlane.getCPtr(p), epsi1);
    return ret;
  }

  public bool Equal(HPlane p) {
    bool ret = HCSMVOPINVOKE.HPlane_Equal__SWIG_2(swigCPtr, HPlane.getCPtr(p));
    return ret;
  }

  public float a() {
    float ret = HCSMVOPINVOKE.HPlane_a__SWIG_0(swigCPtr);
    return ret;
  }

  public float b() {
    float ret = HCSMVOPINVOKE.HPlane_b__SWIG_0(swigCPtr);
    return ret;
  }

  public float c() {
    float ret = HCSMVOPINVOKE.HPlane_c__SWIG_0(swigCPtr);
    return ret;
  }

  public float d() {
    float ret = HCSMVOPINVOKE.HPlane_d__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters change the shared native plane, so every wrapper holding this pointer sees the new
  /// value.
  /// </summary>
  public void a(float A) {
    HCSMVOPINVOKE.HPlane_a__SWIG_1(swigCPtr, A);
  }

  public void b(float B) {
    HCSMVOPINVOKE.HPlane_b__SWIG_1(swigCPtr, B);
  }

  public void c(float C) {
    HCSMVOPINVOKE.HPlane_c__SWIG_1(swigCPtr, C);
  }

  public void d(float D) {
    HCSMVOPINVOKE.HPlane_d__SWIG_1(swigCPtr, D);
  }

}
