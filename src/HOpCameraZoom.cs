/// <summary>
/// Wraps a native operator object and forwards its name, mouse-button handlers, light setting and
/// cloning to native entry points in HCSMVOPINVOKE. It also lets C# subclasses override virtual
/// methods that native code calls. Construction creates the native object and then calls
/// SwigDirectorConnect, which uses reflection to find each overridden method. For each override it
/// registers a delegate, so native calls on those methods come back into the C# override through
/// the SwigDirector methods. Ownership of the native object is tracked in swigCMemOwn and swigCPtr
/// and released once by Dispose, whether that is called directly or from the finalizer.
/// </summary>
public class HOpCameraZoom : HBaseOperator {
  /// <summary>
  /// Native pointer to this object as its own type, as opposed to the upcast pointer handed to the
  /// base class. Wrapping it in a HandleRef tied to this object keeps the wrapper reachable during
  /// each native call. Dispose resets it to a zero handle, which is how a repeated Dispose knows
  /// there is nothing left to delete.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These 26 delegate fields stay null unless the runtime type overrides the matching method. They
  /// are kept as fields so that any delegate handed to native code stays reachable as long as this
  /// object does. Their index matches the SwigDelegateHOpCameraZoom_N type, the swigMethodTypesN
  /// array and the argument position in HOpCameraZoom_director_connect.
  /// </summary>
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_0 swigDelegate0;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_1 swigDelegate1;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_2 swigDelegate2;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_3 swigDelegate3;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_4 swigDelegate4;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_5 swigDelegate5;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_6 swigDelegate6;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_7 swigDelegate7;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_8 swigDelegate8;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_9 swigDelegate9;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_10 swigDelegate10;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_11 swigDelegate11;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_12 swigDelegate12;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_13 swigDelegate13;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_14 swigDelegate14;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_15 swigDelegate15;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_16 swigDelegate16;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_17 swigDelegate17;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_18 swigDelegate18;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_19 swigDelegate19;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_20 swigDelegate20;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_21 swigDelegate21;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_22 swigDelegate22;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_23 swigDelegate23;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_24 swigDelegate24;
  private HOpCameraZoom.SwigDelegateHOpCameraZoom_25 swigDelegate25;

  /// <summary>
  /// The base receives the pointer converted by HOpCameraZoomUpcast, while this class keeps the raw
  /// pointer. cMemoryOwn decides whether Dispose deletes the native object: the public constructors
  /// pass true, and callers wrapping a pointer that something else owns should pass false.
  /// </summary>
  public HOpCameraZoom(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraZoomUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// call throwing on obj.swigCPtr.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HOpCameraZoom obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it goes through the same
  /// Dispose logic.
  /// </summary>
  ~HOpCameraZoom() {
    Dispose();
  }

  /// <summary>
  /// Everything runs under a lock on this wrapper, so a concurrent Dispose and finalizer cannot
  /// both delete the native object. The native delete happens only when the handle is non-zero and
  /// the wrapper owns the memory.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second call can never delete the
          // same object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraZoom(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the delete block. It also gives any
        // later native call through this wrapper a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once disposed there is nothing left for the finalizer to do, so finalization is switched
      // off. base.Dispose then releases whatever the base wrapper holds.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created with view's pointer and the two ints exactly as given, and this
  /// wrapper owns it. SwigDirectorConnect must run after the object exists, because it passes
  /// swigCPtr to native code.
  /// </summary>
  public HOpCameraZoom(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCameraZoom__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same sequence as the three-argument constructor, but through a separate native constructor
  /// that takes no DoCapture value.
  /// </summary>
  public HOpCameraZoom(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCameraZoom__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same sequence with only the view pointer. A null view reaches native code as a zero pointer
  /// through HBaseView.getCPtr.
  /// </summary>
  public HOpCameraZoom(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraZoom__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type is exactly HOpCameraZoom, the ordinary virtual native entry is used. For
  /// a subclass, the Explicit entry runs the native class's own implementation. A subclass override
  /// that calls base.GetName therefore does not go back through the director into itself and loop.
  /// </summary>
  public override string GetName() {
    string ret = (GetType () == typeof(HOpCameraZoom)) ? HCSMVOPINVOKE.HOpCameraZoom_GetName(swigCPtr) : HCSMVOPINVOKE.HOpCameraZoom_GetNameSwigExplicitHOpCameraZoom(swigCPtr);
    return ret;
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // Same exact-type check as GetName, choosing between the virtual and the Explicit native
    // entry.
    int ret = (GetType () == typeof(HOpCameraZoom)) ? HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDownSwigExplicitHOpCameraZoom(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception raised while native code ran, including one thrown inside a C# director
    // callback, is stored as pending. It is rethrown here only after control has returned to
    // managed code.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Dispatched the same way as OnLButtonDown, with the same pending-exception check afterwards.
    int ret = (GetType () == typeof(HOpCameraZoom)) ? HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDownAndMoveSwigExplicitHOpCameraZoom(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Dispatched the same way as OnLButtonDown, with the same pending-exception check afterwards.
    int ret = (GetType () == typeof(HOpCameraZoom)) ? HCSMVOPINVOKE.HOpCameraZoom_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoom_OnLButtonUpSwigExplicitHOpCameraZoom(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLightFollowsCamera(bool follow) {
    // Passes the flag straight to native code; nothing is cached on the C# side, so
    // GetLightFollowsCamera always reads the native value.
    HCSMVOPINVOKE.HOpCameraZoom_SetLightFollowsCamera(swigCPtr, follow);
  }

  public bool GetLightFollowsCamera() {
    bool ret = HCSMVOPINVOKE.HOpCameraZoom_GetLightFollowsCamera(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native copy comes back as a raw pointer and is wrapped as a plain HBaseOperator, not as an
  /// HOpCameraZoom. The wrapper does not own that pointer, so disposing it never deletes the native
  /// copy.
  /// </summary>
  public override HBaseOperator Clone() {
    global::System.IntPtr cPtr = (GetType () == typeof(HOpCameraZoom)) ? HCSMVOPINVOKE.HOpCameraZoom_Clone(swigCPtr) : HCSMVOPINVOKE.HOpCameraZoom_CloneSwigExplicitHOpCameraZoom(swigCPtr);
    // A zero pointer from native code becomes null instead of a wrapper around a null handle.
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Checks each of the 26 director methods in turn and creates a delegate only for those the
  /// runtime type overrides. It then hands all 26 fields, nulls included, to native code in one
  /// call. For example, a subclass that overrides only OnTimer ends up with swigDelegate25 set and
  /// the other 25 null. Native code presumably keeps its own behaviour for the null slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraZoom_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraZoom_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraZoom_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraZoom_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraZoom_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraZoom_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraZoom_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraZoom_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraZoom_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraZoom_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraZoom_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraZoom_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraZoom_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraZoom_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraZoom_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraZoom_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraZoom_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraZoom_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraZoom_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraZoom_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraZoom_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraZoom_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraZoom_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraZoom_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraZoom_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraZoom_25(SwigDirectorOnTimer);
    HCSMVOPINVOKE.HOpCameraZoom_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks the method up on the runtime type by name and by its exact parameter list, searching
    // public and non-public instance methods.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for HOpCameraZoom itself and for its ancestors. On a plain
    // HOpCameraZoom every check is therefore false and no delegates are created. If a subclass
    // overrides OnKeyUp, the declaring type is that subclass, so the check is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraZoom));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorCreateListenerManager() {
    // Whatever CreateListenerManager returns is given back to native code as a raw handle; a null
    // result becomes a zero pointer.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorOnLButtonDown(global::System.IntPtr hevent) {
    // The incoming native event is wrapped without ownership (false), so disposing or finalizing
    // the wrapper never frees the event, which stays owned by the caller.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseMove(global::System.IntPtr hevent) {
    // Wraps the event without ownership, as in SwigDirectorOnLButtonDown, and calls the C#
    // OnMouseMove.
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonUp(global::System.IntPtr hevent) {
    // Native code reaches the subclass override of OnLButtonUp through this callback.
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonDblClk(global::System.IntPtr hevent) {
    // The int result from the C# handler goes back to native code unchanged.
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDown(global::System.IntPtr hevent) {
    // Event wrapper created without ownership, as with every HEventInfo callback here.
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonUp(global::System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDblClk(global::System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDown(global::System.IntPtr hevent) {
    // Right-button handlers follow the same pattern as the left and middle ones.
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonUp(global::System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDblClk(global::System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseWheel(global::System.IntPtr hevent) {
    // Wheel events use the same HEventInfo wrapper type as button events.
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyDown(global::System.IntPtr hevent) {
    // Key events are also delivered as HEventInfo.
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyUp(global::System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesDown(global::System.IntPtr hevent) {
    // Touch callbacks wrap the event pointer the same way as mouse callbacks.
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesMove(global::System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesUp(global::System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  private global::System.IntPtr SwigDirectorClone() {
    // Called when a subclass overrides Clone. It returns the raw handle of the C# result, and a
    // null clone reaches native code as a zero pointer.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorOperatorStarted() {
    // Callback with no event argument; the bool goes straight back to native code.
    return OperatorStarted();
  }

  private string SwigDirectorGetName() {
    // Returns the override's string to native code for marshalling.
    return GetName();
  }

  private int SwigDirectorOnLButtonDownAndMove(global::System.IntPtr hevent) {
    // Drag callbacks for the left, middle, right, left-plus-right and no-button cases all wrap the
    // event without ownership.
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDownAndMove(global::System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDownAndMove(global::System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLRButtonDownAndMove(global::System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnNoButtonDownAndMove(global::System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTimer(global::System.IntPtr hevent) {
    // Last of the callbacks; it matches swigDelegate25 and swigMethodTypes25.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Each delegate signature has to match the callback shape native code expects at that argument
  /// position. Event callbacks take the raw event pointer and return an int. Slots 0 and 17 return
  /// a pointer, 18 returns a bool and 19 returns a string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateHOpCameraZoom_0();
  public delegate int SwigDelegateHOpCameraZoom_1(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_2(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_3(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_4(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_5(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_6(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_7(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_8(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_9(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_10(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_11(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_12(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_13(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_14(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_15(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_16(global::System.IntPtr hevent);
  public delegate global::System.IntPtr SwigDelegateHOpCameraZoom_17();
  public delegate bool SwigDelegateHOpCameraZoom_18();
  public delegate string SwigDelegateHOpCameraZoom_19();
  public delegate int SwigDelegateHOpCameraZoom_20(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_21(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_22(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_23(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_24(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_25(global::System.IntPtr hevent);

  /// <summary>
  /// These arrays give the exact parameter lists used in the reflection lookup. The slots for
  /// CreateListenerManager, Clone, OperatorStarted and GetName are empty arrays because those
  /// methods take no arguments. A lookup only matches an override whose parameters are exactly
  /// these types.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(HEventInfo) };
}
