/*
 * Wraps a native HFrLodClamp as a subtype of HConstFRSimpType. This class keeps its own pointer,
 * while the base wrapper holds the upcast pointer. Dispose deletes through this type's own native
 * delete when owned, then hands off to base.Dispose. Reset, Set and GetFRType forward to native
 * code, and Create returns a non-owning base-type wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class HFrLodClamp : HConstFRSimpType {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by HFrLodClampUpcast. swigCPtr keeps the original
  /// pointer for calls on this type.
  /// </summary>
  public HFrLodClamp(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HFrLodClampUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(HFrLodClamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~HFrLodClamp() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the inherited flag first means base.Dispose finds it false and does not
          // delete the object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HFrLodClamp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HFrLodClamp() : this(HCSMVOPINVOKE.new_HFrLodClamp__SWIG_0(), true) {
  }

  public HFrLodClamp(int min, int max) : this(HCSMVOPINVOKE.new_HFrLodClamp__SWIG_1(min, max), true) {
  }

  public override void Reset(HConstantFrameRate pCfr) {
    HCSMVOPINVOKE.HFrLodClamp_Reset(swigCPtr, HConstantFrameRate.getCPtr(pCfr));
  }

  public override void Set(HConstantFrameRate pCfr, int SimpLevel) {
    HCSMVOPINVOKE.HFrLodClamp_Set(swigCPtr, HConstantFrameRate.getCPtr(pCfr), SimpLevel);
  }

  public override ConstFRType GetFRType() {
    ConstFRType ret = (ConstFRType)HCSMVOPINVOKE.HFrLodClamp_GetFRType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is a plain HConstFRSimpType without ownership. It cannot be cast to HFrLodClamp,
  /// and disposing it does not free the native object.
  /// </summary>
  public new static HConstFRSimpType Create(int min, int max) {
    IntPtr cPtr = HCSMVOPINVOKE.HFrLodClamp_Create(min, max);
    HConstFRSimpType ret = (cPtr == IntPtr.Zero) ? null : new HConstFRSimpType(cPtr, false);
    return ret;
  }

  public void SetSegmentSwitch(bool ssl) {
    HCSMVOPINVOKE.HFrLodClamp_SetSegmentSwitch(swigCPtr, ssl);
  }

  /// <summary>
  /// Each access reads or writes the native field directly, and nothing is cached here.
  /// </summary>
  public bool m_bSegmentSwitch {
    set {
      HCSMVOPINVOKE.HFrLodClamp_m_bSegmentSwitch_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HFrLodClamp_m_bSegmentSwitch_get(swigCPtr);
      return ret;
    } 
  }

}
