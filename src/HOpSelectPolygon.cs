/// <summary>
/// Wraps a native polygon-selection operator held through a raw pointer, and forwards every call
/// through HCSMVOPINVOKE. The public constructors create the native object and own it, then
/// SwigDirectorConnect uses reflection on the runtime type to find which virtual methods a managed
/// subclass overrides, and hands the native side one callback delegate per overridden method.
/// Native code then reaches those overrides through the private SwigDirector* methods, each of
/// which wraps raw pointers in non-owning managed objects. The public overrides pick the virtual or
/// the explicit native entry point by comparing the runtime type with this class, so that a
/// subclass calling base reaches this class's own native implementation. Dispose deletes the native
/// object only while this wrapper owns it.
/// </summary>
public class HOpSelectPolygon : HOpConstructPolyline {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable for the length of each
  /// native call. Dispose resets it to a zero handle, and the managed methods keep passing it after
  /// that.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so the garbage collector cannot collect them while native
  /// code still holds them as callbacks. A field stays null when the subclass does not override the
  /// matching method.
  /// </summary>
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_0 swigDelegate0;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_1 swigDelegate1;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_2 swigDelegate2;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_3 swigDelegate3;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_4 swigDelegate4;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_5 swigDelegate5;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_6 swigDelegate6;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_7 swigDelegate7;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_8 swigDelegate8;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_9 swigDelegate9;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_10 swigDelegate10;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_11 swigDelegate11;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_12 swigDelegate12;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_13 swigDelegate13;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_14 swigDelegate14;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_15 swigDelegate15;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_16 swigDelegate16;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_17 swigDelegate17;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_18 swigDelegate18;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_19 swigDelegate19;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_20 swigDelegate20;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_21 swigDelegate21;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_22 swigDelegate22;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_23 swigDelegate23;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_24 swigDelegate24;
  private HOpSelectPolygon.SwigDelegateHOpSelectPolygon_25 swigDelegate25;
  
  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks. The base class gets the pointer
  /// converted by the upcast call rather than cPtr itself, while this class keeps cPtr. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public HOpSelectPolygon(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpSelectPolygonUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing on a null reference.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpSelectPolygon obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same path as an explicit Dispose, so an owned native object is still
  /// deleted when the wrapper is collected undisposed.
  /// </summary>
  ~HOpSelectPolygon() {
    Dispose();
  }

   /// <summary>
   /// The lock serializes Dispose with itself. Clearing swigCMemOwn before the delete call, and
   /// zeroing the handle afterwards, makes a second Dispose or the later finalizer skip the delete,
   /// so the native object is deleted only once. SuppressFinalize and base.Dispose run on every
   /// call, even when the handle is already zero.
   /// </summary>
   public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpSelectPolygon(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned (true), so this wrapper deletes it. SwigDirectorConnect must
  /// run after the pointer is stored, because it registers callbacks on swigCPtr. DoRepeat and
  /// DoCapture pass through unchanged.
  /// </summary>
  public HOpSelectPolygon(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpSelectPolygon__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Like the three-argument constructor but omits DoCapture, so the native overload supplies that
  /// value.
  /// </summary>
  public HOpSelectPolygon(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpSelectPolygon__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes only the view. DoRepeat and DoCapture are left to the native overload.
  /// </summary>
  public HOpSelectPolygon(HBaseView view) : this(HCSMVOPINVOKE.new_HOpSelectPolygon__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An exact HOpSelectPolygon uses normal native dispatch. A subclass instance uses the explicit
  /// entry point, which runs this class's native GetName instead of dispatching back through the
  /// callback into the subclass override.
  /// </summary>
  public override string GetName() { 
    string ret = (this.GetType () == typeof (HOpSelectPolygon)) ? HCSMVOPINVOKE.HOpSelectPolygon_GetName(swigCPtr) : HCSMVOPINVOKE.HOpSelectPolygon_GetNameSwigExplicitHOpSelectPolygon(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result wraps the native clone with ownership false, so disposing it never deletes that
  /// clone. Its static type is HBaseOperator, not HOpSelectPolygon. A zero pointer from native code
  /// becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (this.GetType () == typeof (HOpSelectPolygon)) ? HCSMVOPINVOKE.HOpSelectPolygon_Clone(swigCPtr) : HCSMVOPINVOKE.HOpSelectPolygon_CloneSwigExplicitHOpSelectPolygon(swigCPtr);
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as GetName. A managed exception thrown inside a callback during the
  /// native call is held as pending, and it is rethrown here once control is back in managed code.
  /// </summary>
  public override int OnLButtonDblClk(HEventInfo hevent) { 
    int ret = (this.GetType () == typeof (HOpSelectPolygon)) ? HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDblClkSwigExplicitHOpSelectPolygon(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch and rethrow rule as OnLButtonDblClk. An exception raised by a managed callback
  /// during the press surfaces from this call.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) { 
    int ret = (this.GetType () == typeof (HOpSelectPolygon)) ? HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDownSwigExplicitHOpSelectPolygon(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks 26 virtual methods, indexes 0 to 25. Each index pairs a method name, its
  /// swigMethodTypes array and its delegate type. The delegates go to native code in that fixed
  /// order, so adding, removing or reordering an entry must keep all three and the director_connect
  /// argument list aligned. A null delegate leaves the native implementation in use for that
  /// method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpSelectPolygon_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpSelectPolygon_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpSelectPolygon_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpSelectPolygon_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpSelectPolygon_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpSelectPolygon_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpSelectPolygon_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpSelectPolygon_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpSelectPolygon_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpSelectPolygon_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpSelectPolygon_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpSelectPolygon_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpSelectPolygon_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpSelectPolygon_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpSelectPolygon_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpSelectPolygon_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpSelectPolygon_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpSelectPolygon_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpSelectPolygon_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpSelectPolygon_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpSelectPolygon_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpSelectPolygon_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpSelectPolygon_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpSelectPolygon_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpSelectPolygon_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpSelectPolygon_25(SwigDirectorOnTimer);
    HCSMVOPINVOKE.HOpSelectPolygon_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, including non-public instance methods,
  /// on the runtime type. IsSubclassOf is false for the type itself, so it returns true only when
  /// the method is declared in a class deriving from HOpSelectPolygon. For example, with class MyOp
  /// : HOpSelectPolygon overriding OnMouseMove, DeclaringType is MyOp and the result is true. For a
  /// plain HOpSelectPolygon, DeclaringType is HOpSelectPolygon or a base class, and the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpSelectPolygon));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code receives only the raw pointer of the listener that CreateListenerManager returns.
  /// The managed wrapper itself does not pass back.
  /// </summary>
  private System.IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event pointer belongs to the native caller, so it is wrapped with ownership false and the
  /// wrapper never deletes it. The int result goes back to native code unchanged. The event
  /// callbacks down to SwigDirectorOnTimer follow this same pattern.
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
  /// Hands native code the raw pointer behind the managed Clone result, so the override decides
  /// which native object the clone is.
  /// </summary>
  private System.IntPtr SwigDirectorClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Forwards the managed OperatorStarted result directly to native code. Native code marshals the
  /// bool back on its side.
  /// </summary>
  private bool SwigDirectorOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Returns the managed name string, which the interop layer marshals to native code.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  /// <summary>
  /// The DownAndMove variants differ only in which managed handler they call. The button state is
  /// decided by native code before it picks the callback.
  /// </summary>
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
  /// The timer callback also receives an event pointer it does not own, wrapped the same way as the
  /// mouse and key events.
  /// </summary>
  private int SwigDirectorOnTimer(System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookup, indexed like the delegates. An empty array matches
  /// the parameterless methods at indexes 0, 17, 18 and 19. The other indexes match a single
  /// HEventInfo parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {};
  private static System.Type[] swigMethodTypes1 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes2 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes3 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes4 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes5 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes6 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes7 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes8 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes9 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes10 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes11 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes12 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes13 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes14 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes15 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes16 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes17 = new System.Type[] {};
  private static System.Type[] swigMethodTypes18 = new System.Type[] {};
  private static System.Type[] swigMethodTypes19 = new System.Type[] {};
  private static System.Type[] swigMethodTypes20 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes21 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes22 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes23 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes24 = new System.Type[] {typeof(HEventInfo)};
  private static System.Type[] swigMethodTypes25 = new System.Type[] {typeof(HEventInfo)};
  /// <summary>
  /// Callback signatures seen by native code. Object arguments and results cross as IntPtr, and
  /// event handlers return int.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpSelectPolygon_0();
  public delegate int SwigDelegateHOpSelectPolygon_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_16(System.IntPtr hevent);
  /// <summary>
  /// Index 17 returns the clone's raw pointer, 18 a bool for OperatorStarted, and 19 the name
  /// string. These must match the order SwigDirectorConnect uses.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpSelectPolygon_17();
  public delegate bool SwigDelegateHOpSelectPolygon_18();
  public delegate string SwigDelegateHOpSelectPolygon_19();
  public delegate int SwigDelegateHOpSelectPolygon_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_25(System.IntPtr hevent);
}
