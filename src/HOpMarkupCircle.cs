/// <summary>
/// Wraps a native circle markup operator and lets managed subclasses override its virtual event
/// handlers. Each public constructor creates the native object and then runs SwigDirectorConnect.
/// That method uses reflection to find which virtual methods the runtime type overrides and hands
/// matching delegates to native code. Native code then calls back through the SwigDirector methods
/// into those overrides. GetName, OnLButtonUp and Clone each choose between two native entry points
/// depending on whether the instance is exactly HOpMarkupCircle.
/// </summary>
public class HOpMarkupCircle : HOpConstructCircle {
    /// <summary>
    /// Holds the pointer typed as this class; the base constructor receives a separately upcast
    /// pointer, and this one is what the HOpMarkupCircle-specific calls use.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// HOpMarkupCircleUpcast converts the pointer for the base class, whose address may differ.
    /// Keeping the raw pointer here and the upcast one in the base lets each level call native code
    /// with the pointer type it expects.
    /// </summary>
    public HOpMarkupCircle(nint cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupCircleUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null operator maps to a zero handle, which native code receives as a null pointer.
    /// </summary>
    public static System.Runtime.InteropServices.HandleRef getCPtr(HOpMarkupCircle obj) {
        if (obj != null) return obj.swigCPtr;
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }

    /// <summary>
    /// Only runs if no explicit Dispose happened first, because Dispose calls SuppressFinalize.
    /// </summary>
    ~HOpMarkupCircle() {
        Dispose();
    }


    /// <summary>
    /// swigCMemOwn is inherited and is cleared before the native delete, so it already reads false
    /// when base.Dispose runs. The zeroed handle makes a repeat call skip this class's delete.
    /// </summary>
    public override void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HCSMVOPINVOKE.delete_HOpMarkupCircle(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The pointer constructor must set swigCPtr before SwigDirectorConnect runs, because that
    /// method passes swigCPtr to native code. By then GetType() already reports the most-derived
    /// class, which the override detection relies on.
    /// </summary>
    public HOpMarkupCircle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupCircle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// The shorter overloads call separate native constructors that take fewer arguments; no value
    /// for the omitted arguments is chosen in this wrapper.
    /// </summary>
    public HOpMarkupCircle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupCircle__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
      SwigDirectorConnect();
    }

    public HOpMarkupCircle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupCircle__SWIG_2(HBaseView.getCPtr(view)), true) {
      SwigDirectorConnect();
    }

    public override string GetName() {
      // An exact HOpMarkupCircle uses the ordinary native call. A subclass instance uses the
      // SwigExplicit entry point, which runs this class's native implementation directly. That way
      // a subclass override calling base.GetName() reaches native code instead of being dispatched
      // back into itself.
      string ret = (GetType() == typeof(HOpMarkupCircle)) ? HCSMVOPINVOKE.HOpMarkupCircle_GetName(swigCPtr) : HCSMVOPINVOKE.HOpMarkupCircle_GetNameSwigExplicitHOpMarkupCircle(swigCPtr);
      return ret;
    }

    public override int OnLButtonUp(HEventInfo hevent) {
      int ret = (GetType() == typeof(HOpMarkupCircle)) ? HCSMVOPINVOKE.HOpMarkupCircle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupCircle_OnLButtonUpSwigExplicitHOpMarkupCircle(swigCPtr, HEventInfo.getCPtr(hevent));
      // An exception raised in managed code while native code ran, such as inside a director
      // callback, is held as pending and rethrown here to the caller.
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override HBaseOperator Clone() {
      // The clone is wrapped as a plain HBaseOperator with ownership false. Disposing the returned
      // wrapper does not delete the clone, and its managed type is not HOpMarkupCircle.
      nint cPtr = (GetType() == typeof(HOpMarkupCircle)) ? HCSMVOPINVOKE.HOpMarkupCircle_Clone(swigCPtr) : HCSMVOPINVOKE.HOpMarkupCircle_CloneSwigExplicitHOpMarkupCircle(swigCPtr);
      HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Each delegate type matches one native callback signature. Event callbacks take the raw event
    /// pointer and return int; the parameterless ones return a pointer, a bool or a string. The
    /// numeric suffix links each type to the swigDelegate field and swigMethodTypes array with the
    /// same number.
    /// </summary>
    public delegate nint SwigDelegateHOpMarkupCircle_0();
    public delegate int SwigDelegateHOpMarkupCircle_1(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_10(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_11(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_12(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_13(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_14(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_15(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_16(nint hevent);
    public delegate nint SwigDelegateHOpMarkupCircle_17();
    public delegate bool SwigDelegateHOpMarkupCircle_18();
    public delegate string SwigDelegateHOpMarkupCircle_19();
    public delegate int SwigDelegateHOpMarkupCircle_2(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_20(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_21(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_22(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_23(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_24(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_25(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_3(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_4(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_5(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_6(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_7(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_8(nint hevent);
    public delegate int SwigDelegateHOpMarkupCircle_9(nint hevent);

    /// <summary>
    /// These fields keep the delegates reachable for the object's lifetime, because native code
    /// holds only function pointers made from them and a collected delegate would leave those
    /// pointers dangling. Slots for methods that are not overridden stay null.
    /// </summary>
    private SwigDelegateHOpMarkupCircle_0 swigDelegate0;
    private SwigDelegateHOpMarkupCircle_1 swigDelegate1;
    private SwigDelegateHOpMarkupCircle_2 swigDelegate2;
    private SwigDelegateHOpMarkupCircle_3 swigDelegate3;
    private SwigDelegateHOpMarkupCircle_4 swigDelegate4;
    private SwigDelegateHOpMarkupCircle_5 swigDelegate5;
    private SwigDelegateHOpMarkupCircle_6 swigDelegate6;
    private SwigDelegateHOpMarkupCircle_7 swigDelegate7;
    private SwigDelegateHOpMarkupCircle_8 swigDelegate8;
    private SwigDelegateHOpMarkupCircle_9 swigDelegate9;
    private SwigDelegateHOpMarkupCircle_10 swigDelegate10;
    private SwigDelegateHOpMarkupCircle_11 swigDelegate11;
    private SwigDelegateHOpMarkupCircle_12 swigDelegate12;
    private SwigDelegateHOpMarkupCircle_13 swigDelegate13;
    private SwigDelegateHOpMarkupCircle_14 swigDelegate14;
    private SwigDelegateHOpMarkupCircle_15 swigDelegate15;
    private SwigDelegateHOpMarkupCircle_16 swigDelegate16;
    private SwigDelegateHOpMarkupCircle_17 swigDelegate17;
    private SwigDelegateHOpMarkupCircle_18 swigDelegate18;
    private SwigDelegateHOpMarkupCircle_19 swigDelegate19;
    private SwigDelegateHOpMarkupCircle_20 swigDelegate20;
    private SwigDelegateHOpMarkupCircle_21 swigDelegate21;
    private SwigDelegateHOpMarkupCircle_22 swigDelegate22;
    private SwigDelegateHOpMarkupCircle_23 swigDelegate23;
    private SwigDelegateHOpMarkupCircle_24 swigDelegate24;
    private SwigDelegateHOpMarkupCircle_25 swigDelegate25;

    /// <summary>
    /// For each of the 26 overridable methods, a delegate is created only when the runtime type
    /// declares its own override; null is passed for the rest. For example, a subclass that
    /// overrides only OnMouseMove(HEventInfo) gets swigDelegate2 set, and the other 25 slots go to
    /// native code as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateHOpMarkupCircle_0(SwigDirectorCreateListenerManager);
      if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateHOpMarkupCircle_1(SwigDirectorOnLButtonDown);
      if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateHOpMarkupCircle_2(SwigDirectorOnMouseMove);
      if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateHOpMarkupCircle_3(SwigDirectorOnLButtonUp);
      if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateHOpMarkupCircle_4(SwigDirectorOnLButtonDblClk);
      if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateHOpMarkupCircle_5(SwigDirectorOnMButtonDown);
      if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateHOpMarkupCircle_6(SwigDirectorOnMButtonUp);
      if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateHOpMarkupCircle_7(SwigDirectorOnMButtonDblClk);
      if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateHOpMarkupCircle_8(SwigDirectorOnRButtonDown);
      if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateHOpMarkupCircle_9(SwigDirectorOnRButtonUp);
      if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateHOpMarkupCircle_10(SwigDirectorOnRButtonDblClk);
      if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateHOpMarkupCircle_11(SwigDirectorOnMouseWheel);
      if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateHOpMarkupCircle_12(SwigDirectorOnKeyDown);
      if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateHOpMarkupCircle_13(SwigDirectorOnKeyUp);
      if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateHOpMarkupCircle_14(SwigDirectorOnTouchesDown);
      if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateHOpMarkupCircle_15(SwigDirectorOnTouchesMove);
      if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateHOpMarkupCircle_16(SwigDirectorOnTouchesUp);
      if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateHOpMarkupCircle_17(SwigDirectorClone);
      if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateHOpMarkupCircle_18(SwigDirectorOperatorStarted);
      if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateHOpMarkupCircle_19(SwigDirectorGetName);
      if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateHOpMarkupCircle_20(SwigDirectorOnLButtonDownAndMove);
      if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateHOpMarkupCircle_21(SwigDirectorOnMButtonDownAndMove);
      if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateHOpMarkupCircle_22(SwigDirectorOnRButtonDownAndMove);
      if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateHOpMarkupCircle_23(SwigDirectorOnLRButtonDownAndMove);
      if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateHOpMarkupCircle_24(SwigDirectorOnNoButtonDownAndMove);
      if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateHOpMarkupCircle_25(SwigDirectorOnTimer);
      // The 26 slots are passed in fixed order 0 through 25, and that order must line up with the
      // native parameter order; the numbering does not follow declaration order, since GetName is
      // slot 19.
      HCSMVOPINVOKE.HOpMarkupCircle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
    }

    /// <summary>
    /// GetMethod searches the runtime type for an instance method with this exact name and exact
    /// parameter types, public or not, and finds the most-derived declaration. IsSubclassOf is
    /// false for HOpMarkupCircle itself, so the result is true only when a class below it declares
    /// the method. On a plain HOpMarkupCircle, GetName resolves to HOpMarkupCircle's own
    /// declaration and gives false. On a subclass overriding OnTimer(HEventInfo), the declaring
    /// type is that subclass and gives true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupCircle));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Returns the native pointer behind the listener manager that the managed override creates; a
    /// null result becomes a zero handle, so native code receives a null pointer.
    /// </summary>
    private nint SwigDirectorCreateListenerManager() {
      return HEventListener.getCPtr(CreateListenerManager()).Handle;
    }

    /// <summary>
    /// Native code calls this with a raw event pointer. Wrapping it with ownership false means the
    /// temporary HEventInfo never deletes the event, which stays with the native caller. Every
    /// event thunk below follows the same pattern and differs only in the virtual method it
    /// forwards to.
    /// </summary>
    private int SwigDirectorOnLButtonDown(nint hevent) {
      return OnLButtonDown(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnMouseMove(nint hevent) {
      return OnMouseMove(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnLButtonUp(nint hevent) {
      return OnLButtonUp(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnLButtonDblClk(nint hevent) {
      return OnLButtonDblClk(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnMButtonDown(nint hevent) {
      return OnMButtonDown(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnMButtonUp(nint hevent) {
      return OnMButtonUp(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnMButtonDblClk(nint hevent) {
      return OnMButtonDblClk(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnRButtonDown(nint hevent) {
      return OnRButtonDown(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnRButtonUp(nint hevent) {
      return OnRButtonUp(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnRButtonDblClk(nint hevent) {
      return OnRButtonDblClk(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnMouseWheel(nint hevent) {
      return OnMouseWheel(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnKeyDown(nint hevent) {
      return OnKeyDown(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnKeyUp(nint hevent) {
      return OnKeyUp(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnTouchesDown(nint hevent) {
      return OnTouchesDown(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnTouchesMove(nint hevent) {
      return OnTouchesMove(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnTouchesUp(nint hevent) {
      return OnTouchesUp(new HEventInfo(hevent, false));
    }

    /// <summary>
    /// Hands back the pointer of the operator that Clone returns, or zero when Clone returns null;
    /// this thunk leaves the returned wrapper's ownership setting unchanged.
    /// </summary>
    private nint SwigDirectorClone() {
      return HBaseOperator.getCPtr(Clone()).Handle;
    }

    /// <summary>
    /// The parameterless callbacks need no wrapping; their bool and string results go back through
    /// the delegate's default marshaling.
    /// </summary>
    private bool SwigDirectorOperatorStarted() {
      return OperatorStarted();
    }

    private string SwigDirectorGetName() {
      return GetName();
    }

    /// <summary>
    /// The DownAndMove thunks, like the others, build a non-owning HEventInfo and return the
    /// override's int unchanged.
    /// </summary>
    private int SwigDirectorOnLButtonDownAndMove(nint hevent) {
      return OnLButtonDownAndMove(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnMButtonDownAndMove(nint hevent) {
      return OnMButtonDownAndMove(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnRButtonDownAndMove(nint hevent) {
      return OnRButtonDownAndMove(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnLRButtonDownAndMove(nint hevent) {
      return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
    }

    private int SwigDirectorOnNoButtonDownAndMove(nint hevent) {
      return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
    }

    /// <summary>
    /// OnTimer also receives its data as a non-owning HEventInfo wrapper.
    /// </summary>
    private int SwigDirectorOnTimer(nint hevent) {
      return OnTimer(new HEventInfo(hevent, false));
    }

    /// <summary>
    /// These are the parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates.
    /// The match is exact, so an overload with different parameters is not found and its delegate
    /// stays null.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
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
    /// <summary>
    /// Slots 17 to 19 (Clone, OperatorStarted, GetName) are empty, like slot 0, because those
    /// methods take no arguments.
    /// </summary>
    private static System.Type[] swigMethodTypes17 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes18 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes19 = new System.Type[] {  };
    /// <summary>
    /// Slots 20 to 25 each take one HEventInfo, matching the int(nint hevent) delegates with the
    /// same numbers.
    /// </summary>
    private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(HEventInfo) };
    private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(HEventInfo) };
    private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(HEventInfo) };
    private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(HEventInfo) };
    private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(HEventInfo) };
    private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(HEventInfo) };
}
