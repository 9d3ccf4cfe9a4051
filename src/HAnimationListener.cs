using System;
using System.Runtime.InteropServices;

public class HAnimationListener : HEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// original one for its own native calls.
  /// </summary>
  public HAnimationListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HAnimationListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HAnimationListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HAnimationListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so a later Dispose, such as from the finalizer,
          // cannot free the same native object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HAnimationListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public new static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HAnimationListener_GetEventType();
    return ret;
  }

  public override HEventListener CreateListenerManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HAnimationListener_CreateListenerManager(swigCPtr);
    // The returned listener does not own its native object, so disposing it leaves that memory
    // alone.
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int AnimationFinishedEvent(HBhvAnimation ainst) {
    int ret = HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEvent(swigCPtr, HBhvAnimation.getCPtr(ainst));
    return ret;
  }

  public virtual int KeyframeEditorExistsQuery(bool[] res) {
    int ret = HCSMVOPINVOKE.HAnimationListener_KeyframeEditorExistsQuery(swigCPtr, res);
    return ret;
  }

  public virtual int KeyframeAddedEvent() {
    int ret = HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEvent(swigCPtr);
    return ret;
  }

  public virtual int ObjectCollisionEvent(HBhvTargetObject tob) {
    int ret = HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(tob));
    return ret;
  }

  public virtual int ObjectNoCollisionEvent(HBhvTargetObject tob) {
    int ret = HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(tob));
    return ret;
  }

  public HAnimationListener() : this(HCSMVOPINVOKE.new_HAnimationListener(), true) {
  }

}
