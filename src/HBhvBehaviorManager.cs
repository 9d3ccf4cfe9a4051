/*
 * Exposes a native behavior manager object to .NET by forwarding calls to matching HCSMVOPINVOKE
 * entry points. Instance methods pass swigCPtr as the native object. Any native pointer a method
 * returns is wrapped in a new non-owning wrapper, or mapped to null when it is zero. Objects built
 * by the model-taking constructors own their native object, and Dispose deletes it. Objects built
 * from a raw pointer own it only when cMemoryOwn is true. The methods register, look up and
 * schedule animations, target objects and sensors, add keyframes by animation name, and drive
 * playback through Tick, Play, Stop and the current-tick setters.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from HTClient, so Tick overrides the base class's virtual Tick and Dispose chains into
/// the base cleanup. The swigCMemOwn ownership flag used in Dispose is inherited from the base
/// class.
/// </summary>
public class HBhvBehaviorManager : HTClient {
  /// <summary>
  /// Holds the native pointer as this class's own type. It is separate from the pointer the base
  /// class keeps, and it becomes IntPtr.Zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after conversion by HBhvBehaviorManagerUpcast, while this
  /// class keeps the unconverted cPtr. Each level therefore calls native functions with the pointer
  /// for its own type. cMemoryOwn decides whether Dispose will delete the native object.
  /// </summary>
  public HBhvBehaviorManager(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvBehaviorManagerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so native code receives a null pointer rather than the managed side throwing.
  /// </summary>
  public static new HandleRef getCPtr(HBhvBehaviorManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as an explicit Dispose. An object that was already
  /// disposed has a zero handle, so the native delete is not repeated.
  /// </summary>
  ~HBhvBehaviorManager() {
    Dispose();
  }

  /// <summary>
  /// The whole cleanup runs under a lock on this object, so a finalizer and an explicit Dispose
  /// cannot both delete the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn before calling delete means a second pass never deletes again, even
        // if the handle were still set.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvBehaviorManager(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. After Dispose, instance calls
        // pass a null native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed after the first Dispose, and the base Dispose then releases the
      // base-class side of the same native object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The constructors taking a model create a new native manager and pass true, so this wrapper
  /// owns it. The model argument is passed as its handle, and null becomes a zero pointer.
  /// </summary>
  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name, string version, string vendor) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_0(HBaseModel.getCPtr(model), tps, delay, name, version, vendor), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name, string version) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_1(HBaseModel.getCPtr(model), tps, delay, name, version), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_2(HBaseModel.getCPtr(model), tps, delay, name), true) {
  }

  /// <summary>
  /// Each shorter overload calls a different native entry point, numbered by how many arguments it
  /// passes. Values for the omitted parameters come from the native side, not from this class.
  /// </summary>
  public HBhvBehaviorManager(HBaseModel model, int tps, int delay) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_3(HBaseModel.getCPtr(model), tps, delay), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_4(HBaseModel.getCPtr(model), tps), true) {
  }

  public HBhvBehaviorManager(HBaseModel model) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_5(HBaseModel.getCPtr(model)), true) {
  }

  public void SetTicksPerSecond(int tps) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetTicksPerSecond(swigCPtr, tps);
  }

  public int GetTicksPerSecond() {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetTicksPerSecond(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hands the XML generator's native pointer to the native serializer. The generator wrapper is
  /// not disposed or changed on the managed side.
  /// </summary>
  public void Serialize(SWIGTYPE_p_HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvBehaviorManager_Serialize(swigCPtr, SWIGTYPE_p_HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// The animation is passed by handle only. The managed HBhvAnimation wrapper keeps whatever
  /// ownership flag it already had.
  /// </summary>
  public void ScheduleAnimation(HBhvAnimation animation, float currenttime) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAnimation(swigCPtr, HBhvAnimation.getCPtr(animation), currenttime);
  }

  /// <summary>
  /// The returned animation wrapper is created with ownership false, so disposing it does not
  /// delete the native animation. A zero pointer from native code yields null.
  /// </summary>
  public HBhvAnimation AddAnimation(string name, string target, SWIGTYPE_p_HBhvTimeline timeline, SWIGTYPE_p_HBhvInterpolator interpolator) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_0(swigCPtr, name, target, SWIGTYPE_p_HBhvTimeline.getCPtr(timeline), SWIGTYPE_p_HBhvInterpolator.getCPtr(interpolator));
    // Every call builds a fresh wrapper, so two results for the same native animation are
    // different managed objects and cannot be compared with ==.
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Registers an existing animation by pointer. Unlike the overload above, it returns nothing.
  /// </summary>
  public void AddAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_1(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  /// <summary>
  /// Overrides the base-class Tick, so callers holding an HTClient reach this native Tick. Both
  /// times are forwarded unchanged, and the native boolean result is returned as is.
  /// </summary>
  public override bool Tick(float request_time, float actual_time) {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_Tick(swigCPtr, request_time, actual_time);
    return ret;
  }

  /// <summary>
  /// Returns the animation list as an opaque non-owning pointer wrapper. A zero pointer yields
  /// null.
  /// </summary>
  public SWIGTYPE_p_vlist_s GetAnimationList() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetAnimationList(swigCPtr);
    SWIGTYPE_p_vlist_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
    return ret;
  }

  public int GetFreeName() {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetFreeName(swigCPtr);
    return ret;
  }

  public void DeleteAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeleteAllAnimations(swigCPtr);
  }

  /// <summary>
  /// Both lookups return null when native code finds nothing, signalled by a zero pointer.
  /// Otherwise they return a non-owning wrapper.
  /// </summary>
  public HBhvAnimation FindAnimation(string target, string interpolatortype) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindAnimation(swigCPtr, target, interpolatortype);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public HBhvAnimation FindAnimationByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindAnimationByName(swigCPtr, name);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry point, so the reset value it uses is
  /// chosen natively.
  /// </summary>
  public void ScheduleAllAnimations(bool reset) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAllAnimations__SWIG_0(swigCPtr, reset);
  }

  public void ScheduleAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAllAnimations__SWIG_1(swigCPtr);
  }

  public void DeleteAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeleteAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  /// <summary>
  /// Like the other lookup and creation methods, a zero native result becomes null, and a found
  /// object is wrapped without ownership.
  /// </summary>
  public HBhvTargetObject CreateTargetObjectByPath(string name, string path) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_CreateTargetObjectByPath(swigCPtr, name, path);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public void AddTargetObject(HBhvTargetObject targetobject) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTargetObject(swigCPtr, HBhvTargetObject.getCPtr(targetobject));
  }

  public HBhvTargetObject FindTargetObjectByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindTargetObjectByName(swigCPtr, name);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public HBhvTargetObject FindTargetObjectByPath(string path) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindTargetObjectByPath(swigCPtr, path);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public void WriteToFile(string filename) {
    HCSMVOPINVOKE.HBhvBehaviorManager_WriteToFile__SWIG_0(swigCPtr, filename);
  }

  /// <summary>
  /// These static members take no manager instance. The model handle or the raw buffer is passed
  /// straight through, and a null model becomes a zero pointer.
  /// </summary>
  public static void ReadFromFile(HBaseModel model, string filename) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ReadFromFile__SWIG_0(HBaseModel.getCPtr(model), filename);
  }

  public static void ProcessXMLData(HBaseModel model, string buffer) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ProcessXMLData(HBaseModel.getCPtr(model), buffer);
  }

  /// <summary>
  /// Passes m_pExtraData and returns the native result as raw IntPtr values without wrapping them,
  /// so the caller must interpret both.
  /// </summary>
  public static IntPtr XMLCallback(SWIGTYPE_p_HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvBehaviorManager_XMLCallback(SWIGTYPE_p_HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  /// <summary>
  /// Declared with new, so this hides the base-class GetModel instead of overriding it. The version
  /// called depends on the static type of the reference.
  /// </summary>
  public new HBaseModel GetModel() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetModel(swigCPtr);
    HBaseModel ret = (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Three ways to position playback are forwarded without managed checks: by time, by tick, or by
  /// the parameterless overload with its native default.
  /// </summary>
  public void SetCurrentTickByTime(float t) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTickByTime(swigCPtr, t);
  }

  public void SetCurrentTick(float tick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTick__SWIG_0(swigCPtr, tick);
  }

  public void SetCurrentTick() {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTick__SWIG_1(swigCPtr);
  }

  public float GetCurrentTick() {
    float ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetCurrentTick(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The percentage is forwarded as is. Any range check happens natively, if at all.
  /// </summary>
  public void SetCurrentTickByPercentage(float percentage) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTickByPercentage(swigCPtr, percentage);
  }

  public float GetCurrentTickByPercentage() {
    float ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetCurrentTickByPercentage(swigCPtr);
    return ret;
  }

  public void Rewind() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Rewind(swigCPtr);
  }

  public bool IsPlaying() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_IsPlaying(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native key as a long with no wrapping.
  /// </summary>
  public long GetActiveSceneKey() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetActiveSceneKey(swigCPtr);
  }

  public void SetActiveView(HBaseView view) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetActiveView(swigCPtr, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Also hides, rather than overrides, the base-class member. The returned view wrapper does not
  /// own the native view.
  /// </summary>
  public new HBaseView GetActiveView() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetActiveView(swigCPtr);
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  public bool GetRenderEveryTick() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetRenderEveryTick(swigCPtr);
    return ret;
  }

  public void SetRenderEveryTick(bool everytick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetRenderEveryTick(swigCPtr, everytick);
  }

  public bool GetUpdateCamera() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetUpdateCamera(swigCPtr);
    return ret;
  }

  public bool IsAtFinalTick() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_IsAtFinalTick(swigCPtr);
    return ret;
  }

  public void SetUpdateCamera(bool updatecamera) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetUpdateCamera(swigCPtr, updatecamera);
  }

  /// <summary>
  /// Returns a tick number as an int. ticknum and forward are passed through unchanged.
  /// </summary>
  public int GetNextKeyframe(int ticknum, bool forward) {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetNextKeyframe(swigCPtr, ticknum, forward);
    return ret;
  }

  public void AddSensor(SWIGTYPE_p_HBhvSensor sensor) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSensor(swigCPtr, SWIGTYPE_p_HBhvSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Passes only the animation's handle. A null animation becomes a zero pointer.
  /// </summary>
  public void RemoveScheduledAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_RemoveScheduledAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  public bool HasAnimations() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_HasAnimations(swigCPtr);
    return ret;
  }

  public int GetLastTick() {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetLastTick(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The sensor comes back as an opaque non-owning pointer wrapper, or null when native code
  /// returns zero.
  /// </summary>
  public SWIGTYPE_p_HBhvSensor FindSensorByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindSensorByName(swigCPtr, name);
    SWIGTYPE_p_HBhvSensor ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HBhvSensor(cPtr, false);
    return ret;
  }

  public void ExecuteAnimations(float currenttick, float starttick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ExecuteAnimations(swigCPtr, currenttick, starttick);
  }

  public void SetContinuousPlay(bool cont) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetContinuousPlay(swigCPtr, cont);
  }

  public void SetInfinitePlay(bool inf) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetInfinitePlay(swigCPtr, inf);
  }

  public bool GetContinuousPlay() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetContinuousPlay(swigCPtr);
    return ret;
  }

  public void CameraUpdated() {
    HCSMVOPINVOKE.HBhvBehaviorManager_CameraUpdated(swigCPtr);
  }

  public bool GetCameraUpdated() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetCameraUpdated(swigCPtr);
    return ret;
  }

  public void Play() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Play(swigCPtr);
  }

  public void Stop() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Stop(swigCPtr);
  }

  public void Continue() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Continue(swigCPtr);
  }

  /// <summary>
  /// These matrix methods pass the managed float array straight to native code. The caller supplies
  /// an array of whatever size the native side expects.
  /// </summary>
  public void SetPositionMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetPositionMatrix(swigCPtr, mat);
  }

  public void GetPositionMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetPositionMatrix(swigCPtr, mat);
  }

  public void SetTargetMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetTargetMatrix(swigCPtr, mat);
  }

  public void GetTargetMatrix(float[] mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetTargetMatrix(swigCPtr, mat);
  }

  public void SetFov(float fov) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetFov(swigCPtr, fov);
  }

  public void GetFov(float fov) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetFov(swigCPtr, fov);
  }

  public void Reset() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Reset(swigCPtr);
  }

  public void DeactivateAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAllAnimations(swigCPtr);
  }

  public void ActivateAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAllAnimations(swigCPtr);
  }

  /// <summary>
  /// The overloads without AllowPartial use separate native entry points, so the partial-match
  /// behavior there is decided natively.
  /// </summary>
  public void ActivateAnimationByName(string name, bool AllowPartial) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAnimationByName__SWIG_0(swigCPtr, name, AllowPartial);
  }

  public void ActivateAnimationByName(string name) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAnimationByName__SWIG_1(swigCPtr, name);
  }

  public void DeactivateAnimationByName(string name, bool AllowPartial) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAnimationByName__SWIG_0(swigCPtr, name, AllowPartial);
  }

  public void DeactivateAnimationByName(string name) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAnimationByName__SWIG_1(swigCPtr, name);
  }

  public void SetStartTime(float time) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetStartTime(swigCPtr, time);
  }

  public void SetMerge(bool merge) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetMerge(swigCPtr, merge);
  }

  public bool GetMerge() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetMerge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates an animation from a target path and a pivot point. The result is non-owning, or null
  /// for a zero pointer.
  /// </summary>
  public HBhvAnimation AddAnimation(string name, string targetpath, HPoint pivot) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_2(swigCPtr, name, targetpath, HPoint.getCPtr(pivot));
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// After the native call returns, a pending native exception is rethrown here as a managed
  /// exception. Only the keyframe methods containing this check surface such errors from this
  /// class.
  /// </summary>
  public void AddPositionKeyframe(string animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddPositionKeyframe(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddQuatSquadKeyframe(string animname, int tick, HQuat rot, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddQuatSquadKeyframe(swigCPtr, animname, tick, HQuat.getCPtr(rot), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix is passed as a raw float array. This method does not check for a pending native
  /// exception.
  /// </summary>
  public void AddMatrixKeyframe(string animname, int tick, float[] matrix) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddMatrixKeyframe(swigCPtr, animname, tick, matrix);
  }

  /// <summary>
  /// path is passed as a StringBuilder, so the caller provides the buffer handed to native code.
  /// </summary>
  public void AddSegmentMoveKeyframe(string animname, int tick, System.Text.StringBuilder path) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSegmentMoveKeyframe(swigCPtr, animname, tick, path);
  }

  /// <summary>
  /// Each shorter AddTrailKeyframe overload drops one trailing argument and calls its own native
  /// entry point. All of them check for a pending exception afterwards.
  /// </summary>
  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype, int[] weight, string style, string color) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_0(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype), weight, style, color);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype, int[] weight, string style) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_1(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype), weight, style);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype, int[] weight) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_2(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype), weight);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, SWIGTYPE_p_TrailInterpolatorType trailtype) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_3(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, SWIGTYPE_p_TrailInterpolatorType.getCPtr(trailtype));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_4(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without an axis calls a separate native entry point and does not check for a
  /// pending exception.
  /// </summary>
  public void AddAxisRotateKeyframe(string animname, int tick, float rot, HPoint axis) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_0(swigCPtr, animname, tick, rot, HPoint.getCPtr(axis));
  }

  public void AddAxisRotateKeyframe(string animname, int tick, float rot) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_1(swigCPtr, animname, tick, rot);
  }

  /// <summary>
  /// colorcomponent and geomtype are optional only through the shorter overloads. Each overload
  /// rethrows a pending native exception.
  /// </summary>
  public void AddColorKeyframe(string animname, int tick, HPoint color, string colorcomponent, string geomtype) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_0(swigCPtr, animname, tick, HPoint.getCPtr(color), colorcomponent, geomtype);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddColorKeyframe(string animname, int tick, HPoint color, string colorcomponent) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_1(swigCPtr, animname, tick, HPoint.getCPtr(color), colorcomponent);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddColorKeyframe(string animname, int tick, HPoint color) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_2(swigCPtr, animname, tick, HPoint.getCPtr(color));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddScaleKeyframe(string animname, int tick, HPoint scale) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddScaleKeyframe(swigCPtr, animname, tick, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The switch, morph and instance keyframe methods forward their strings unchanged and do not
  /// check for a pending exception.
  /// </summary>
  public void AddAttributeSwitchKeyframe(string animname, int tick, string att) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAttributeSwitchKeyframe(swigCPtr, animname, tick, att);
  }

  public void AddVertexMorphInterpolator(string animname, int tick, string mident, bool discrete) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphInterpolator(swigCPtr, animname, tick, mident, discrete);
  }

  public void AddColorMorphInterpolator(string animname, int tick, string mident, bool discrete) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphInterpolator(swigCPtr, animname, tick, mident, discrete);
  }

  public void AddSegmentSwitchKeyframe(string animname, int tick, string ss) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSegmentSwitchKeyframe(swigCPtr, animname, tick, ss);
  }

  public void AddInstanceCreateKeyframe(string animname, int tick, string instance) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddInstanceCreateKeyframe(swigCPtr, animname, tick, instance);
  }

  /// <summary>
  /// md is passed as a single HPoint handle along with the count pnum. The shorter overload omits
  /// pos, leaving it to the native default.
  /// </summary>
  public void AddVertexMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_0(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public void AddVertexMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_1(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

  public void AddColorMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_0(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public void AddColorMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_1(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

}
