/// <summary>
/// Wraps a native operator object so that managed code can drive it and can also supply its own
/// behaviour. Calls go out through HCSMVOPINVOKE using the handle in swigCPtr. When a subclass
/// overrides any of the 26 virtual members, the public constructors register a callback for it, so
/// native code can call back in through the SwigDirector* methods. Each callback turns raw pointers
/// back into wrappers and calls the managed override. Every public method or event handler whose
/// body checks SWIGPendingException rethrows, after the native call returns, any exception recorded
/// while that call ran. The protected properties read and write native fields on each access rather
/// than caching them.
/// </summary>
public class HBaseOperator : HMouseListener {
  /// <summary>
  /// Native pointer wrapped with this object as its owner, so the wrapper stays reachable for the
  /// whole length of each call made through it. Dispose resets it to zero, and getCPtr returns it
  /// to other wrappers.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The 26 callback delegates are kept in fields so that they stay reachable as long as this
  /// object does. Native code holds only the function pointers made from them, and a delegate that
  /// was collected could not be called back. A field stays null unless SwigDirectorConnect finds
  /// that a subclass declares the matching override.
  /// </summary>
  private SwigDelegateHBaseOperator_0 swigDelegate0;
  private SwigDelegateHBaseOperator_1 swigDelegate1;
  private SwigDelegateHBaseOperator_2 swigDelegate2;
  private SwigDelegateHBaseOperator_3 swigDelegate3;
  private SwigDelegateHBaseOperator_4 swigDelegate4;
  private SwigDelegateHBaseOperator_5 swigDelegate5;
  private SwigDelegateHBaseOperator_6 swigDelegate6;
  private SwigDelegateHBaseOperator_7 swigDelegate7;
  private SwigDelegateHBaseOperator_8 swigDelegate8;
  private SwigDelegateHBaseOperator_9 swigDelegate9;
  private SwigDelegateHBaseOperator_10 swigDelegate10;
  private SwigDelegateHBaseOperator_11 swigDelegate11;
  private SwigDelegateHBaseOperator_12 swigDelegate12;
  private SwigDelegateHBaseOperator_13 swigDelegate13;
  private SwigDelegateHBaseOperator_14 swigDelegate14;
  private SwigDelegateHBaseOperator_15 swigDelegate15;
  private SwigDelegateHBaseOperator_16 swigDelegate16;
  private SwigDelegateHBaseOperator_17 swigDelegate17;
  private SwigDelegateHBaseOperator_18 swigDelegate18;
  private SwigDelegateHBaseOperator_19 swigDelegate19;
  private SwigDelegateHBaseOperator_20 swigDelegate20;
  private SwigDelegateHBaseOperator_21 swigDelegate21;
  private SwigDelegateHBaseOperator_22 swigDelegate22;
  private SwigDelegateHBaseOperator_23 swigDelegate23;
  private SwigDelegateHBaseOperator_24 swigDelegate24;
  private SwigDelegateHBaseOperator_25 swigDelegate25;

  /// <summary>
  /// The base class receives the pointer as converted by HBaseOperatorUpcast, while this class
  /// keeps the raw cPtr for its own calls. cMemoryOwn decides whether Dispose deletes the native
  /// object. Wrappers made here with false, as getters and callbacks do, never free what they point
  /// to.
  /// </summary>
  public HBaseOperator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBaseOperatorUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this operator has to be passed to native code. A null operator becomes a zero
  /// handle, so native code receives a null pointer rather than the call throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HBaseOperator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HBaseOperator() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once; the zero check makes every call after the first skip the native
  /// delete. The lock on this serializes overlapping calls, including one from the finalizer.
  /// </summary>
  public override void Dispose() {
lock(this) {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      // The flag is cleared before the delete so that no later call can delete the same native
      // object a second time. The handle is then zeroed whether or not this wrapper owned it.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HBaseOperator(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    // Finalization is suppressed and the base is disposed even when the handle was already zero,
    // so the base cleanup runs on every call.
    System.GC.SuppressFinalize(this);
    base.Dispose();
}
  }

  /// <summary>
  /// Each get or set crosses into native code at once. The value lives only in the native object,
  /// so two reads can differ if native code changes it in between.
  /// </summary>
  protected bool m_bOpStarted {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_bOpStarted_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseOperator_m_bOpStarted_get(swigCPtr);
      return ret;
    } 
  }

  protected int m_doRepeat {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_doRepeat_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HBaseOperator_m_doRepeat_get(swigCPtr);
      return ret;
    } 
  }

  protected int m_doCapture {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_doCapture_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HBaseOperator_m_doCapture_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a new non-owning wrapper on every read; it returns null when the native
  /// side gives a zero pointer. The setter passes getCPtr(value), so a null value sends a zero
  /// handle.
  /// </summary>
  protected HPoint m_ptFirst {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_ptFirst_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HBaseOperator_m_ptFirst_get(swigCPtr);
      HPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  protected HPoint m_ptNew {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_ptNew_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HBaseOperator_m_ptNew_get(swigCPtr);
      HPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Like m_ptFirst, the getter builds a fresh non-owning HBaseView each time, so reference
  /// equality between two reads does not hold.
  /// </summary>
  protected HBaseView m_pView {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_pView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HBaseOperator_m_pView_get(swigCPtr);
      HBaseView ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  protected bool m_bMapTouchesToMouseEvents {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_bMapTouchesToMouseEvents_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseOperator_m_bMapTouchesToMouseEvents_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes the key code as a long to the native check and returns its answer unchanged.
  /// </summary>
  protected bool IsSpecialKey(long key) {
    bool ret = HCSMVOPINVOKE.HBaseOperator_IsSpecialKey(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// The enum is marshalled as its int value in both directions. A native value with no named
  /// member still casts to HShadowMode without error.
  /// </summary>
  protected HShadowMode m_TempShadowMode {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_TempShadowMode_set(swigCPtr, (int)value);
    } 
    get {
      HShadowMode ret = (HShadowMode)HCSMVOPINVOKE.HBaseOperator_m_TempShadowMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same int round trip as m_TempShadowMode, for the cut geometry visibility enum.
  /// </summary>
  protected HCutGeometryVisibility m_TempCutGeometryVisibility {
    set {
      HCSMVOPINVOKE.HBaseOperator_m_TempCutGeometryVisibility_set(swigCPtr, (int)value);
    } 
    get {
      HCutGeometryVisibility ret = (HCutGeometryVisibility)HCSMVOPINVOKE.HBaseOperator_m_TempCutGeometryVisibility_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns the native int as it is; this wrapper applies no range check or mapping.
  /// </summary>
  public int Repeat() {
    int ret = HCSMVOPINVOKE.HBaseOperator_Repeat(swigCPtr);
    return ret;
  }

  public int Capture() {
    int ret = HCSMVOPINVOKE.HBaseOperator_Capture(swigCPtr);
    return ret;
  }

  /// <summary>
  /// An exact HBaseOperator makes the normal virtual native call. A subclass that reaches this base
  /// body calls the explicit native version, so control does not pass back through the director
  /// into the subclass override and loop. The result is wrapped as a plain, non-owning
  /// HBaseOperator whatever its native type, and a zero pointer gives null.
  /// </summary>
  public virtual HBaseOperator Clone() {
    global::System.IntPtr cPtr = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_Clone(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_CloneSwigExplicitHBaseOperator(swigCPtr);
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null new_point is sent as a zero handle. Any exception the native side records during the
  /// call is rethrown here, after the call returns.
  /// </summary>
  public void SetFirstPoint(HPoint new_point) {
    HCSMVOPINVOKE.HBaseOperator_SetFirstPoint(swigCPtr, HPoint.getCPtr(new_point));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the m_ptFirst getter, this wraps the returned pointer with ownership true. The new
  /// HPoint therefore frees its native memory when disposed or finalized, and the caller must not
  /// share that pointer with something else that frees it.
  /// </summary>
  public HPoint GetFirstPoint() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseOperator_GetFirstPoint(swigCPtr), true);
    return ret;
  }

  public void SetNewPoint(HPoint new_point) {
    HCSMVOPINVOKE.HBaseOperator_SetNewPoint(swigCPtr, HPoint.getCPtr(new_point));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns its result in the same way as GetFirstPoint; m_ptNew gives a non-owning view instead.
  /// </summary>
  public HPoint GetNewPoint() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseOperator_GetNewPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns null when no view is set natively; otherwise a new non-owning wrapper, so disposing it
  /// leaves the view alive.
  /// </summary>
  public HBaseView GetView() {
    global::System.IntPtr cPtr = HCSMVOPINVOKE.HBaseOperator_GetView(swigCPtr);
    HBaseView ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passing null clears the view, since getCPtr turns null into a zero handle.
  /// </summary>
  public void SetView(HBaseView new_view) {
    HCSMVOPINVOKE.HBaseOperator_SetView(swigCPtr, HBaseView.getCPtr(new_view));
  }

  /// <summary>
  /// Dispatches the same way as Clone: the plain native call for an exact HBaseOperator, and the
  /// explicit base version when a subclass calls into the base body.
  /// </summary>
  public virtual bool OperatorStarted() {
    bool ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OperatorStarted(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_OperatorStartedSwigExplicitHBaseOperator(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Not virtual and not routed through the director. A subclass that overrides OperatorStarted
  /// does not see writes made here unless its override reads the native state.
  /// </summary>
  public void SetOperatorStarted(bool val) {
    HCSMVOPINVOKE.HBaseOperator_SetOperatorStarted(swigCPtr, val);
  }

  public void SetMapTouchesToMouseEvents(bool val) {
    HCSMVOPINVOKE.HBaseOperator_SetMapTouchesToMouseEvents(swigCPtr, val);
  }

  /// <summary>
  /// The native object is created with ownership true, and only then is SwigDirectorConnect called.
  /// That order matters because the connect step needs swigCPtr, which the chained constructor has
  /// already set.
  /// </summary>
  public HBaseOperator(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HBaseOperator__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument constructor, except that the do-capture value is left to the native
  /// overload.
  /// </summary>
  public HBaseOperator(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HBaseOperator__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only the view is given; both int settings come from the native overload.
  /// </summary>
  public HBaseOperator(HBaseView view) : this(HCSMVOPINVOKE.new_HBaseOperator__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Every event handler below follows one pattern. An exact HBaseOperator calls the native
  /// virtual, and a subclass calling base calls the explicit native version so the director does
  /// not call back into it. The int result is returned unchanged after any pending native exception
  /// has been rethrown.
  /// </summary>
  public override int OnMouseMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnMouseMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMouseMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetName() {
    string ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_GetName(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_GetNameSwigExplicitHBaseOperator(swigCPtr);
    return ret;
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonDblClkSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared here rather than overriding HMouseListener. It is one of the handlers that only this
  /// class can hand to native code through the director.
  /// </summary>
  public virtual int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonDblClk(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonDblClkSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnRButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnRButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnRButtonDblClk(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonDblClkSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLRButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnLRButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLRButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Covers a move with no button pressed, the counterpart of the button-specific move handlers
  /// above.
  /// </summary>
  public virtual int OnNoButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnNoButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Timer events arrive as an HEventInfo too, with the same dispatch and exception check as the
  /// mouse handlers.
  /// </summary>
  public virtual int OnTimer(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnTimer(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTimerSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnKeyDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnKeyUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnKeyUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMouseWheel(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnMouseWheel(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMouseWheelSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The touch handlers use the same dispatch pattern. How m_bMapTouchesToMouseEvents affects them
  /// is decided in native code.
  /// </summary>
  public override int OnTouchesDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnTouchesDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTouchesDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnTouchesMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnTouchesMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTouchesMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnTouchesUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HBaseOperator)) ? HCSMVOPINVOKE.HBaseOperator_OnTouchesUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTouchesUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 26 members, a delegate is made only when the runtime type declares its own
  /// override. Indexes match the swigMethodTypes arrays and the delegate types. All 26 are then
  /// passed by position, nulls included, and a null slot leaves that member to native dispatch. For
  /// a plain HBaseOperator every check is false, so all 26 slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // CreateListenerManager is looked up on the runtime type by name with no parameters; its
    // declaration is elsewhere in the hierarchy.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHBaseOperator_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHBaseOperator_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHBaseOperator_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHBaseOperator_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHBaseOperator_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHBaseOperator_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHBaseOperator_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHBaseOperator_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHBaseOperator_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHBaseOperator_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHBaseOperator_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHBaseOperator_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHBaseOperator_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHBaseOperator_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHBaseOperator_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHBaseOperator_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHBaseOperator_16(SwigDirectorOnTouchesUp);
    // Clone, OperatorStarted and GetName take no parameters, so their lookups use empty type
    // arrays.
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHBaseOperator_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHBaseOperator_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHBaseOperator_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHBaseOperator_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHBaseOperator_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHBaseOperator_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHBaseOperator_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHBaseOperator_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHBaseOperator_25(SwigDirectorOnTimer);
    // The argument order must match the delegate indexes. Moving one slot would bind a callback to
    // the wrong native member.
    HCSMVOPINVOKE.HBaseOperator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with exactly the given parameter types on the
  /// runtime type. It is true only when the method's declaring type is a strict subclass of
  /// HBaseOperator. For a class deriving from HBaseOperator that overrides OnKeyDown(HEventInfo),
  /// the declaring type is that class and the result is true. If the method is declared by
  /// HBaseOperator itself, IsSubclassOf gives false, because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HBaseOperator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Hands native code the raw pointer of the managed result; a null result becomes a zero pointer.
  /// No ownership is transferred by this step.
  /// </summary>
  private global::System.IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native code calls these with a raw event pointer. Each wraps it as a non-owning HEventInfo, so
  /// the native event is never freed by the managed wrapper, then calls the virtual override.
  /// </summary>
  private int SwigDirectorOnLButtonDown(global::System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseMove(global::System.IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonUp(global::System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonDblClk(global::System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDown(global::System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonUp(global::System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDblClk(global::System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDown(global::System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonUp(global::System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDblClk(global::System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseWheel(global::System.IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyDown(global::System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyUp(global::System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesDown(global::System.IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesMove(global::System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesUp(global::System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Calls the managed Clone, which resolves to the subclass override, and returns its native
  /// pointer; a null clone gives zero. The handle is read from a temporary wrapper, so the returned
  /// pointer is only as valid as the native object it names.
  /// </summary>
  private global::System.IntPtr SwigDirectorClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Returns the override's bool straight to native code with no conversion.
  /// </summary>
  private bool SwigDirectorOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Returns the override's string; converting it to native form is left to the interop marshaller
  /// for the delegate's string return.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  /// <summary>
  /// The move callbacks map one to one to the virtual move handlers declared in this class, with
  /// the same non-owning event wrapper.
  /// </summary>
  private int SwigDirectorOnLButtonDownAndMove(global::System.IntPtr hevent) {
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

  /// <summary>
  /// Last callback slot, index 25; it has to line up with swigDelegate25 and swigMethodTypes25.
  /// </summary>
  private int SwigDirectorOnTimer(global::System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures for the reflection lookups, one per callback index. An empty array
  /// matches a parameterless method, and the rest match a single HEventInfo parameter. The lookup
  /// requires an exact match, so an override with another signature is not detected.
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
  /// <summary>
  /// Native-facing signatures: event pointers and returned objects cross as IntPtr instead of
  /// wrapper types. Index 19 returns a string and index 18 a bool.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateHBaseOperator_0();
  public delegate int SwigDelegateHBaseOperator_1(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_2(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_3(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_4(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_5(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_6(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_7(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_8(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_9(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_10(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_11(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_12(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_13(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_14(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_15(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_16(global::System.IntPtr hevent);
  public delegate global::System.IntPtr SwigDelegateHBaseOperator_17();
  public delegate bool SwigDelegateHBaseOperator_18();
  public delegate string SwigDelegateHBaseOperator_19();
  public delegate int SwigDelegateHBaseOperator_20(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_21(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_22(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_23(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_24(global::System.IntPtr hevent);
  public delegate int SwigDelegateHBaseOperator_25(global::System.IntPtr hevent);
}
