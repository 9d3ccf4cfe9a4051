/*
 * Wraps a native PDF output handler behind a HandleRef and forwards every query and the file
 * output call through HCSMVOPINVOKE with that stored pointer. The base HOutputHandler is given an
 * upcast pointer, so the base and this class each keep their own handle to the same native object.
 * Dispose clears this class's handle first and then runs base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class HIOUtilityPDF : HOutputHandler {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by HIOUtilityPDFUpcast, while swigCPtr keeps cPtr itself
  /// for this class's own calls.
  /// </summary>
  public HIOUtilityPDF(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HIOUtilityPDFUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HIOUtilityPDF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HIOUtilityPDF() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is cleared before delete_HIOUtilityPDF and the handle is zeroed, so a later
      // call from the finalizer skips the delete. base.Dispose still runs on every call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HIOUtilityPDF(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HIOUtilityPDF() : this(HCSMVOPINVOKE.new_HIOUtilityPDF(), true) {
  }

  public override string GetOutputName() {
    string ret = HCSMVOPINVOKE.HIOUtilityPDF_GetOutputName(swigCPtr);
    return ret;
  }

  public override void RegisterOutputHandlerTypes() {
    HCSMVOPINVOKE.HIOUtilityPDF_RegisterOutputHandlerTypes(swigCPtr);
  }

  public override string GetOutputTypesString() {
    string ret = HCSMVOPINVOKE.HIOUtilityPDF_GetOutputTypesString(swigCPtr);
    return ret;
  }

  public override HOutputHandlerStyle GetOutputStyle() {
    HOutputHandlerStyle ret = (HOutputHandlerStyle)HCSMVOPINVOKE.HIOUtilityPDF_GetOutputStyle(swigCPtr);
    return ret;
  }

  public override string GetOutputDefaultHSRA() {
    string ret = HCSMVOPINVOKE.HIOUtilityPDF_GetOutputDefaultHSRA(swigCPtr);
    return ret;
  }

  public bool Has3dSupport() {
    bool ret = HCSMVOPINVOKE.HIOUtilityPDF_Has3dSupport(swigCPtr);
    return ret;
  }

  public override HFileIOResult FileOutputByKey(string filename, long key, HOutputHandlerOptions options) {
    // A null options gives a zero handle through getCPtr. The native int result is cast straight
    // to HFileIOResult.
    HFileIOResult ret = (HFileIOResult)HCSMVOPINVOKE.HIOUtilityPDF_FileOutputByKey__SWIG_0(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options));
    return ret;
  }
}
