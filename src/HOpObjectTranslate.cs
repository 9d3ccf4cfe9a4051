/// <summary>
/// Wraps a native object-translation operator so that .NET code can create it, drive its mouse
/// handlers and read or write its point and flag fields, with every call forwarded through
/// HCSMVOPINVOKE to the native instance held in swigCPtr. The public constructors build the native
/// object, take ownership of it and then call SwigDirectorConnect. That method uses reflection to
/// find which virtual methods a subclass overrides and registers callback delegates only for those,
/// so native code can call back into .NET overrides. Each virtual wrapper checks the runtime type
/// to pick between the native virtual entry and the explicit non-virtual one. Dispose releases the
/// native object once, and the finalizer calls it as a fallback.
/// </summary>
public class HOpObjectTranslate : HBaseOperator {
  /// <summary>
  /// Native pointer for this wrapper; all calls below pass it, and Dispose sets it to a zero handle
  /// once the object is released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 to swigDelegate25 keep the callback delegates reachable for as long as
  /// this object lives, because native code keeps only their function pointers and a collected
  /// delegate would leave those pointers dangling; a field stays null when the matching method is
  /// not overridden.
  /// </summary>
  private SwigDelegateHOpObjectTranslate_0 swigDelegate0;
  private SwigDelegateHOpObjectTranslate_1 swigDelegate1;
  private SwigDelegateHOpObjectTranslate_2 swigDelegate2;
  private SwigDelegateHOpObjectTranslate_3 swigDelegate3;
  private SwigDelegateHOpObjectTranslate_4 swigDelegate4;
  private SwigDelegateHOpObjectTranslate_5 swigDelegate5;
  private SwigDelegateHOpObjectTranslate_6 swigDelegate6;
  private SwigDelegateHOpObjectTranslate_7 swigDelegate7;
  private SwigDelegateHOpObjectTranslate_8 swigDelegate8;
  private SwigDelegateHOpObjectTranslate_9 swigDelegate9;
  private SwigDelegateHOpObjectTranslate_10 swigDelegate10;
  private SwigDelegateHOpObjectTranslate_11 swigDelegate11;
  private SwigDelegateHOpObjectTranslate_12 swigDelegate12;
  private SwigDelegateHOpObjectTranslate_13 swigDelegate13;
  private SwigDelegateHOpObjectTranslate_14 swigDelegate14;
  private SwigDelegateHOpObjectTranslate_15 swigDelegate15;
  private SwigDelegateHOpObjectTranslate_16 swigDelegate16;
  private SwigDelegateHOpObjectTranslate_17 swigDelegate17;
  private SwigDelegateHOpObjectTranslate_18 swigDelegate18;
  private SwigDelegateHOpObjectTranslate_19 swigDelegate19;
  private SwigDelegateHOpObjectTranslate_20 swigDelegate20;
  private SwigDelegateHOpObjectTranslate_21 swigDelegate21;
  private SwigDelegateHOpObjectTranslate_22 swigDelegate22;
  private SwigDelegateHOpObjectTranslate_23 swigDelegate23;
  private SwigDelegateHOpObjectTranslate_24 swigDelegate24;
  private SwigDelegateHOpObjectTranslate_25 swigDelegate25;

  /// <summary>
  /// Passes the base class a pointer converted by HOpObjectTranslateUpcast, but keeps the raw
  /// pointer here, because the native entry points for this class expect their own type's pointer.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpObjectTranslate(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpObjectTranslateUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper so callers can pass a missing operator without a null
  /// check.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpObjectTranslate obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~HOpObjectTranslate() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: the lock serialises callers, and after the first run the handle
  /// is zero, so the native delete is skipped. Base cleanup still runs on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a later call cannot delete the same
          // object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpObjectTranslate(swigCPtr);
        }
        // The handle is cleared even when this wrapper never owned the native object, so the
        // wrapper cannot reach memory it does not manage.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native operator owned by this wrapper, passing the view's native pointer and both
  /// int flags. SwigDirectorConnect runs in the body because it needs swigCPtr, which the chained
  /// constructor has just set.
  /// </summary>
  public HOpObjectTranslate(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpObjectTranslate__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument constructor, but leaves DoCapture to the native overload.
  /// </summary>
  public HOpObjectTranslate(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpObjectTranslate__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same again, leaving both flags to the native overload.
  /// </summary>
  public HOpObjectTranslate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpObjectTranslate__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An instance of exactly this type calls the native virtual entry. A subclass instance calls the
  /// explicit entry, which runs this class's native code directly. Otherwise a subclass override
  /// that calls base.GetName would go back through the registered callback into itself without end.
  /// </summary>
  public override string GetName() {
    string ret = (GetType() == typeof(HOpObjectTranslate)) ? HCSMVOPINVOKE.HOpObjectTranslate_GetName(swigCPtr) : HCSMVOPINVOKE.HOpObjectTranslate_GetNameSwigExplicitHOpObjectTranslate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the same type check as GetName. After the native call returns, any .NET exception that a
  /// callback recorded during the call is rethrown here.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectTranslate)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDownSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent));
    // A callback cannot throw across the native frame, so the exception is held as pending until
    // control returns to .NET.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch and exception handling as OnLButtonDown, for drag moves with the left button
  /// held.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectTranslate)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDownAndMoveSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for releasing the left button.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectTranslate)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonUpSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for a left double-click.
  /// </summary>
  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectTranslate)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDblClkSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes the native field directly; no copy is kept in .NET.
  /// </summary>
  public HPoint m_ptRecent {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecent_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecent_get(swigCPtr);
      // The wrapper is created with ownership false, so disposing the returned HPoint leaves the
      // native field alone. A zero pointer gives null.
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same access pattern as m_ptRecent, for a second native point field.
  /// </summary>
  public HPoint m_ptRecentVP {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecentVP_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecentVP_get(swigCPtr);
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same exact-type dispatch as the event handlers. The native result is wrapped as a
  /// plain HBaseOperator that does not own it, and a zero pointer returns null.
  /// </summary>
  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (GetType() == typeof(HOpObjectTranslate)) ? HCSMVOPINVOKE.HOpObjectTranslate_Clone(swigCPtr) : HCSMVOPINVOKE.HOpObjectTranslate_CloneSwigExplicitHOpObjectTranslate(swigCPtr);
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards to the native Init, with no checks on the .NET side.
  /// </summary>
  protected void Init() {
    HCSMVOPINVOKE.HOpObjectTranslate_Init(swigCPtr);
  }

  /// <summary>
  /// Forwards to the native Cleanup, with no checks on the .NET side.
  /// </summary>
  protected void Cleanup() {
    HCSMVOPINVOKE.HOpObjectTranslate_Cleanup(swigCPtr);
  }

  /// <summary>
  /// Hands the event pointer, key_count and both arrays to native code as they are, returns the
  /// native int result, and rethrows any pending callback exception.
  /// </summary>
  protected int GetMatrix(HEventInfo hevent, int key_count, long[] full_path_keys, float[] matrix_out) {
    int ret = HCSMVOPINVOKE.HOpObjectTranslate_GetMatrix(swigCPtr, HEventInfo.getCPtr(hevent), key_count, full_path_keys, matrix_out);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the event to native code, returns its int result, and rethrows any pending callback
  /// exception.
  /// </summary>
  protected int UpdateMousePos(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HOpObjectTranslate_UpdateMousePos(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set crosses into native code, so the value is always the native field's current
  /// state.
  /// </summary>
  protected bool m_bTemporarySelection {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_bTemporarySelection_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpObjectTranslate_m_bTemporarySelection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same direct native access as m_bTemporarySelection.
  /// </summary>
  protected bool m_bInitialMatrix {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_bInitialMatrix_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpObjectTranslate_m_bInitialMatrix_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same access pattern as m_ptRecent: a non-owning wrapper, or null when the native pointer is
  /// zero.
  /// </summary>
  protected HPoint m_ptLast {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_ptLast_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectTranslate_m_ptLast_get(swigCPtr);
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each index ties together one method name, the matching swigMethodTypes array, one delegate
  /// type and one argument position in director_connect, so all four must stay in step. For
  /// example, index 1 pairs "OnLButtonDown" with swigMethodTypes1 and swigDelegate1. Only methods
  /// found overridden get a delegate. The other arguments are null, and native code then keeps its
  /// own behaviour for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpObjectTranslate_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpObjectTranslate_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpObjectTranslate_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpObjectTranslate_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpObjectTranslate_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpObjectTranslate_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpObjectTranslate_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpObjectTranslate_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpObjectTranslate_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpObjectTranslate_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpObjectTranslate_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpObjectTranslate_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpObjectTranslate_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpObjectTranslate_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpObjectTranslate_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpObjectTranslate_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpObjectTranslate_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpObjectTranslate_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpObjectTranslate_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpObjectTranslate_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpObjectTranslate_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpObjectTranslate_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpObjectTranslate_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpObjectTranslate_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpObjectTranslate_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpObjectTranslate_25(SwigDirectorOnTimer);
    HCSMVOPINVOKE.HOpObjectTranslate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the method with the given name and parameter types, public or not, on the runtime
  /// type. It returns true only when the declaring type is a proper subclass of HOpObjectTranslate.
  /// For a plain HOpObjectTranslate, OnLButtonDown is declared by this class itself, and
  /// IsSubclassOf(self) is false. For a subclass overriding it, the declaring type is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpObjectTranslate));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Returns only the raw native handle of the listener that the override creates; no .NET wrapper
  /// is passed back.
  /// </summary>
  private System.IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming event pointer without taking ownership, so the
  /// native event is not freed, then calls the virtual method, which reaches the .NET override.
  /// </summary>
  private int SwigDirectorOnLButtonDown(System.IntPtr hevent) {
    return (int)OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Same pattern, for mouse moves.
  /// </summary>
  private int SwigDirectorOnMouseMove(System.IntPtr hevent) {
    return (int)OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonUp(System.IntPtr hevent) {
    return (int)OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonDblClk(System.IntPtr hevent) {
    return (int)OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Middle-button callbacks follow the same non-owning wrap-and-dispatch pattern.
  /// </summary>
  private int SwigDirectorOnMButtonDown(System.IntPtr hevent) {
    return (int)OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonUp(System.IntPtr hevent) {
    return (int)OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDblClk(System.IntPtr hevent) {
    return (int)OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Right-button callbacks follow the same pattern.
  /// </summary>
  private int SwigDirectorOnRButtonDown(System.IntPtr hevent) {
    return (int)OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonUp(System.IntPtr hevent) {
    return (int)OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDblClk(System.IntPtr hevent) {
    return (int)OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Wheel and key callbacks follow the same pattern.
  /// </summary>
  private int SwigDirectorOnMouseWheel(System.IntPtr hevent) {
    return (int)OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyDown(System.IntPtr hevent) {
    return (int)OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyUp(System.IntPtr hevent) {
    return (int)OnKeyUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Touch callbacks follow the same pattern.
  /// </summary>
  private int SwigDirectorOnTouchesDown(System.IntPtr hevent) {
    return (int)OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesMove(System.IntPtr hevent) {
    return (int)OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesUp(System.IntPtr hevent) {
    return (int)OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Gives native code the handle of the clone's native object; the .NET wrapper that Clone
  /// returned is not kept here.
  /// </summary>
  private System.IntPtr SwigDirectorClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the override's bool result straight back to native code.
  /// </summary>
  private bool SwigDirectorOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Passes the override's string result back to native code.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  /// <summary>
  /// Drag callbacks for each button combination follow the same non-owning wrap pattern.
  /// </summary>
  private int SwigDirectorOnLButtonDownAndMove(System.IntPtr hevent) {
    return (int)OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDownAndMove(System.IntPtr hevent) {
    return (int)OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDownAndMove(System.IntPtr hevent) {
    return (int)OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLRButtonDownAndMove(System.IntPtr hevent) {
    return (int)OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnNoButtonDownAndMove(System.IntPtr hevent) {
    return (int)OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Timer events arrive as HEventInfo pointers and are handled like the mouse callbacks.
  /// </summary>
  private int SwigDirectorOnTimer(System.IntPtr hevent) {
    return (int)OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. The index matches the delegate number.
  /// Empty arrays belong to the parameterless methods CreateListenerManager, Clone, OperatorStarted
  /// and GetName.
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
  /// Callback signatures that native code calls. Event arguments arrive as raw pointers and are
  /// wrapped by the SwigDirector methods above.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpObjectTranslate_0();
  public delegate int SwigDelegateHOpObjectTranslate_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_16(System.IntPtr hevent);
  /// <summary>
  /// Returns a raw native pointer, matching SwigDirectorClone.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpObjectTranslate_17();
  public delegate bool SwigDelegateHOpObjectTranslate_18();
  /// <summary>
  /// Returns the name string from SwigDirectorGetName to native code.
  /// </summary>
  public delegate string SwigDelegateHOpObjectTranslate_19();
  public delegate int SwigDelegateHOpObjectTranslate_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_25(System.IntPtr hevent);
}
