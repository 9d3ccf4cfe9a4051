/*
 * Wraps a native object-manipulation listener so C# code can both call it and override its
 * callbacks. Each public event method forwards through HCSMVOPINVOKE to the native object in
 * swigCPtr. It picks the plain native call when the runtime type is exactly this class, and the
 * explicit base-class call when it is a subclass, so a subclass calling base does not come back
 * into its own override. The parameterless constructor creates an owned native object and then
 * registers delegates for the methods a subclass overrides, so native calls to those events reach
 * the C# overrides.
 */
using System;
using System.Runtime.InteropServices;

public class HObjectManipulationListener : HEventListener {
  /// <summary>
  /// Native pointer for this class's view of the object; the base class is handed the upcast
  /// pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, so pass false when wrapping a
  /// pointer owned elsewhere.
  /// </summary>
  public HObjectManipulationListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HObjectManipulationListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HObjectManipulationListener obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HObjectManipulationListener() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing swigCPtr afterwards make any later Dispose,
  /// including the one from the finalizer, skip the delete; the lock serialises concurrent callers.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObjectManipulationListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HObjectManipulationListener_GetEventType();
    return ret;
  }

  public override HEventListener CreateListenerManager() {
    // The exact-type test is what routes a subclass's base.CreateListenerManager() to the base
    // implementation instead of dispatching virtually back into the subclass.
    IntPtr cPtr = (GetType () == typeof(HObjectManipulationListener)) ? HCSMVOPINVOKE.HObjectManipulationListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HObjectManipulationListener_CreateListenerManagerSwigExplicitHObjectManipulationListener(swigCPtr);
    // The returned wrapper does not own the manager, so disposing it never deletes the native
    // object.
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int SetupHandlesEvent(HBaseView view, long key, bool complex) {
    int ret = (GetType () == typeof(HObjectManipulationListener))
    ? HCSMVOPINVOKE.HObjectManipulationListener_SetupHandlesEvent(swigCPtr, HBaseView.getCPtr(view), key, complex)
    : HCSMVOPINVOKE.HObjectManipulationListener_SetupHandlesEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, complex);
    return ret;
  }

  public virtual int ObjectBeforeMoveEvent(HBaseView view, long key, HPoint p) {
    int ret = (GetType () == typeof(HObjectManipulationListener))
    ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectBeforeMoveEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p))
    : HCSMVOPINVOKE.HObjectManipulationListener_ObjectBeforeMoveEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p));
    return ret;
  }

  public virtual int ObjectMovedEvent(HBaseView view, long key, HPoint p) {
    int ret = (GetType () == typeof(HObjectManipulationListener))
    ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectMovedEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p))
    : HCSMVOPINVOKE.HObjectManipulationListener_ObjectMovedEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p));
    return ret;
  }

  public virtual int ObjectScaledEvent(HBaseView view, long key, HPoint p) {
    int ret = (GetType () == typeof(HObjectManipulationListener))
    ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectScaledEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p))
    : HCSMVOPINVOKE.HObjectManipulationListener_ObjectScaledEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p));
    // A native failure recorded as a pending exception is rethrown here, after the call and before
    // the result is returned.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this constructor connects the callbacks; the IntPtr constructor wraps an existing object
  /// without doing so.
  /// </summary>
  public HObjectManipulationListener(): this(HCSMVOPINVOKE.new_HObjectManipulationListener(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for a method the subclass overrides; the rest stay null and are
    // passed to native code as null.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHObjectManipulationListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("SetupHandlesEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHObjectManipulationListener_1(SwigDirectorSetupHandlesEvent);
    if (SwigDerivedClassHasMethod("ObjectBeforeMoveEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHObjectManipulationListener_2(SwigDirectorObjectBeforeMoveEvent);
    if (SwigDerivedClassHasMethod("ObjectMovedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHObjectManipulationListener_3(SwigDirectorObjectMovedEvent);
    if (SwigDerivedClassHasMethod("ObjectScaledEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHObjectManipulationListener_4(SwigDirectorObjectScaledEvent);
    // The delegates live in instance fields, which keeps them reachable by the garbage collector
    // for as long as this wrapper lives.
    HCSMVOPINVOKE.HObjectManipulationListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the most-derived method with exactly these parameter types, public or not. For
    // example, a subclass that overrides only ObjectMovedEvent gives true for that name and false
    // for the other four, because their declaring type is this class itself.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HObjectManipulationListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    // A null manager becomes IntPtr.Zero through getCPtr.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorSetupHandlesEvent(IntPtr view, long key, bool complex) {
    // Wrappers built for callbacks do not own their native objects, and a zero view pointer
    // becomes null.
    return SetupHandlesEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, complex);
  }

  private int SwigDirectorObjectBeforeMoveEvent(IntPtr view, long key, IntPtr p) {
    return ObjectBeforeMoveEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, (p == IntPtr.Zero) ? null : new HPoint(p, false));
  }

  private int SwigDirectorObjectMovedEvent(IntPtr view, long key, IntPtr p) {
    return ObjectMovedEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, (p == IntPtr.Zero) ? null : new HPoint(p, false));
  }

  private int SwigDirectorObjectScaledEvent(IntPtr view, long key, IntPtr p) {
    // Here p is wrapped without a zero check, so the override always receives an HPoint object.
    return ObjectScaledEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, (new HPoint(p, false)));
  }

  /// <summary>
  /// Each delegate mirrors an overridable method with IntPtr in place of wrapper types; suffix n
  /// matches swigDelegate n and swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateHObjectManipulationListener_0();
  public delegate int SwigDelegateHObjectManipulationListener_1(IntPtr view, long key, bool complex);
  public delegate int SwigDelegateHObjectManipulationListener_2(IntPtr view, long key, IntPtr p);
  public delegate int SwigDelegateHObjectManipulationListener_3(IntPtr view, long key, IntPtr p);
  public delegate int SwigDelegateHObjectManipulationListener_4(IntPtr view, long key, IntPtr p);

  private SwigDelegateHObjectManipulationListener_0 swigDelegate0;
  private SwigDelegateHObjectManipulationListener_1 swigDelegate1;
  private SwigDelegateHObjectManipulationListener_2 swigDelegate2;
  private SwigDelegateHObjectManipulationListener_3 swigDelegate3;
  private SwigDelegateHObjectManipulationListener_4 swigDelegate4;

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod; they must match the virtual method signatures
  /// exactly, or the lookup finds no method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HBaseView), typeof(long), typeof(bool) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
}
