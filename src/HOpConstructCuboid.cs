/// <summary>
/// Wraps a native cuboid-construction operator in a managed class that holds a handle to the native
/// object and forwards calls across the HCSMVOPINVOKE interop layer. Each public constructor
/// creates the native object. It then calls SwigDirectorConnect, which uses reflection to find the
/// virtual methods a managed subclass overrides. For each one it hands the native side a delegate,
/// so native callbacks reach those overrides through the SwigDirector thunks. Public overrides pick
/// the native virtual entry point for an exact HOpConstructCuboid and the explicit entry point for
/// subclasses, and Dispose deletes an owned native object at most once.
/// </summary>
public class HOpConstructCuboid : HBaseOperator {
  /// <summary>
  /// Handle to the native object, which Dispose resets to a zero pointer. Wrapping it in a
  /// HandleRef keeps this wrapper reachable for the length of each interop call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are kept in fields so the garbage collector does not reclaim
  /// them while native code may still call them. Each stays null unless a subclass overrides the
  /// matching method. The numbers match the swigMethodTypes arrays and the
  /// SwigDelegateHOpConstructCuboid_ types.
  /// </summary>
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_0 swigDelegate0;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_1 swigDelegate1;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_2 swigDelegate2;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_3 swigDelegate3;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_4 swigDelegate4;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_5 swigDelegate5;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_6 swigDelegate6;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_7 swigDelegate7;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_8 swigDelegate8;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_9 swigDelegate9;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_10 swigDelegate10;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_11 swigDelegate11;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_12 swigDelegate12;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_13 swigDelegate13;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_14 swigDelegate14;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_15 swigDelegate15;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_16 swigDelegate16;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_17 swigDelegate17;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_18 swigDelegate18;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_19 swigDelegate19;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_20 swigDelegate20;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_21 swigDelegate21;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_22 swigDelegate22;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_23 swigDelegate23;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_24 swigDelegate24;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_25 swigDelegate25;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_26 swigDelegate26;
  private HOpConstructCuboid.SwigDelegateHOpConstructCuboid_27 swigDelegate27;

  /// <summary>
  /// Target of the public constructors and of code that already holds a native pointer. The base
  /// class receives the pointer converted by HOpConstructCuboidUpcast, while this class keeps the
  /// unconverted one. If cMemoryOwn is true, Dispose deletes the native object; if false, its
  /// lifetime stays with whoever created it.
  /// </summary>
  public HOpConstructCuboid(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructCuboidUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop calls the native handle. A null wrapper maps to a zero pointer, so the native
  /// side receives a null pointer instead of the managed call failing on obj.swigCPtr.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpConstructCuboid obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HOpConstructCuboid() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls do nothing further: after the first call the handle is zero, so the delete
  /// block is skipped.
  /// </summary>
  public override void Dispose() {
    // The lock serializes concurrent Dispose calls on the same wrapper, so two threads cannot both
    // pass the handle check and delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later pass can delete the same
          // native object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructCuboid(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the native object, which marks
        // the wrapper as released in both cases.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // This runs on every path, so the finalizer will not call Dispose again. base.Dispose then
      // releases the base class's part.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The getter returns a non-owning HPoint over the operator's native storage, or null when the
  /// native side returns a zero pointer. Disposing that HPoint therefore does not delete the
  /// operator's point.
  /// </summary>
  protected HPoint m_ptEdge {
    set {
      HCSMVOPINVOKE.HOpConstructCuboid_m_ptEdge_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpConstructCuboid_m_ptEdge_get(swigCPtr);
      // With ownership false, each get creates a fresh wrapper over the same native address rather
      // than a new point.
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as m_ptEdge: the getter returns a non-owning HPoint, or null when the native side
  /// returns a zero pointer.
  /// </summary>
  protected HPoint m_ptPointList {
    set {
      HCSMVOPINVOKE.HOpConstructCuboid_m_ptPointList_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpConstructCuboid_m_ptPointList_get(swigCPtr);
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The native integer pointer is exposed only as the opaque SWIGTYPE_p_int type. Managed code can
  /// read or replace the pointer but cannot index through it here.
  /// </summary>
  protected SWIGTYPE_p_int m_FaceList {
    set {
      HCSMVOPINVOKE.HOpConstructCuboid_m_FaceList_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpConstructCuboid_m_FaceList_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native operator bound to view and owns it, then connects the director callbacks. The
  /// three overloads differ only in how many of DoRepeat and DoCapture they pass on; omitted ones
  /// are left to the native constructor overload that is called.
  /// </summary>
  public HOpConstructCuboid(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructCuboid__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    // Must run after the native object exists, because it registers the callbacks on swigCPtr.
    SwigDirectorConnect();
  }

  public HOpConstructCuboid(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructCuboid__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpConstructCuboid(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructCuboid__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An exact HOpConstructCuboid calls the native virtual GetName. A subclass calls the explicit
  /// variant, which runs this class's native implementation directly. That way a subclass override
  /// calling base.GetName does not go back through the director into itself.
  /// </summary>
  public override string GetName() {
    string ret = (GetType () == typeof(HOpConstructCuboid)) ? HCSMVOPINVOKE.HOpConstructCuboid_GetName(swigCPtr) : HCSMVOPINVOKE.HOpConstructCuboid_GetNameSwigExplicitHOpConstructCuboid(swigCPtr);
    return ret;
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (GetType () == typeof(HOpConstructCuboid)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDownSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent));
    // Native code reports failures through SWIGPendingException. Checking right after the call
    // turns such a failure into a managed exception before ret is returned.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnNoButtonDownAndMove(HEventInfo hevent) {
    // Same dispatch and exception rule as OnLButtonDown, applied to motion with no button held.
    int ret = (GetType () == typeof(HOpConstructCuboid)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnNoButtonDownAndMoveSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Same dispatch and exception rule, applied to motion while the left button is held.
    int ret = (GetType () == typeof(HOpConstructCuboid)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDownAndMoveSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Same dispatch and exception rule, applied to the left button's release.
    int ret = (GetType () == typeof(HOpConstructCuboid)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonUpSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can replace cuboid creation. When a subclass overrides it, native code
  /// reaches that override through swigDelegate26. The exact-type test still picks between the
  /// virtual and explicit native entry points.
  /// </summary>
  public virtual void CreateCuboid(HPoint last) {
    if (GetType () == typeof(HOpConstructCuboid)) HCSMVOPINVOKE.HOpConstructCuboid_CreateCuboid(swigCPtr, HPoint.getCPtr(last)); else HCSMVOPINVOKE.HOpConstructCuboid_CreateCuboidSwigExplicitHOpConstructCuboid(swigCPtr, HPoint.getCPtr(last));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overridable like CreateCuboid, with native callbacks routed through swigDelegate27 and the
  /// {HPoint, HPoint} signature in swigMethodTypes27.
  /// </summary>
  public virtual void CreateSquare(HPoint first, HPoint last) {
    if (GetType () == typeof(HOpConstructCuboid)) HCSMVOPINVOKE.HOpConstructCuboid_CreateSquare(swigCPtr, HPoint.getCPtr(first), HPoint.getCPtr(last)); else HCSMVOPINVOKE.HOpConstructCuboid_CreateSquareSwigExplicitHOpConstructCuboid(swigCPtr, HPoint.getCPtr(first), HPoint.getCPtr(last));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (GetType () == typeof(HOpConstructCuboid)) ? HCSMVOPINVOKE.HOpConstructCuboid_Clone(swigCPtr) : HCSMVOPINVOKE.HOpConstructCuboid_CloneSwigExplicitHOpConstructCuboid(swigCPtr);
    // The result is wrapped as a plain HBaseOperator rather than an HOpConstructCuboid, with
    // ownership false, so disposing it does not delete the native clone. It is null when the
    // native call returns a zero pointer.
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the methods a subclass declares, then passes all 28 slots to the
  /// native side in a fixed order, with null in the rest. For example, if class MyOp :
  /// HOpConstructCuboid overrides only CreateSquare(HPoint, HPoint), only swigDelegate27 is set.
  /// For a plain HOpConstructCuboid every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot numbers here must line up with the argument order of
    // HOpConstructCuboid_director_connect and with the swigMethodTypes index. Renumbering one
    // without the others sends callbacks to the wrong thunk.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructCuboid_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructCuboid_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructCuboid_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructCuboid_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructCuboid_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructCuboid_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructCuboid_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructCuboid_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructCuboid_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructCuboid_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructCuboid_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructCuboid_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructCuboid_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructCuboid_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructCuboid_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructCuboid_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructCuboid_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructCuboid_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructCuboid_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructCuboid_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructCuboid_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructCuboid_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructCuboid_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructCuboid_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructCuboid_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructCuboid_25(SwigDirectorOnTimer);
    if (SwigDerivedClassHasMethod("CreateCuboid", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHOpConstructCuboid_26(SwigDirectorCreateCuboid);
    if (SwigDerivedClassHasMethod("CreateSquare", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHOpConstructCuboid_27(SwigDirectorCreateSquare);
    // Runs once per construction. Storing the delegates in fields first keeps them reachable for
    // as long as this wrapper is.
    HCSMVOPINVOKE.HOpConstructCuboid_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly the given parameter types, and
  /// reports whether the class declaring it derives from HOpConstructCuboid. IsSubclassOf is false
  /// for HOpConstructCuboid itself, so methods declared here or in HBaseOperator count as not
  /// overridden. For example, if a subclass overrides OnLButtonDown(HEventInfo), its DeclaringType
  /// is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpConstructCuboid));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorCreateListenerManager() {
    // Converts the managed listener back to its raw native pointer for the native caller, and the
    // HandleRef wrapper is dropped.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Director thunks like this one wrap the incoming native pointer with ownership false, so the
  /// managed wrapper never deletes an event the native caller still holds. They then call the
  /// virtual method, which reaches the subclass override. If that override calls base, it ends in
  /// the explicit native entry point.
  /// </summary>
  private int SwigDirectorOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseMove(System.IntPtr hevent) {
    // OnMouseMove is not overridden in this class, so virtual dispatch goes to the subclass
    // override that caused this thunk to be registered.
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

  private System.IntPtr SwigDirectorClone() {
    // Hands the managed clone back as a raw pointer. A null clone depends on how
    // HBaseOperator.getCPtr maps null.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorOperatorStarted() {
    // Returns the override's result unchanged, since a bool needs no wrapping.
    return OperatorStarted();
  }

  private string SwigDirectorGetName() {
    // The string goes back to native code through the delegate's string marshalling.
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
    // Bridges motion with no button held to the managed override, which may be the one in this
    // class or a subclass's.
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTimer(System.IntPtr hevent) {
    // Timer callbacks arrive as an HEventInfo pointer, like mouse and key events, and are wrapped
    // the same way.
    return OnTimer(new HEventInfo(hevent, false));
  }

  private void SwigDirectorCreateCuboid(System.IntPtr last) {
    // The HPoint wrapper is non-owning, so the point passed in stays owned by the native caller
    // after the override returns.
    CreateCuboid(new HPoint(last, false));
  }

  private void SwigDirectorCreateSquare(System.IntPtr first, System.IntPtr last) {
    // Both points are wrapped without ownership, so they are passed in the order the native caller
    // gives and neither is deleted here.
    CreateSquare(new HPoint(first, false), new HPoint(last, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, indexed like the delegates. The match
  /// must be exact, so a subclass method with the same name but other parameters is not treated as
  /// an override. Empty arrays mark the parameterless CreateListenerManager, Clone, OperatorStarted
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
  /// CreateCuboid and CreateSquare are matched on HPoint parameters. They are the only non-empty
  /// signatures here without HEventInfo.
  /// </summary>
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(HPoint) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(HPoint), typeof(HPoint) };
  /// <summary>
  /// Callback signatures the native side invokes. Object arguments arrive as IntPtr for the thunks
  /// to wrap, event handlers return int, and the numbering matches the swigDelegate fields and
  /// swigMethodTypes arrays.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpConstructCuboid_0();
  public delegate int SwigDelegateHOpConstructCuboid_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_16(System.IntPtr hevent);
  public delegate System.IntPtr SwigDelegateHOpConstructCuboid_17();
  public delegate bool SwigDelegateHOpConstructCuboid_18();
  public delegate string SwigDelegateHOpConstructCuboid_19();
  public delegate int SwigDelegateHOpConstructCuboid_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_25(System.IntPtr hevent);
  public delegate void SwigDelegateHOpConstructCuboid_26(System.IntPtr last);
  public delegate void SwigDelegateHOpConstructCuboid_27(System.IntPtr first, System.IntPtr last);
}
