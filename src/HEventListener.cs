/*
 * Wraps a native event listener behind a HandleRef and lets a C# subclass override
 * CreateListenerManager, so native code can call back into managed code through a delegate. The
 * parameterless constructor creates and owns the native object and then connects that delegate. A
 * wrapper built from a raw pointer owns it only when cMemoryOwn is true. Dispose, which the
 * finalizer also runs, deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListener : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private SwigDelegateHEventListener_0 swigDelegate0;

  public HEventListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing listener to native code without
  /// checking first.
  /// </summary>
  public static HandleRef getCPtr(HEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to or from native code; when false, Dispose only drops the handle and leaves
  /// the native object alive.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HEventListener() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a second Dispose, from the finalizer or
          // another thread, cannot delete the same native object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HEventListener() : this(HCSMVOPINVOKE.new_HEventListener(), true) {
    SwigDirectorConnect();
  }

  public void ConvertToManager() {
    HCSMVOPINVOKE.HEventListener_ConvertToManager(swigCPtr);
  }

  public virtual HEventListener CreateListenerManager() {
    IntPtr cPtr;
    // A plain HEventListener takes the virtual native path, while a subclass calls the explicit
    // base version so the native call does not dispatch back into its own override.
    if (GetType() == typeof(HEventListener))
      cPtr = HCSMVOPINVOKE.HEventListener_CreateListenerManager(swigCPtr);
    else
      cPtr = HCSMVOPINVOKE.HEventListener_CreateListenerManagerSwigExplicitHEventListener(swigCPtr);
    // The returned wrapper does not own the native manager, so disposing it leaves that object
    // alive.
    return (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
  }

  public HEventListenerManager GetEventListenerManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventListener_GetEventListenerManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HEventListenerManager(cPtr, false);
  }

  public void SetRequestedPriority(int v) {
    HCSMVOPINVOKE.HEventListener_SetRequestedPriority(swigCPtr, v);
  }

  public int GetRequestedPriority() {
    int ret = HCSMVOPINVOKE.HEventListener_GetRequestedPriority(swigCPtr);
    return ret;
  }

  protected HEventListenerManager m_pEventListenerManager {
    set {
      HCSMVOPINVOKE.HEventListener_m_pEventListenerManager_set(swigCPtr, HEventListenerManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HEventListener_m_pEventListenerManager_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HEventListenerManager(cPtr, false);
    } 
  }

  protected int m_RequestedPriority {
    set {
      HCSMVOPINVOKE.HEventListener_m_RequestedPriority_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HEventListener_m_RequestedPriority_get(swigCPtr);
      return ret;
    } 
  }

  private void SwigDirectorConnect() {
    // Only a subclass that declares its own CreateListenerManager gets a delegate; otherwise
    // swigDelegate0 stays null when it is connected.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHEventListener_0(SwigDirectorCreateListenerManager);
    HCSMVOPINVOKE.HEventListener_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HEventListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  public delegate IntPtr SwigDelegateHEventListener_0();
  private static Type[] swigMethodTypes0 = new Type[] {  };
}
