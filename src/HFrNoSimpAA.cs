/*
 * Wraps a native frame-rate simplification object of a derived kind, keeping its own handle next
 * to the base class's upcast one. Set, Update and GetFRType forward to native calls, passing the
 * constant frame rate object's handle and a simplification level. Dispose deletes the native
 * object once when owned, zeroes this handle, and then hands off to the base class Dispose.
 */
using System;

public class HFrNoSimpAA : HConstFRSimpType {
  /// <summary>
  /// Hides the base handle: this one holds the derived pointer, while the base keeps the upcast
  /// pointer.
  /// </summary>
  private new System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with HFrNoSimpAAUpcast(cPtr); only afterwards is the raw
  /// pointer stored here.
  /// </summary>
  public HFrNoSimpAA(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HFrNoSimpAAUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HFrNoSimpAA obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HFrNoSimpAA() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HFrNoSimpAA(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after swigCMemOwn has been cleared here, so the base class sees the object as no
      // longer owned.
      base.Dispose();
    }
  }

  public HFrNoSimpAA() : this(HCSMVOPINVOKE.new_HFrNoSimpAA__SWIG_0(), true) {
  }

  public HFrNoSimpAA(int min, int max) : this(HCSMVOPINVOKE.new_HFrNoSimpAA__SWIG_1(min, max), true) {
  }

  public override void Set(HConstantFrameRate pCfr, int SimpLevel) {
    HCSMVOPINVOKE.HFrNoSimpAA_Set(swigCPtr, HConstantFrameRate.getCPtr(pCfr), SimpLevel);
  }

  public override ConstFRType GetFRType() {
    // The native integer result is cast directly to ConstFRType.
    ConstFRType returnValue = (ConstFRType)HCSMVOPINVOKE.HFrNoSimpAA_GetFRType(swigCPtr);
    return returnValue;
  }

  public override void Update(HConstantFrameRate pCfr, int SimpLevel) {
    HCSMVOPINVOKE.HFrNoSimpAA_Update(swigCPtr, HConstantFrameRate.getCPtr(pCfr), SimpLevel);
  }

  /// <summary>
  /// Hides the base Create and returns a base-typed, non-owning wrapper, or null when the native
  /// call returns a zero pointer.
  /// </summary>
  public new static HConstFRSimpType Create(int min, int max) {
    IntPtr cPtr = HCSMVOPINVOKE.HFrNoSimpAA_Create(min, max);
    HConstFRSimpType ret = (cPtr == IntPtr.Zero) ? null : new HConstFRSimpType(cPtr, false);
    return ret;
  }
}
