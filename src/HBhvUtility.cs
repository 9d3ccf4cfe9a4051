/*
 * Exposes static helpers that forward to HCSMVOPINVOKE to read quaternions and matrices from text
 * or a parser, convert HSF files, and add animations and keyframes to an HBaseModel. Each managed
 * argument becomes a HandleRef through its class's getCPtr, so a null argument is sent as a zero
 * pointer and does not throw here. Six of the calls check for a pending exception afterwards and
 * rethrow it; the others return without that check. An instance holds only a pointer and an
 * ownership flag, and the static methods never use either.
 */
using System;
using System.Runtime.InteropServices;


public class HBhvUtility : IDisposable {
  /// <summary>
  /// Handle to the unmanaged object; the HandleRef also keeps this wrapper reachable while a call
  /// that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the unmanaged object; when false, the object is only forgotten and
  /// is left to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  public HBhvUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvUtility obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to
    // HCSMVOPINVOKE.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes who frees the object; setting false before disposal leaves the unmanaged object alive
  /// after Dispose.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HBhvUtility() {
    Dispose();
  }

  /// <summary>
  /// A second call finds the handle already zero and skips the delete, so the object is deleted at
  /// most once. The flag is cleared before the delete call, and the handle is zeroed whether or not
  /// this wrapper owned it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvUtility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer also reaches this point through Dispose, so after any disposal no further
      // finalization is queued.
      GC.SuppressFinalize(this);
    }
  }

  public static void GetQuatPoint(HUtilityTextParser tp, HQuat quat) {
    HCSMVOPINVOKE.HBhvUtility_GetQuatPoint__SWIG_0(HUtilityTextParser.getCPtr(tp), HQuat.getCPtr(quat));
    // If HCSMVOPINVOKE flagged a pending exception during the call, it is retrieved and thrown
    // here as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetMatrix(HUtilityTextParser tp, float[] matrix) {
    // No pending-exception check follows this call, unlike the GetQuatPoint overloads.
    HCSMVOPINVOKE.HBhvUtility_GetMatrix__SWIG_0(HUtilityTextParser.getCPtr(tp), matrix);
  }

  public static void GetQuatPoint(string text, HQuat quat) {
    HCSMVOPINVOKE.HBhvUtility_GetQuatPoint__SWIG_1(text, HQuat.getCPtr(quat));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetMatrix(string text, float[] matrix) {
    HCSMVOPINVOKE.HBhvUtility_GetMatrix__SWIG_1(text, matrix);
  }

  public static void ConvertHSFtoMorph(string filename, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_ConvertHSFtoMorph(filename, HBaseModel.getCPtr(model));
  }

  public static void ConvertHSFtoSegSwitch(string filename, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_ConvertHSFtoSegSwitch(filename, HBaseModel.getCPtr(model));
  }

  public static void SetupAnimationReadFromHSF(HStreamFileToolkit mytool, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_SetupAnimationReadFromHSF(HStreamFileToolkit.getCPtr(mytool), HBaseModel.getCPtr(model));
  }

  public static void SetupAnimationWriteFromHSF(HStreamFileToolkit mytool, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_SetupAnimationWriteFromHSF(HStreamFileToolkit.getCPtr(mytool), HBaseModel.getCPtr(model));
  }

  public static void ShowModellingMatrix(float[] segment_modelling_matrix) {
    HCSMVOPINVOKE.HBhvUtility_ShowModellingMatrix(segment_modelling_matrix);
  }

  public static void MakeCameraKeyframe(HBaseView view, float timediff, bool targetmode) {
    HCSMVOPINVOKE.HBhvUtility_MakeCameraKeyframe__SWIG_0(HBaseView.getCPtr(view), timediff, targetmode);
  }

  public static void MakeCameraKeyframe(HBaseView view, float timediff) {
    HCSMVOPINVOKE.HBhvUtility_MakeCameraKeyframe__SWIG_1(HBaseView.getCPtr(view), timediff);
  }

  public static HBhvAnimation AddAnimation(HBaseModel model, System.Text.StringBuilder name, System.Text.StringBuilder targetpath, HPoint pivot) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvUtility_AddAnimation(HBaseModel.getCPtr(model), name, targetpath, HPoint.getCPtr(pivot));
    // The returned wrapper is created with ownership false, so disposing it never deletes the
    // animation; a zero pointer gives null.
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public static void AddPosKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvUtility_AddPosKeyframe(HBaseModel.getCPtr(model), animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddRotKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, HQuat pos, bool linear) {
    HCSMVOPINVOKE.HBhvUtility_AddRotKeyframe(HBaseModel.getCPtr(model), animname, tick, HQuat.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddPosRotKeyframe(HBaseModel model, string animname, int tick, HPoint pivot, float[] matrix) {
    HCSMVOPINVOKE.HBhvUtility_AddPosRotKeyframe__SWIG_0(HBaseModel.getCPtr(model), animname, tick, HPoint.getCPtr(pivot), matrix);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddMatrixKeyframe(HBaseModel model, HBhvAnimation ani, int tick, float[] matrix) {
    // Unlike the name-based keyframe helpers, this one takes the animation wrapper itself and does
    // no pending-exception check.
    HCSMVOPINVOKE.HBhvUtility_AddMatrixKeyframe(HBaseModel.getCPtr(model), HBhvAnimation.getCPtr(ani), tick, matrix);
  }

  public static void AddPosRotKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, HPoint pos, bool linear, HQuat quat, bool linear2) {
    HCSMVOPINVOKE.HBhvUtility_AddPosRotKeyframe__SWIG_1(HBaseModel.getCPtr(model), animname, tick, HPoint.getCPtr(pos), linear, HQuat.getCPtr(quat), linear2);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddInstanceCreateKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, System.Text.StringBuilder path, System.Text.StringBuilder include_path, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBhvUtility_AddInstanceCreateKeyframe(HBaseModel.getCPtr(model), animname, tick, path, include_path, color);
  }

  public static void AddSegmentMoveKeyframe(HBaseModel model, HBhvAnimation anim, int tick, System.Text.StringBuilder path) {
    HCSMVOPINVOKE.HBhvUtility_AddSegmentMoveKeyframe(HBaseModel.getCPtr(model), HBhvAnimation.getCPtr(anim), tick, path);
  }

  /// <summary>
  /// Creates a new unmanaged object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public HBhvUtility() : this(HCSMVOPINVOKE.new_HBhvUtility(), true) {
  }

}
