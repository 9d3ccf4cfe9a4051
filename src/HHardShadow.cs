/*
 * Wraps a native hard-shadow object as a subclass of HShadow. Construction hands the base class
 * the upcast pointer and keeps the unconverted pointer here. Dispose deletes through this class's
 * own entry point, then chains to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class HHardShadow : HShadow {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by HHardShadowUpcast, while this class keeps cPtr for
  /// its own native calls.
  /// </summary>
  public HHardShadow(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HHardShadowUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HHardShadow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HHardShadow() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // This clears the inherited ownership flag before base.Dispose runs.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HHardShadow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HHardShadow(long ModelSegmentKey, long ShadowBaseSegmentKey) : this(HCSMVOPINVOKE.new_HHardShadow(ModelSegmentKey, ShadowBaseSegmentKey), true) {
  }

  public void Create(ShadowPlaneType ptype) {
    // The enum crosses to native code as its int value.
    HCSMVOPINVOKE.HHardShadow_Create__SWIG_0(swigCPtr, (int)ptype);
  }

  public virtual void Create() {
    HCSMVOPINVOKE.HHardShadow_Create__SWIG_1(swigCPtr);
  }

}
