/// <summary>
/// Wraps a native markup-annotation operator held by pointer and forwards its input handlers,
/// clone, name and protected state to native entry points on HCSMVOPINVOKE. Each public constructor
/// creates the native object, takes ownership of it, and then runs SwigDirectorConnect. That method
/// uses reflection to find which virtual methods a C# subclass overrides and hands native code one
/// delegate per override, so native code can call back into managed code. Each overridden method
/// calls the plain native entry point when the runtime type is exactly this class, and the explicit
/// entry point when it is a subclass. Dispose frees the native object only while this wrapper still
/// owns it.
/// </summary>
public class HOpMarkupAnnotate : HBaseOperator {
  /// <summary>
  /// Pointer to this class's view of the native object, kept apart from the upcast pointer given to
  /// the base. Dispose replaces it with a zero handle, and that later makes repeated Dispose calls
  /// do nothing.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Keeps each callback delegate in a field so the garbage collector cannot reclaim it while
  /// native code still holds its function pointer. A field stays null when the subclass does not
  /// override the matching method.
  /// </summary>
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_0 swigDelegate0 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_1 swigDelegate1 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_2 swigDelegate2 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_3 swigDelegate3 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_4 swigDelegate4 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_5 swigDelegate5 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_6 swigDelegate6 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_7 swigDelegate7 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_8 swigDelegate8 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_9 swigDelegate9 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_10 swigDelegate10 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_11 swigDelegate11 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_12 swigDelegate12 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_13 swigDelegate13 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_14 swigDelegate14 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_15 swigDelegate15 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_16 swigDelegate16 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_17 swigDelegate17 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_18 swigDelegate18 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_19 swigDelegate19 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_20 swigDelegate20 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_21 swigDelegate21 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_22 swigDelegate22 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_23 swigDelegate23 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_24 swigDelegate24 = null;
  private HOpMarkupAnnotate.SwigDelegateHOpMarkupAnnotate_25 swigDelegate25 = null;

  /// <summary>
  /// The base receives the pointer converted by HOpMarkupAnnotateUpcast, while this class keeps the
  /// raw pointer. HandleRef keeps this wrapper alive until any native call that receives it
  /// returns. cMemoryOwn decides whether Dispose will delete the native object.
  /// </summary>
  public HOpMarkupAnnotate(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupAnnotateUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpMarkupAnnotate obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an undisposed owning wrapper still frees its
  /// native object when it is collected.
  /// </summary>
  ~HOpMarkupAnnotate() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the wrapper keeps a finalizer call and an explicit call from both deleting the
    // native object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // The flag is cleared before the delete, so ownership is given up exactly once. Non-owning
        // wrappers, such as those built with false by Clone or by the callbacks below, skip the
        // delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupAnnotate(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Once disposed, the finalizer has nothing left to do, so it is suppressed. The base Dispose
      // then releases its own view of the object.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Delegate signatures for the native callbacks. Index n matches swigMethodTypes n, field
  /// swigDelegate n and the nth delegate argument of director_connect. All four must stay in the
  /// same order.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpMarkupAnnotate_0();
  public delegate int SwigDelegateHOpMarkupAnnotate_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_16(System.IntPtr hevent);
  public delegate System.IntPtr SwigDelegateHOpMarkupAnnotate_17();
  public delegate bool SwigDelegateHOpMarkupAnnotate_18();
  public delegate string SwigDelegateHOpMarkupAnnotate_19();
  public delegate int SwigDelegateHOpMarkupAnnotate_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupAnnotate_25(System.IntPtr hevent);

  /// <summary>
  /// Each shorter overload calls its own native constructor, so the omitted arguments take whatever
  /// defaults the native side applies. Every overload owns the new object (true) and connects the
  /// callbacks only after the this(...) chain has set swigCPtr.
  /// </summary>
  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer, int DoRepeat, int DoCapture, bool create_new_notes) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_0(HBaseView.getCPtr(view), bAddToLayer, DoRepeat, DoCapture, create_new_notes), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_1(HBaseView.getCPtr(view), bAddToLayer, DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_2(HBaseView.getCPtr(view), bAddToLayer, DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_3(HBaseView.getCPtr(view), bAddToLayer), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_4(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // For a subclass, the explicit entry point runs this class's native implementation directly. A
    // subclass calling base.GetName therefore does not loop back through its own callback
    // delegate.
    string ret = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_GetName(swigCPtr) : HCSMVOPINVOKE.HOpMarkupAnnotate_GetNameSwigExplicitHOpMarkupAnnotate(swigCPtr);
    return ret;
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The event wrapper is passed by pointer only. The native handler works on the same event
    // object the caller holds.
    int ret = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDownSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent));
    // A managed exception raised during the native call, for example inside a callback into an
    // override, is stored as pending. It is rethrown here so it reaches the caller instead of
    // being lost at the native boundary.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDownAndMoveSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnRButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnRButtonDownSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonUpSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnKeyDownSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone() {
    // Same dispatch choice as GetName: the explicit entry point is used when the runtime type is a
    // subclass.
    System.IntPtr cPtr = (GetType() == typeof(HOpMarkupAnnotate)) ? HCSMVOPINVOKE.HOpMarkupAnnotate_Clone(swigCPtr) : HCSMVOPINVOKE.HOpMarkupAnnotate_CloneSwigExplicitHOpMarkupAnnotate(swigCPtr);
    // The clone is wrapped as a plain HBaseOperator that does not own the pointer, so disposing
    // the wrapper never deletes the native clone. A zero pointer yields null.
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads and writes the native field on every access, with no managed copy. A value set here is
  /// what GetBackgroundType and the native handlers see.
  /// </summary>
  protected int m_iBackgroundType {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_iBackgroundType_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_iBackgroundType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Goes through the native accessor rather than the raw field property above, so any logic the
  /// native getter applies is kept.
  /// </summary>
  protected int GetBackgroundType() {
    int ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetBackgroundType(swigCPtr);
    return ret;
  }

  protected void SetBackgroundType(int type) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetBackgroundType(swigCPtr, type);
  }

  /// <summary>
  /// The key is carried as a 64-bit long on the managed side and passed unchanged to and from
  /// native code.
  /// </summary>
  protected long m_pNoteKey {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_pNoteKey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_pNoteKey_get(swigCPtr);
      return ret;
    } 
  }

  protected long GetNoteKey() {
    long ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetNoteKey(swigCPtr);
    return ret;
  }

  protected void SetNoteKey(long key) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetNoteKey(swigCPtr, key);
  }

  /// <summary>
  /// Setting null passes a zero pointer through getCPtr. The native field then receives a null
  /// pointer.
  /// </summary>
  protected HUtilityAnnotation m_Annotation {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_Annotation_set(swigCPtr, HUtilityAnnotation.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpMarkupAnnotate_m_Annotation_get(swigCPtr);
      // A zero native pointer reads back as null. Otherwise the result is a fresh wrapper that
      // does not own the pointer, so each read returns a new object over the same annotation.
      HUtilityAnnotation ret = (cPtr == System.IntPtr.Zero) ? null : new HUtilityAnnotation(cPtr, false);
      return ret;
    } 
  }

  protected HUtilityAnnotation GetAnnotation() {
    // The returned wrapper does not own the annotation, so disposing it leaves the native
    // annotation in place.
    HUtilityAnnotation ret = new HUtilityAnnotation(HCSMVOPINVOKE.HOpMarkupAnnotate_GetAnnotation(swigCPtr), false);
    return ret;
  }

  protected void SetAnnotation(HUtilityAnnotation rNote) {
    // Passing null sends a zero pointer to native code.
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetAnnotation(swigCPtr, HUtilityAnnotation.getCPtr(rNote));
    // This setter checks for a pending exception after the call, so a failure raised by the native
    // side surfaces here as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other m_ properties, this reads and writes the native field directly each time. The
  /// Get/Set pair below uses separate native accessors.
  /// </summary>
  protected bool m_bAddToLayer {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bAddToLayer_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bAddToLayer_get(swigCPtr);
      return ret;
    } 
  }

  protected bool GetAddToLayer() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetAddToLayer(swigCPtr);
    return ret;
  }

  protected void SetAddToLayer(bool value) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetAddToLayer(swigCPtr, value);
  }

  /// <summary>
  /// Every access is a native round trip. Reading it several times in one handler costs one native
  /// call per read.
  /// </summary>
  protected bool m_bTouchedText {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bTouchedText_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bTouchedText_get(swigCPtr);
      return ret;
    } 
  }

  protected bool GetTouchedText() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetTouchedText(swigCPtr);
    return ret;
  }

  protected void SetTouchedText(bool value) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetTouchedText(swigCPtr, value);
  }

  protected bool m_bHideOverlappedText {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bHideOverlappedText_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bHideOverlappedText_get(swigCPtr);
      return ret;
    } 
  }

  protected bool GetHideOverlappedText() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetHideOverlappedText(swigCPtr);
    return ret;
  }

  protected void SetHideOverlappedText(bool onoff) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetHideOverlappedText(swigCPtr, onoff);
  }

  protected bool m_bCreateNewNotes {
    set {
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bCreateNewNotes_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bCreateNewNotes_get(swigCPtr);
      return ret;
    } 
  }

  protected bool GetCreateNewNotes() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetCreateNewNotes(swigCPtr);
    return ret;
  }

  protected void SetCreateNewNotes(bool yesno) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetCreateNewNotes(swigCPtr, yesno);
  }

  /// <summary>
  /// Thin forward to native code. These three protected methods are reachable only from subclasses.
  /// </summary>
  protected void StartOp() {
    HCSMVOPINVOKE.HOpMarkupAnnotate_StartOp(swigCPtr);
  }

  protected bool EndOp() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_EndOp(swigCPtr);
    return ret;
  }

  protected void TransmitMarkupSegment() {
    HCSMVOPINVOKE.HOpMarkupAnnotate_TransmitMarkupSegment(swigCPtr);
  }

  /// <summary>
  /// Must run after swigCPtr is set, because director_connect registers the delegates on that
  /// native object. Every constructor that creates a native object calls it last for that reason.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is built only when a subclass declares the method. For this class itself, every
    // test is false and all 26 arguments passed to native code are null.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupAnnotate_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupAnnotate_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupAnnotate_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupAnnotate_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupAnnotate_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupAnnotate_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupAnnotate_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupAnnotate_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupAnnotate_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupAnnotate_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupAnnotate_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupAnnotate_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupAnnotate_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupAnnotate_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupAnnotate_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupAnnotate_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupAnnotate_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupAnnotate_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupAnnotate_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupAnnotate_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupAnnotate_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupAnnotate_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupAnnotate_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupAnnotate_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupAnnotate_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupAnnotate_25(SwigDirectorOnTimer);
    // Passes the delegates in index order. A null entry leaves the native method to its own
    // implementation for that slot.
    HCSMVOPINVOKE.HOpMarkupAnnotate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup matches the name and the exact parameter types, public or not, instance only. For
    // example, OnKeyDown with a single HEventInfo parameter matches an override declared in a
    // subclass.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Suppose class MyOp : HOpMarkupAnnotate overrides OnKeyDown. DeclaringType is then MyOp,
    // which is a subclass of HOpMarkupAnnotate, so the result is true and swigDelegate12 is set.
    // For a method MyOp does not override, DeclaringType is HOpMarkupAnnotate or an ancestor,
    // which is not a subclass of it, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupAnnotate));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorCreateListenerManager() {
    // The created listener manager is returned to native code as a bare handle. The managed
    // wrapper returned by CreateListenerManager is not kept here.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorOnLButtonDown(System.IntPtr hevent) {
    // The incoming event pointer is wrapped with ownership false, so collecting the wrapper never
    // deletes the event that native code still owns. Virtual dispatch then reaches the subclass
    // override.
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

  private System.IntPtr SwigDirectorClone() {
    // Returns the clone's raw handle to native code. The result is read from whatever wrapper the
    // override's Clone returns.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorOperatorStarted() {
    // Passes the managed override's result straight back to native code.
    return OperatorStarted();
  }

  private string SwigDirectorGetName() {
    // The string returned by the override is marshalled back to native code as the operator name.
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

  private int SwigDirectorOnTimer(System.IntPtr hevent) {
    // Same non-owning wrap as the other event callbacks. The timer event stays owned by native
    // code.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one per callback index. An empty array
  /// selects the parameterless overload. Static field initializers run before any instance
  /// constructor, so these arrays are ready when SwigDirectorConnect first runs.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  /// <summary>
  /// Most callbacks take a single HEventInfo. An override with any other parameter list would not
  /// match and would get no delegate.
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
  /// <summary>
  /// Index 18 is OperatorStarted, which takes no parameters. Like indexes 0, 17 and 19, it uses an
  /// empty type list.
  /// </summary>
  private static System.Type[] swigMethodTypes18 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes19 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(HEventInfo) };
  /// <summary>
  /// The last index, 25, matches OnTimer and the final delegate argument of director_connect.
  /// </summary>
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(HEventInfo) };
}
