/*
 * Wraps a native animation listener so that native code can call managed overrides of its event
 * methods. The parameterless constructor creates a native object this wrapper owns, then registers
 * a callback delegate for each event method a subclass overrides. Native code invokes those
 * delegates, which wrap incoming pointers as non-owning objects and call the virtual method.
 * Managed calls use one native entry point when the runtime type is exactly HAnimationListener,
 * and an Explicit entry point for subclasses.
 */
using System;
using System.Runtime.InteropServices;

public class HAnimationListener : HEventListener {
  /// <summary>
  /// Native pointer as this class sees it; the base class keeps its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. The base gets the pointer
  /// converted by HAnimationListenerUpcast, while this class keeps the original cPtr.
  /// </summary>
  public HAnimationListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HAnimationListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so null can be passed straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(HAnimationListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HAnimationListener() {
    Dispose();
  }

  /// <summary>
  /// The owned flag is cleared before the delete and the handle is zeroed afterwards, so a later
  /// call skips the delete. The lock keeps two threads from running this at once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HAnimationListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Hides the base class's static method and casts the native integer to the enum.
  /// </summary>
  public new static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HAnimationListener_GetEventType();
    return ret;
  }

  /// <summary>
  /// The result wraps the native pointer without ownership, so disposing it leaves the native
  /// object alone. A zero pointer becomes null.
  /// </summary>
  public override HEventListener CreateListenerManager() {
    IntPtr cPtr = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HAnimationListener_CreateListenerManagerSwigExplicitHAnimationListener(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each event method picks its native entry point by runtime type and returns the native integer
  /// unchanged.
  /// </summary>
  public virtual int AnimationFinishedEvent(HBhvAnimation ainst) {
    int ret = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEvent(swigCPtr, HBhvAnimation.getCPtr(ainst)) : HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEventSwigExplicitHAnimationListener(swigCPtr, HBhvAnimation.getCPtr(ainst));
    return ret;
  }

  /// <summary>
  /// When native code calls in, the director passes a one-element array and reads back its first
  /// entry.
  /// </summary>
  public virtual int KeyframeEditorExistsQuery(bool[] res) {
    int ret = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_KeyframeEditorExistsQuery(swigCPtr, res) : HCSMVOPINVOKE.HAnimationListener_KeyframeEditorExistsQuerySwigExplicitHAnimationListener(swigCPtr, res);
    return ret;
  }

  public virtual int KeyframeAddedEvent() {
    int ret = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEvent(swigCPtr) : HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEventSwigExplicitHAnimationListener(swigCPtr);
    return ret;
  }

  public virtual int ObjectCollisionEvent(HBhvTargetObject tob) {
    int ret = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(tob)) : HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEventSwigExplicitHAnimationListener(swigCPtr, HBhvTargetObject.getCPtr(tob));
    return ret;
  }

  public virtual int ObjectNoCollisionEvent(HBhvTargetObject tob) {
    int ret = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(tob)) : HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEventSwigExplicitHAnimationListener(swigCPtr, HBhvTargetObject.getCPtr(tob));
    return ret;
  }

  /// <summary>
  /// The chained constructor stores swigCPtr first, which director_connect needs.
  /// </summary>
  public HAnimationListener() : this(HCSMVOPINVOKE.new_HAnimationListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Methods a subclass does not override keep a null delegate. For example, if a subclass
  /// overrides only KeyframeAddedEvent, only swigDelegate3 is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHAnimationListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("AnimationFinishedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHAnimationListener_1(SwigDirectorAnimationFinishedEvent);
    if (SwigDerivedClassHasMethod("KeyframeEditorExistsQuery", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHAnimationListener_2(SwigDirectorKeyframeEditorExistsQuery);
    if (SwigDerivedClassHasMethod("KeyframeAddedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHAnimationListener_3(SwigDirectorKeyframeAddedEvent);
    if (SwigDerivedClassHasMethod("ObjectCollisionEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHAnimationListener_4(SwigDirectorObjectCollisionEvent);
    if (SwigDerivedClassHasMethod("ObjectNoCollisionEvent", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHAnimationListener_5(SwigDirectorObjectNoCollisionEvent);
    HCSMVOPINVOKE.HAnimationListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the method with these exact parameter types on the runtime type. When
  /// HAnimationListener itself declares it, IsSubclassOf is false and no delegate is made.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HAnimationListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// A zero pointer reaches the override as null; any other pointer is wrapped without ownership.
  /// </summary>
  private int SwigDirectorAnimationFinishedEvent(IntPtr ainst) {
    return AnimationFinishedEvent((ainst == IntPtr.Zero) ? null : new HBhvAnimation(ainst, false));
  }

  /// <summary>
  /// The override fills answer[0], which is written to the native int as 1 for true or 0 for false.
  /// </summary>
  private int SwigDirectorKeyframeEditorExistsQuery(IntPtr res) {
    bool[] answer = new bool[1];
    int ret = KeyframeEditorExistsQuery(answer);
    Marshal.WriteInt32(res, answer[0] ? 1 : 0);
    return ret;
  }

  private int SwigDirectorKeyframeAddedEvent() {
    return KeyframeAddedEvent();
  }

  private int SwigDirectorObjectCollisionEvent(IntPtr tob) {
    return ObjectCollisionEvent((tob == IntPtr.Zero) ? null : new HBhvTargetObject(tob, false));
  }

  private int SwigDirectorObjectNoCollisionEvent(IntPtr tob) {
    return ObjectNoCollisionEvent((tob == IntPtr.Zero) ? null : new HBhvTargetObject(tob, false));
  }

  /// <summary>
  /// These fields keep the delegates reachable for as long as this wrapper lives.
  /// </summary>
  private SwigDelegateHAnimationListener_0 swigDelegate0;
  private SwigDelegateHAnimationListener_1 swigDelegate1;
  private SwigDelegateHAnimationListener_2 swigDelegate2;
  private SwigDelegateHAnimationListener_3 swigDelegate3;
  private SwigDelegateHAnimationListener_4 swigDelegate4;
  private SwigDelegateHAnimationListener_5 swigDelegate5;

  /// <summary>
  /// Parameter types used to look up each override, numbered to match the delegates.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HBhvAnimation) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(bool[]) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HBhvTargetObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(HBhvTargetObject) };
  /// <summary>
  /// Callback shapes seen by native code, with raw pointers in place of wrapper objects.
  /// </summary>
  public delegate IntPtr SwigDelegateHAnimationListener_0();
  public delegate int SwigDelegateHAnimationListener_1(IntPtr ainst);
  public delegate int SwigDelegateHAnimationListener_2(IntPtr res);
  public delegate int SwigDelegateHAnimationListener_3();
  public delegate int SwigDelegateHAnimationListener_4(IntPtr tob);
  public delegate int SwigDelegateHAnimationListener_5(IntPtr tob);

}
