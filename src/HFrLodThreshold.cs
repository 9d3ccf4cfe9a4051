/*
 * Specializes HConstFRSimpType with its own Set and GetFRType native entry points, while Reset,
 * Update and the level accessors come from the base through the upcast pointer. Each public
 * constructor creates a native object that this wrapper owns.
 */
using System;
using System.Runtime.InteropServices;
using HOOPS;

public class HFrLodThreshold : HConstFRSimpType {
  /// <summary>
  /// Holds the derived pointer, while the base class keeps the upcast pointer; Dispose clears the
  /// two separately.
  /// </summary>
  private HandleRef swigCPtr;
  
  public HFrLodThreshold(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HFrLodThresholdUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static new HandleRef getCPtr(HFrLodThreshold obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HFrLodThreshold() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag first means base.Dispose only zeroes its own handle and does
          // not delete a second time.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HFrLodThreshold(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HFrLodThreshold() : this(HCSMVOPINVOKE.new_HFrLodThreshold__SWIG_0(), true) {
  }

  public HFrLodThreshold(int min, int max) : this(HCSMVOPINVOKE.new_HFrLodThreshold__SWIG_1(min, max), true) {
  }  
  
  public override void Set(HConstantFrameRate pCfr, int SimpLevel) {
    HCSMVOPINVOKE.HFrLodThreshold_Set(swigCPtr, HConstantFrameRate.getCPtr(pCfr), SimpLevel);
  }

  public override ConstFRType GetFRType() {
    ConstFRType ret = (ConstFRType)HCSMVOPINVOKE.HFrLodThreshold_GetFRType(swigCPtr);
    return ret;
  }

  public  static HConstFRSimpType Create(int min, int max) {
    IntPtr cPtr = HCSMVOPINVOKE.HFrLodThreshold_Create(min, max);
    // Returns a base-type, non-owning wrapper, so calls on it go through the base HCSMVOPINVOKE
    // entry points and not through this class's overrides, and disposing it frees nothing.
    HConstFRSimpType ret = (cPtr == IntPtr.Zero) ? null : new HConstFRSimpType(cPtr, false);
    return ret;
  }
}
