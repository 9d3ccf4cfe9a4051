/// <summary>
/// Wraps a native navigation-cube operator so C# code can create it, call its event handlers and
/// override them in subclasses. Each public constructor builds the native object, takes ownership
/// of it and then calls SwigDirectorConnect. That method uses reflection to find which virtual
/// methods a subclass overrides and registers a delegate for each one with the native side. When
/// the native code fires one of those hooks, a SwigDirector* method wraps the raw pointer and calls
/// the C# override. Dispose frees the native object only when this wrapper owns it.
/// </summary>
public class HOpNavCube : HBaseOperator {
  /// <summary>
  /// Hands the base class the pointer converted to the base type, but keeps the original pointer in
  /// swigCPtr for calls made at this class's level. When cMemoryOwn is false, Dispose never deletes
  /// the native object.
  /// </summary>
  public HOpNavCube(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpNavCubeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native calls without
  /// a separate check.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpNavCube obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HOpNavCube() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two threads from both seeing a non-zero handle and deleting the native object
  /// twice. The ownership flag is cleared before the delete, so a repeated call or the finalizer
  /// running later cannot free the same object again. The handle is zeroed even for non-owned
  /// objects, so later calls see an empty wrapper.
  /// </summary>
  public override void Dispose() {  lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpNavCube(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Runs after this level's handle is cleared, so the base class can release its own view of
      // the same object.
      base.Dispose();
    }
  }

  /// <summary>
  /// The true argument gives this wrapper ownership of the new native object. SwigDirectorConnect
  /// must run after the native object exists, because it registers callbacks against swigCPtr.
  /// </summary>
  public HOpNavCube(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpNavCube__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form, with the native default used for the omitted capture
  /// argument.
  /// </summary>
  public HOpNavCube(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpNavCube__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same again, with native defaults for both flag arguments.
  /// </summary>
  public HOpNavCube(HBaseView view) : this(HCSMVOPINVOKE.new_HOpNavCube__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// For an exact HOpNavCube the ordinary virtual native call is used. For a subclass the explicit
  /// entry point runs this class's own implementation. That way an override that calls
  /// base.GetName() is not routed back into itself through the registered callback and made to
  /// loop.
  /// </summary>
  public override string GetName() {
    return (GetType() == typeof(HOpNavCube)) ? HCSMVOPINVOKE.HOpNavCube_GetName(swigCPtr) : HCSMVOPINVOKE.HOpNavCube_GetNameSwigExplicitHOpNavCube(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The type test works the same way as in GetName.
    int ret = (GetType() == typeof(HOpNavCube)) ? HCSMVOPINVOKE.HOpNavCube_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNavCube_OnLButtonDownSwigExplicitHOpNavCube(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception thrown inside a C# callback while native code was running is stored rather than
    // passed across the native boundary. It is rethrown here once control is back in C#.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone() {
    // The type test works the same way as in GetName.
    System.IntPtr cPtr = (GetType() == typeof(HOpNavCube)) ? HCSMVOPINVOKE.HOpNavCube_Clone(swigCPtr) : HCSMVOPINVOKE.HOpNavCube_CloneSwigExplicitHOpNavCube(swigCPtr);
    // The copy is wrapped as an HBaseOperator that does not own its native object, so disposing
    // that wrapper leaves the clone alive. A zero pointer becomes null.
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only methods that a subclass overrides get a delegate. Every other slot stays null, and the
  /// native side keeps its own behaviour for it. For a plain HOpNavCube no method is declared below
  /// HOpNavCube, so all slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each swigMethodTypesN array must list the parameter types of the method named beside it, so
    // the right overload is found. Index N must match the delegate type and the slot position in
    // the connect call.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpNavCube_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpNavCube_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpNavCube_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpNavCube_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpNavCube_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpNavCube_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpNavCube_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpNavCube_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpNavCube_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpNavCube_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpNavCube_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpNavCube_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpNavCube_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpNavCube_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpNavCube_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpNavCube_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpNavCube_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpNavCube_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpNavCube_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpNavCube_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpNavCube_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpNavCube_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpNavCube_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpNavCube_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpNavCube_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpNavCube_25(SwigDirectorOnTimer);
    // Argument order here is the slot order the native side expects. Reordering these arguments
    // would send an event to the wrong handler. The delegates stay in fields so the garbage
    // collector does not reclaim them while native code still holds them.
    HCSMVOPINVOKE.HOpNavCube_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the method with exactly the given parameter types on the runtime type, so the
    // most-derived override is found. Non-public members are searched too.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when the method is declared in a class below HOpNavCube. For
    // example, with class MyCube : HOpNavCube overriding OnTimer, the lookup returns
    // MyCube.OnTimer and MyCube is a subclass, so the answer is true. Methods declared in
    // HOpNavCube itself or its bases give false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpNavCube));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It returns the raw pointer of the listener that the C# override
  /// creates.
  /// </summary>
  private System.IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event wrapper is created with ownership false, because the native caller still owns the
  /// event. Disposing the wrapper therefore does not free it. The int result is passed straight
  /// back to the native dispatcher. The other event callbacks below follow the same pattern.
  /// </summary>
  private int SwigDirectorOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseMove(System.IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonUp(System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonDblClk(System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDown(System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonUp(System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDblClk(System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDown(System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonUp(System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDblClk(System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseWheel(System.IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyDown(System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyUp(System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesDown(System.IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesMove(System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesUp(System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Calls the virtual Clone, so a subclass override produces the copy. Only its raw pointer is
  /// returned to native code.
  /// </summary>
  private System.IntPtr SwigDirectorClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the override's result straight back to the native caller.
  /// </summary>
  private bool SwigDirectorOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The string returned by the override is handed back to native code.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  private int SwigDirectorOnLButtonDownAndMove(System.IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDownAndMove(System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDownAndMove(System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLRButtonDownAndMove(System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnNoButtonDownAndMove(System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Timer events arrive through the same event-wrapper type as input events and are wrapped the
  /// same way.
  /// </summary>
  private int SwigDirectorOnTimer(System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// This class's own handle to the native object, kept apart from the base class's converted
  /// pointer. It is zero after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holds the registered callback for slot 0, so it is not collected while native code can call
  /// it. It stays null when the subclass does not override that method. The fields below do the
  /// same for their slots.
  /// </summary>
  private SwigDelegateHOpNavCube_0 swigDelegate0;
  private SwigDelegateHOpNavCube_1 swigDelegate1;
  private SwigDelegateHOpNavCube_2 swigDelegate2;
  private SwigDelegateHOpNavCube_3 swigDelegate3;
  private SwigDelegateHOpNavCube_4 swigDelegate4;
  private SwigDelegateHOpNavCube_5 swigDelegate5;
  private SwigDelegateHOpNavCube_6 swigDelegate6;
  private SwigDelegateHOpNavCube_7 swigDelegate7;
  private SwigDelegateHOpNavCube_8 swigDelegate8;
  private SwigDelegateHOpNavCube_9 swigDelegate9;
  private SwigDelegateHOpNavCube_10 swigDelegate10;
  private SwigDelegateHOpNavCube_11 swigDelegate11;
  private SwigDelegateHOpNavCube_12 swigDelegate12;
  private SwigDelegateHOpNavCube_13 swigDelegate13;
  private SwigDelegateHOpNavCube_14 swigDelegate14;
  private SwigDelegateHOpNavCube_15 swigDelegate15;
  private SwigDelegateHOpNavCube_16 swigDelegate16;
  private SwigDelegateHOpNavCube_17 swigDelegate17;
  private SwigDelegateHOpNavCube_18 swigDelegate18;
  private SwigDelegateHOpNavCube_19 swigDelegate19;
  private SwigDelegateHOpNavCube_20 swigDelegate20;
  private SwigDelegateHOpNavCube_21 swigDelegate21;
  private SwigDelegateHOpNavCube_22 swigDelegate22;
  private SwigDelegateHOpNavCube_23 swigDelegate23;
  private SwigDelegateHOpNavCube_24 swigDelegate24;
  private SwigDelegateHOpNavCube_25 swigDelegate25;

  /// <summary>
  /// An empty array matches only the parameterless overload of the method named for slot 0.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  /// <summary>
  /// Matches the overload that takes a single HEventInfo, as do the other single-type arrays below.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes18 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes19 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(HEventInfo) };

  /// <summary>
  /// Slot 0 returns a raw pointer because native code receives the listener as an address, not as a
  /// managed object.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpNavCube_0();
  /// <summary>
  /// Event callbacks take the native event as a raw pointer and return an int status to the native
  /// dispatcher.
  /// </summary>
  public delegate int SwigDelegateHOpNavCube_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_16(System.IntPtr hevent);
  /// <summary>
  /// Clone returns the copy's raw pointer.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpNavCube_17();
  /// <summary>
  /// Returns the override's bool result directly.
  /// </summary>
  public delegate bool SwigDelegateHOpNavCube_18();
  /// <summary>
  /// Returns the name as a managed string.
  /// </summary>
  public delegate string SwigDelegateHOpNavCube_19();
  public delegate int SwigDelegateHOpNavCube_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_25(System.IntPtr hevent);
}
