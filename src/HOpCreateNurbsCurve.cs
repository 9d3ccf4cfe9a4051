/*
 * Wraps a native NURBS-curve creation operator so that C# code can build, clone and query it, and
 * so that C# subclasses can override its event handlers. Each public constructor creates the
 * native object, which this wrapper owns, and then calls SwigDirectorConnect. That method uses
 * reflection to find which virtual methods a derived C# class overrides, and it hands the native
 * side one delegate per override. The native operator then calls back through those delegates, and
 * the private SwigDirector methods turn raw pointers into managed wrappers before calling the
 * overridable C# methods.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCreateNurbsCurve : HOpConstructNurbsCurve {
  /// <summary>
  /// Holds the native pointer for this exact class. It is kept apart from the base class's handle
  /// because the base receives the upcast pointer, which need not be equal to this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep each callback reachable for as long as this object lives, so the
  /// garbage collector cannot collect a delegate while native code still holds it. A field stays
  /// null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateHOpCreateNurbsCurve_0 swigDelegate0;
  private SwigDelegateHOpCreateNurbsCurve_1 swigDelegate1;
  private SwigDelegateHOpCreateNurbsCurve_2 swigDelegate2;
  private SwigDelegateHOpCreateNurbsCurve_3 swigDelegate3;
  private SwigDelegateHOpCreateNurbsCurve_4 swigDelegate4;
  private SwigDelegateHOpCreateNurbsCurve_5 swigDelegate5;
  private SwigDelegateHOpCreateNurbsCurve_6 swigDelegate6;
  private SwigDelegateHOpCreateNurbsCurve_7 swigDelegate7;
  private SwigDelegateHOpCreateNurbsCurve_8 swigDelegate8;
  private SwigDelegateHOpCreateNurbsCurve_9 swigDelegate9;
  private SwigDelegateHOpCreateNurbsCurve_10 swigDelegate10;
  private SwigDelegateHOpCreateNurbsCurve_11 swigDelegate11;
  private SwigDelegateHOpCreateNurbsCurve_12 swigDelegate12;
  private SwigDelegateHOpCreateNurbsCurve_13 swigDelegate13;
  private SwigDelegateHOpCreateNurbsCurve_14 swigDelegate14;
  private SwigDelegateHOpCreateNurbsCurve_15 swigDelegate15;
  private SwigDelegateHOpCreateNurbsCurve_16 swigDelegate16;
  private SwigDelegateHOpCreateNurbsCurve_17 swigDelegate17;
  private SwigDelegateHOpCreateNurbsCurve_18 swigDelegate18;
  private SwigDelegateHOpCreateNurbsCurve_19 swigDelegate19;
  private SwigDelegateHOpCreateNurbsCurve_20 swigDelegate20;
  private SwigDelegateHOpCreateNurbsCurve_21 swigDelegate21;
  private SwigDelegateHOpCreateNurbsCurve_22 swigDelegate22;
  private SwigDelegateHOpCreateNurbsCurve_23 swigDelegate23;
  private SwigDelegateHOpCreateNurbsCurve_24 swigDelegate24;
  private SwigDelegateHOpCreateNurbsCurve_25 swigDelegate25;

  /// <summary>
  /// The base constructor receives the pointer converted by HOpCreateNurbsCurveUpcast, and this
  /// class keeps the raw pointer. cMemoryOwn decides whether Dispose deletes the native object. The
  /// public constructors pass true, and wrappers built around borrowed pointers pass false.
  /// </summary>
  public HOpCreateNurbsCurve(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCreateNurbsCurveUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpCreateNurbsCurve obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer and not a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HOpCreateNurbsCurve() {
    // The finalizer runs the same path as explicit disposal. Dispose suppresses finalization, so
    // an object that was disposed by hand is not finalized again.
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose call from both seeing a live handle and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose call finds
          // swigCMemOwn false and skips the delete. A wrapper that does not own the pointer only
          // forgets it.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCreateNurbsCurve(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls through getCPtr
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs the base class cleanup for the upcast pointer after this class has released its own
      // handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each overload passes true as cMemoryOwn, because the wrapper created the native object. Each
  /// then connects the callbacks, which must happen after swigCPtr has been set by the chained
  /// constructor. The shorter overloads leave DoRepeat and DoCapture to whatever the native side
  /// picks.
  /// </summary>
  public HOpCreateNurbsCurve(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCreateNurbsCurve__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCreateNurbsCurve(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCreateNurbsCurve__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCreateNurbsCurve(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCreateNurbsCurve__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override HBaseOperator Clone() {
    // On an exact HOpCreateNurbsCurve instance, the virtual native entry is called. On a derived
    // instance, the explicit entry runs this class's own native implementation. If a subclass
    // overrides Clone and calls base.Clone(), the virtual entry would route through the connected
    // delegate back into that override and loop.
    IntPtr cPtr = (GetType () == typeof(HOpCreateNurbsCurve)) ? HCSMVOPINVOKE.HOpCreateNurbsCurve_Clone(swigCPtr) : HCSMVOPINVOKE.HOpCreateNurbsCurve_CloneSwigExplicitHOpCreateNurbsCurve(swigCPtr);
    // The clone is wrapped without ownership, so disposing the returned HBaseOperator never
    // deletes the native copy. A zero pointer becomes null.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  public override string GetName() {
    // Uses the same exact-type dispatch as Clone, so a derived GetName that calls the base version
    // reaches the native implementation and not itself.
    string ret = (GetType () == typeof(HOpCreateNurbsCurve)) ? HCSMVOPINVOKE.HOpCreateNurbsCurve_GetName(swigCPtr) : HCSMVOPINVOKE.HOpCreateNurbsCurve_GetNameSwigExplicitHOpCreateNurbsCurve(swigCPtr);
    return ret;
  }

  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (GetType () == typeof(HOpCreateNurbsCurve)) ? HCSMVOPINVOKE.HOpCreateNurbsCurve_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCreateNurbsCurve_OnLButtonDblClkSwigExplicitHOpCreateNurbsCurve(swigCPtr, HEventInfo.getCPtr(hevent));
    // A native failure during the call is stored as a pending exception. It is rethrown here, so
    // the caller gets a managed exception instead of a silent result.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks 26 overridable methods by name and parameter types. Each one overridden by a derived
  /// class gets a delegate, and the rest stay null. All 26 slots are then passed in a fixed order
  /// that must match the native connect function. For a plain HOpCreateNurbsCurve, every slot is
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCreateNurbsCurve_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCreateNurbsCurve_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCreateNurbsCurve_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCreateNurbsCurve_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCreateNurbsCurve_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCreateNurbsCurve_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCreateNurbsCurve_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCreateNurbsCurve_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCreateNurbsCurve_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCreateNurbsCurve_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCreateNurbsCurve_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCreateNurbsCurve_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCreateNurbsCurve_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCreateNurbsCurve_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCreateNurbsCurve_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCreateNurbsCurve_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCreateNurbsCurve_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCreateNurbsCurve_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCreateNurbsCurve_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCreateNurbsCurve_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCreateNurbsCurve_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCreateNurbsCurve_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCreateNurbsCurve_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCreateNurbsCurve_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCreateNurbsCurve_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCreateNurbsCurve_25(SwigDirectorOnTimer);
    // Reordering these arguments or the delegate fields would attach callbacks to the wrong native
    // virtual methods.
    HCSMVOPINVOKE.HOpCreateNurbsCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with the exact parameter list, so an
    // overload with other parameters is not matched.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a class MyOp derived from HOpCreateNurbsCurve that overrides OnMouseMove, DeclaringType
    // is MyOp, so the result is true. For a method MyOp does not override, DeclaringType is this
    // class or one of its bases, so the result is false and no callback is installed.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCreateNurbsCurve));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    // Returns the raw native pointer of the managed listener. A null result becomes a zero pointer
    // through getCPtr.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorOnLButtonDown(IntPtr hevent) {
    // The event pointer is wrapped with ownership false, because the native caller still owns the
    // event. The wrapper must not delete it when it is disposed or finalized. The other event
    // callbacks below follow the same pattern.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseMove(IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonUp(IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonDblClk(IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDown(IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonUp(IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDblClk(IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDown(IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonUp(IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDblClk(IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseWheel(IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyDown(IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyUp(IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesDown(IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesMove(IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesUp(IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  private IntPtr SwigDirectorClone() {
    // Passes the clone's native pointer back to the caller. The managed wrapper stays in charge of
    // whatever ownership it already has.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorOperatorStarted() {
    // Returns the managed result straight to native code. No pointer conversion is needed for a
    // bool.
    return OperatorStarted();
  }

  private string SwigDirectorGetName() {
    // The managed string is handed back across the boundary as the native result.
    return GetName();
  }

  private int SwigDirectorOnLButtonDownAndMove(IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDownAndMove(IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDownAndMove(IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLRButtonDownAndMove(IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnNoButtonDownAndMove(IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTimer(IntPtr hevent) {
    // Timer events use the same borrowed-wrapper pattern as the mouse and key callbacks.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Each swigMethodTypesN array gives the managed parameter list that SwigDerivedClassHasMethod
  /// uses to look up method N. The delegate type after it gives the native-facing signature, where
  /// HEventInfo arguments travel as IntPtr. An empty array matches parameterless methods such as
  /// CreateListenerManager.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  public delegate IntPtr SwigDelegateHOpCreateNurbsCurve_0();
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_1(IntPtr hevent);
  private static Type[] swigMethodTypes2 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_2(IntPtr hevent);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_3(IntPtr hevent);
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_4(IntPtr hevent);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_5(IntPtr hevent);
  private static Type[] swigMethodTypes6 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_6(IntPtr hevent);
  private static Type[] swigMethodTypes7 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_7(IntPtr hevent);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_8(IntPtr hevent);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_9(IntPtr hevent);
  private static Type[] swigMethodTypes10 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_10(IntPtr hevent);
  private static Type[] swigMethodTypes11 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_11(IntPtr hevent);
  private static Type[] swigMethodTypes12 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_12(IntPtr hevent);
  private static Type[] swigMethodTypes13 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_13(IntPtr hevent);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_14(IntPtr hevent);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_15(IntPtr hevent);
  private static Type[] swigMethodTypes16 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_16(IntPtr hevent);
  /// <summary>
  /// Clone, OperatorStarted and GetName take no parameters, so their lookups use empty arrays.
  /// Their delegates return IntPtr, bool and string to match the director methods above.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] {  };
  public delegate IntPtr SwigDelegateHOpCreateNurbsCurve_17();
  private static Type[] swigMethodTypes18 = new Type[] {  };
  public delegate bool SwigDelegateHOpCreateNurbsCurve_18();
  private static Type[] swigMethodTypes19 = new Type[] {  };
  public delegate string SwigDelegateHOpCreateNurbsCurve_19();
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_20(IntPtr hevent);
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_21(IntPtr hevent);
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_22(IntPtr hevent);
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_23(IntPtr hevent);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpCreateNurbsCurve_24(IntPtr hevent);
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
  /// <summary>
  /// This is the last slot, index 25, for OnTimer. Adding a callback would mean extending the
  /// fields, the connect call and these arrays together.
  /// </summary>
  public delegate int SwigDelegateHOpCreateNurbsCurve_25(IntPtr hevent);
}
