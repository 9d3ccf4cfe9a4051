/*
 * Wraps a native operator object behind a managed handle so C# code can call it and subclass it.
 * Calls go from C# to native through HCSMVOPINVOKE entry points, and each passes swigCPtr as the
 * target. Calls go the other way through delegates that the view-taking constructor registers, so
 * native code can reach C# overrides. The native object's lifetime follows an ownership flag:
 * Dispose, called directly or from the finalizer, deletes the object only when this wrapper owns
 * it, and then clears the handle. The six mouse handlers rethrow any exception left pending by the
 * native call.
 */
using System;
using System.Runtime.InteropServices;

public class HOpNetwork : HBaseOperator {
  /// <summary>
  /// Handle to the native object, typed as this class. It stays non-zero until Dispose clears it,
  /// and every forwarding method below passes it through unchecked.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable callback, 26 in all. Holding each delegate in a field keeps it
  /// reachable for as long as this wrapper lives, because native code may still call it. A slot
  /// left null means no managed override was found for that method.
  /// </summary>
  private SwigDelegateHOpNetwork_0 swigDelegate0;
  private SwigDelegateHOpNetwork_1 swigDelegate1;
  private SwigDelegateHOpNetwork_2 swigDelegate2;
  private SwigDelegateHOpNetwork_3 swigDelegate3;
  private SwigDelegateHOpNetwork_4 swigDelegate4;
  private SwigDelegateHOpNetwork_5 swigDelegate5;
  private SwigDelegateHOpNetwork_6 swigDelegate6;
  private SwigDelegateHOpNetwork_7 swigDelegate7;
  private SwigDelegateHOpNetwork_8 swigDelegate8;
  private SwigDelegateHOpNetwork_9 swigDelegate9;
  private SwigDelegateHOpNetwork_10 swigDelegate10;
  private SwigDelegateHOpNetwork_11 swigDelegate11;
  private SwigDelegateHOpNetwork_12 swigDelegate12;
  private SwigDelegateHOpNetwork_13 swigDelegate13;
  private SwigDelegateHOpNetwork_14 swigDelegate14;
  private SwigDelegateHOpNetwork_15 swigDelegate15;
  private SwigDelegateHOpNetwork_16 swigDelegate16;
  private SwigDelegateHOpNetwork_17 swigDelegate17;
  private SwigDelegateHOpNetwork_18 swigDelegate18;
  private SwigDelegateHOpNetwork_19 swigDelegate19;
  private SwigDelegateHOpNetwork_20 swigDelegate20;
  private SwigDelegateHOpNetwork_21 swigDelegate21;
  private SwigDelegateHOpNetwork_22 swigDelegate22;
  private SwigDelegateHOpNetwork_23 swigDelegate23;
  private SwigDelegateHOpNetwork_24 swigDelegate24;
  private SwigDelegateHOpNetwork_25 swigDelegate25;

  /// <summary>
  /// The base receives the pointer converted by HOpNetworkUpcast, while this class keeps the
  /// unconverted pointer. Each layer therefore holds the address that its own native entry points
  /// expect.
  /// </summary>
  public HOpNetwork(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing operator to native code without
  /// a null check of their own.
  /// </summary>
  public static HandleRef getCPtr(HOpNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a wrapper that is never disposed explicitly still
  /// releases a native object it owns.
  /// </summary>
  ~HOpNetwork() {
    Dispose();
  }

  /// <summary>
  /// Holding the lock on this makes concurrent Dispose calls run one at a time, so the native
  /// delete cannot run twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete so that a re-entrant or later Dispose sees no
        // ownership. A wrapper created with cMemoryOwn false only drops its handle and never
        // deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpNetwork(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native branch, so a second call is
        // harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once cleanup has run, the finalizer would have nothing left to do, so it is suppressed.
      // Base cleanup then runs for the base-typed handle.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native operator for the view and owns it (true). Director wiring must follow
  /// construction, because SwigDirectorConnect needs swigCPtr to be set.
  /// </summary>
  public HOpNetwork(HBaseView view) : this(HCSMVOPINVOKE.new_HOpNetwork(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The exact-type test picks the entry point. For a plain HOpNetwork, the virtual native call is
  /// used. For a subclass, the explicit variant runs this class's own native implementation, so a
  /// subclass override that calls base.OnLButtonDown does not bounce back through the director into
  /// itself.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpNetwork)) ?
      HCSMVOPINVOKE.HOpNetwork_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) :
      HCSMVOPINVOKE.HOpNetwork_OnLButtonDownSwigExplicitHOpNetwork(swigCPtr, HEventInfo.getCPtr(hevent));
    // A managed exception raised while native code was running, such as one from a director
    // callback, is stored as pending and rethrown here, before the result is returned.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as OnLButtonDown, applied to dragging with the left button held.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpNetwork)) ?
      HCSMVOPINVOKE.HOpNetwork_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) :
      HCSMVOPINVOKE.HOpNetwork_OnLButtonDownAndMoveSwigExplicitHOpNetwork(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same exact-type dispatch and pending-exception check, for left-button release.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpNetwork)) ?
      HCSMVOPINVOKE.HOpNetwork_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) :
      HCSMVOPINVOKE.HOpNetwork_OnLButtonUpSwigExplicitHOpNetwork(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Right-button press, dispatched the same way as the left-button handlers.
  /// </summary>
  public override int OnRButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpNetwork)) ?
      HCSMVOPINVOKE.HOpNetwork_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) :
      HCSMVOPINVOKE.HOpNetwork_OnRButtonDownSwigExplicitHOpNetwork(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Right-button drag. A subclass reaches the explicit native version here as well.
  /// </summary>
  public override int OnRButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpNetwork)) ?
      HCSMVOPINVOKE.HOpNetwork_OnRButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) :
      HCSMVOPINVOKE.HOpNetwork_OnRButtonDownAndMoveSwigExplicitHOpNetwork(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Right-button release. This is the last of the six handlers that check for a pending exception.
  /// </summary>
  public override int OnRButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpNetwork)) ?
      HCSMVOPINVOKE.HOpNetwork_OnRButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) :
      HCSMVOPINVOKE.HOpNetwork_OnRButtonUpSwigExplicitHOpNetwork(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each accessor reads or writes the native field directly. No managed copy is kept, so a value
  /// set here is what native code sees next.
  /// </summary>
  protected long m_NetworkKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_NetworkKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_NetworkKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Also stored only on the native side. The getter returns whatever native code last wrote.
  /// </summary>
  protected long m_NodesKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_NodesKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_NodesKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reads and writes go through swigCPtr, so using this after Dispose has zeroed the handle passes
  /// a zero target.
  /// </summary>
  protected long m_SelectedNodeKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_SelectedNodeKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_SelectedNodeKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored only natively, like the other three key properties.
  /// </summary>
  protected long m_SelectedLineKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_SelectedLineKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_SelectedLineKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// These protected helpers each forward their arguments unchanged along with swigCPtr. Unlike the
  /// mouse handlers, none of them checks the pending-exception flag. This one returns the long that
  /// the native insert reports for a segment from (x1,y1,z1) to (x2,y2,z2).
  /// </summary>
  protected long My_KInsert_Line(float x1, float y1, float z1, float x2, float y2, float z2) {
    return HCSMVOPINVOKE.HOpNetwork_My_KInsert_Line(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  /// <summary>
  /// Takes an existing key plus both endpoints and hands them to native code as they are. Nothing
  /// is validated on the managed side.
  /// </summary>
  protected void My_Line_Common(long key, float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSMVOPINVOKE.HOpNetwork_My_Line_Common(swigCPtr, key, x1, y1, z1, x2, y2, z2);
  }

  /// <summary>
  /// Same argument shape as My_Line_Common: a key followed by six endpoint coordinates.
  /// </summary>
  protected void My_Edit_Line(long key, float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSMVOPINVOKE.HOpNetwork_My_Edit_Line(swigCPtr, key, x1, y1, z1, x2, y2, z2);
  }

  /// <summary>
  /// Only the key crosses to native code. There is no managed bookkeeping to update.
  /// </summary>
  protected void My_Delete_Line(long key) {
    HCSMVOPINVOKE.HOpNetwork_My_Delete_Line(swigCPtr, key);
  }

  /// <summary>
  /// Returns the long produced by the native call for the point (x, y, z).
  /// </summary>
  protected long My_KInsert_Node(float x, float y, float z) {
    return HCSMVOPINVOKE.HOpNetwork_My_KInsert_Node(swigCPtr, x, y, z);
  }

  protected void My_Edit_Node(long key, float x, float y, float z) {
    HCSMVOPINVOKE.HOpNetwork_My_Edit_Node(swigCPtr, key, x, y, z);
  }

  /// <summary>
  /// The three arrays are marshaled to the native call as given. Their lengths are not checked
  /// here, so callers must size them as the native side expects.
  /// </summary>
  protected void Show_Node_Position(long key, float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HOpNetwork_Show_Node_Position(swigCPtr, key, x, y, z);
  }

  /// <summary>
  /// Maps one long to another entirely in native code. The managed side adds no caching.
  /// </summary>
  protected long Get_Node_Key(long key) {
    return HCSMVOPINVOKE.HOpNetwork_Get_Node_Key(swigCPtr, key);
  }

  /// <summary>
  /// Paired with My_Close_Node, which takes no key. The two calls act on whatever state native code
  /// keeps between them.
  /// </summary>
  protected void My_Open_Node(long key) {
    HCSMVOPINVOKE.HOpNetwork_My_Open_Node(swigCPtr, key);
  }

  protected void My_Close_Node() {
    HCSMVOPINVOKE.HOpNetwork_My_Close_Node(swigCPtr);
  }

  /// <summary>
  /// Returns the native result for the given key without change.
  /// </summary>
  protected long My_Renumber_Key(long key) {
    return HCSMVOPINVOKE.HOpNetwork_My_Renumber_Key(swigCPtr, key);
  }

  /// <summary>
  /// Takes no arguments, so any sequence it follows lives entirely in the native object.
  /// </summary>
  protected long GetNextKey() {
    return HCSMVOPINVOKE.HOpNetwork_GetNextKey(swigCPtr);
  }

  /// <summary>
  /// Called once from the view-taking constructor. It creates a delegate only for each method that
  /// the runtime type overrides, then hands all 26 slots, nulls included, to native code in one
  /// call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot order here must match the order of the parameters passed to HOpNetwork_director_connect
    // below. Shifting one slot would route a callback to the wrong override.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpNetwork_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpNetwork_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpNetwork_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpNetwork_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpNetwork_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpNetwork_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpNetwork_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpNetwork_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpNetwork_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpNetwork_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpNetwork_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpNetwork_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpNetwork_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpNetwork_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpNetwork_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpNetwork_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpNetwork_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpNetwork_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpNetwork_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpNetwork_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpNetwork_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpNetwork_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpNetwork_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpNetwork_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpNetwork_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpNetwork_25(SwigDirectorOnTimer);
    // Passes every slot, including null ones. For each null slot, native code gets no managed
    // callback for that method.
    HCSMVOPINVOKE.HOpNetwork_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the method with this name and parameter types is declared in a class derived
  /// from HOpNetwork.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are searched, with the exact parameter types given by
    // the matching swigMethodTypes array. An empty array matches the parameterless overload.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: in a class Foo : HOpNetwork that overrides OnLButtonUp, the lookup finds Foo as the
    // declaring type, so the result is true. For OnKeyDown left alone, the declaring type is
    // HOpNetwork or an ancestor, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpNetwork));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter-type lists are static, because they describe signatures rather than instances. Each
  /// list pairs with the delegate type declared beside it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// The native side receives a raw pointer, so each delegate uses IntPtr wherever the managed
  /// method uses a wrapper class.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpNetwork_0();

  /// <summary>
  /// Hands native code the raw handle of the listener that the override returns, rather than the
  /// managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(HEventInfo) };
  /// <summary>
  /// The event arrives as a bare native pointer and is wrapped before the override sees it.
  /// </summary>
  public delegate int SwigDelegateHOpNetwork_1(IntPtr hevent);

  /// <summary>
  /// The wrapper is built with ownership false, so disposing or finalizing it never deletes the
  /// event, which stays with the native caller.
  /// </summary>
  private int SwigDirectorOnLButtonDown(IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_2(IntPtr hevent);

  /// <summary>
  /// Mouse move has no exact-type override in this class, so this callback reaches only the
  /// subclass method found by reflection.
  /// </summary>
  private int SwigDirectorOnMouseMove(IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_3(IntPtr hevent);

  private int SwigDirectorOnLButtonUp(IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_4(IntPtr hevent);

  private int SwigDirectorOnLButtonDblClk(IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_5(IntPtr hevent);

  private int SwigDirectorOnMButtonDown(IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_6(IntPtr hevent);

  private int SwigDirectorOnMButtonUp(IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes7 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_7(IntPtr hevent);

  private int SwigDirectorOnMButtonDblClk(IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_8(IntPtr hevent);

  private int SwigDirectorOnRButtonDown(IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_9(IntPtr hevent);

  private int SwigDirectorOnRButtonUp(IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes10 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_10(IntPtr hevent);

  private int SwigDirectorOnRButtonDblClk(IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes11 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_11(IntPtr hevent);

  private int SwigDirectorOnMouseWheel(IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_12(IntPtr hevent);

  private int SwigDirectorOnKeyDown(IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_13(IntPtr hevent);

  private int SwigDirectorOnKeyUp(IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_14(IntPtr hevent);

  private int SwigDirectorOnTouchesDown(IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_15(IntPtr hevent);

  private int SwigDirectorOnTouchesMove(IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes16 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_16(IntPtr hevent);

  private int SwigDirectorOnTouchesUp(IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes17 = new Type[] {  };
  public delegate IntPtr SwigDelegateHOpNetwork_17();

  /// <summary>
  /// Returns the handle of the operator that the Clone override produces, which gives native code
  /// that object's native counterpart.
  /// </summary>
  private IntPtr SwigDirectorClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private static Type[] swigMethodTypes18 = new Type[] {  };
  public delegate bool SwigDelegateHOpNetwork_18();

  /// <summary>
  /// The bool result is passed back to native code as it is.
  /// </summary>
  private bool SwigDirectorOperatorStarted() {
    return OperatorStarted();
  }

  private static Type[] swigMethodTypes19 = new Type[] {  };
  public delegate string SwigDelegateHOpNetwork_19();

  /// <summary>
  /// The returned string is marshaled back to native code.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_20(IntPtr hevent);

  private int SwigDirectorOnLButtonDownAndMove(IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_21(IntPtr hevent);

  private int SwigDirectorOnMButtonDownAndMove(IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_22(IntPtr hevent);

  private int SwigDirectorOnRButtonDownAndMove(IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_23(IntPtr hevent);

  private int SwigDirectorOnLRButtonDownAndMove(IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_24(IntPtr hevent);

  private int SwigDirectorOnNoButtonDownAndMove(IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpNetwork_25(IntPtr hevent);

  /// <summary>
  /// Last callback slot (25). Like the other event callbacks, it wraps the timer event without
  /// taking ownership.
  /// </summary>
  private int SwigDirectorOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

}
