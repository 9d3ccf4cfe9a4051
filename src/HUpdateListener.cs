/*
 * Wraps a native update listener derived from HEventListener and lets C# subclasses override its
 * four event methods and CreateListenerManager. The parameterless constructor uses reflection to
 * find which of those five methods a subclass overrides. It registers a delegate for each one, so
 * native code can call back into C#. Each public virtual method makes the plain native call for
 * the exact type and the explicit call for subclasses, so base calls from an override reach the
 * native implementation. Native view pointers that arrive through callbacks are wrapped as
 * non-owning HBaseView objects.
 */
using System;
using System.Runtime.InteropServices;

public class HUpdateListener : HEventListener {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base wrapper gets the upcast HEventListener pointer, and swigCPtr keeps this type's own
  /// pointer.
  /// </summary>
  public HUpdateListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUpdateListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUpdateListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~HUpdateListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so base.Dispose sees no ownership and does not delete the
          // same object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUpdateListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static and hidden with new, so it returns the native event type for this class without needing
  /// an instance.
  /// </summary>
  public new static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HUpdateListener_GetEventType();
    return ret;
  }

  public override HEventListener CreateListenerManager() {
    IntPtr cPtr = (this.GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HUpdateListener_CreateListenerManagerSwigExplicitHUpdateListener(swigCPtr);
    // The returned pointer is wrapped without ownership, and the result is null when the native
    // call returns zero.
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int CameraChangedEvent(HBaseView view) {
    int ret = (this.GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_CameraChangedEvent(swigCPtr, HBaseView.getCPtr(view)) : HCSMVOPINVOKE.HUpdateListener_CameraChangedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(view));
    return ret;
  }

  public virtual int UpdateEvent(bool antialias, bool forceUpdate) {
    int ret = (this.GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_UpdateEvent(swigCPtr, antialias, forceUpdate) : HCSMVOPINVOKE.HUpdateListener_UpdateEventSwigExplicitHUpdateListener(swigCPtr, antialias, forceUpdate);
    return ret;
  }

  public virtual int ViewDestroyedEvent(HBaseView view) {
    int ret = (this.GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_ViewDestroyedEvent(swigCPtr, HBaseView.getCPtr(view)) : HCSMVOPINVOKE.HUpdateListener_ViewDestroyedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(view));
    return ret;
  }

  public virtual int SmoothTransitionFinishedEvent(HBaseView view) {
    int ret = (this.GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_SmoothTransitionFinishedEvent(swigCPtr, HBaseView.getCPtr(view)) : HCSMVOPINVOKE.HUpdateListener_SmoothTransitionFinishedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(view));
    return ret;
  }

  /// <summary>
  /// Owns the new native listener. Connecting the callbacks needs swigCPtr, which the chained
  /// constructor has already set.
  /// </summary>
  public HUpdateListener() : this(HCSMVOPINVOKE.new_HUpdateListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Callback signatures carry objects as IntPtr. The SwigDirector methods below convert between
  /// these pointers and wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateHUpdateListener_0();
  public delegate int SwigDelegateHUpdateListener_1(IntPtr view);
  public delegate int SwigDelegateHUpdateListener_2(bool antialias, bool forceUpdate);
  public delegate int SwigDelegateHUpdateListener_3(IntPtr view);
  public delegate int SwigDelegateHUpdateListener_4(IntPtr view);

  /// <summary>
  /// Native code holds these delegates, so the fields keep them reachable as long as this listener
  /// lives.
  /// </summary>
  private SwigDelegateHUpdateListener_0 swigDelegate0;
  private SwigDelegateHUpdateListener_1 swigDelegate1;
  private SwigDelegateHUpdateListener_2 swigDelegate2;
  private SwigDelegateHUpdateListener_3 swigDelegate3;
  private SwigDelegateHUpdateListener_4 swigDelegate4;

  /// <summary>
  /// Each parameter list picks the exact overload in the reflection lookup, and index n matches
  /// swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HBaseView) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HBaseView) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HBaseView) };

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHUpdateListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("CameraChangedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHUpdateListener_1(SwigDirectorCameraChangedEvent);
    if (SwigDerivedClassHasMethod("UpdateEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHUpdateListener_2(SwigDirectorUpdateEvent);
    if (SwigDerivedClassHasMethod("ViewDestroyedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHUpdateListener_3(SwigDirectorViewDestroyedEvent);
    if (SwigDerivedClassHasMethod("SmoothTransitionFinishedEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHUpdateListener_4(SwigDirectorSmoothTransitionFinishedEvent);
    // Delegates for methods that are not overridden stay null. All five are passed together in
    // this fixed order.
    HCSMVOPINVOKE.HUpdateListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a subclass that overrides only UpdateEvent, this returns true for UpdateEvent, whose
    // DeclaringType is the subclass. It returns false for the others, whose DeclaringType is
    // HUpdateListener.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HUpdateListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    // Returns the raw pointer of the wrapper from the override, or zero when the override returns
    // null. That wrapper keeps its own ownership flag.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorCameraChangedEvent(IntPtr view) {
    // A zero pointer becomes null. Otherwise each call makes a new non-owning HBaseView, so
    // disposing it leaves the native view intact.
    return CameraChangedEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false));
  }

  private int SwigDirectorUpdateEvent(bool antialias, bool forceUpdate) {
    return UpdateEvent(antialias, forceUpdate);
  }

  private int SwigDirectorViewDestroyedEvent(IntPtr view) {
    // Same conversion as CameraChangedEvent, so an override receives null when native code passes
    // no view.
    return ViewDestroyedEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false));
  }

  private int SwigDirectorSmoothTransitionFinishedEvent(IntPtr view) {
    return SmoothTransitionFinishedEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false));
  }

}
