/*
 * Wraps a native undo item whose Undo, Redo and GetName can be overridden from managed code. Only
 * the parameterless constructor creates, owns and connects a native item; the IntPtr constructor
 * wraps an existing item without connecting anything. Connecting hands native code five delegate
 * slots, one for each overridable method and overload, filled only for methods a subclass
 * declares, and each delegate calls the matching virtual. Each virtual sends a plain HUndoItem to
 * the ordinary native entry and any subclass to its SwigExplicit entry.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegates are held in fields so each stays reachable for as long as native code may call
  /// it.
  /// </summary>
  private SwigDelegateHUndoItem_0 swigDelegate0;
  private SwigDelegateHUndoItem_1 swigDelegate1;
  private SwigDelegateHUndoItem_2 swigDelegate2;
  private SwigDelegateHUndoItem_3 swigDelegate3;
  private SwigDelegateHUndoItem_4 swigDelegate4;

  public HUndoItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUndoItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HUndoItem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HUndoItem() : this(HCSMVOPINVOKE.new_HUndoItem(), true) {
    SwigDirectorConnect();
  }

  public virtual void Undo(bool setuponly) {
    // From a subclass this branch is reached through base.Undo(setuponly), which then calls the
    // explicit native entry instead of the ordinary one.
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Undo__SWIG_0(swigCPtr, setuponly);
    else
      HCSMVOPINVOKE.HUndoItem_UndoSwigExplicitHUndoItem__SWIG_0(swigCPtr, setuponly);
  }

  public virtual void Undo() {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Undo__SWIG_1(swigCPtr);
    else
      HCSMVOPINVOKE.HUndoItem_UndoSwigExplicitHUndoItem__SWIG_1(swigCPtr);
  }

  public virtual void Redo(bool setuponly) {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Redo__SWIG_0(swigCPtr, setuponly);
    else
      HCSMVOPINVOKE.HUndoItem_RedoSwigExplicitHUndoItem__SWIG_0(swigCPtr, setuponly);
  }

  public virtual void Redo() {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Redo__SWIG_1(swigCPtr);
    else
      HCSMVOPINVOKE.HUndoItem_RedoSwigExplicitHUndoItem__SWIG_1(swigCPtr);
  }

  public virtual String GetName() {
    String ret = (GetType() == typeof(HUndoItem)) ? HCSMVOPINVOKE.HUndoItem_GetName(swigCPtr) : HCSMVOPINVOKE.HUndoItem_GetNameSwigExplicitHUndoItem(swigCPtr);
    return ret;
  }

  private void SwigDirectorConnect() {
    // Undo and Redo each have two overloads, so the type arrays tell them apart: swigMethodTypes0
    // holds bool and matches Undo(bool), while the empty swigMethodTypes1 matches Undo().
    if (SwigDerivedClassHasMethod("Undo", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHUndoItem_0(SwigDirectorUndo__SWIG_0);
    if (SwigDerivedClassHasMethod("Undo", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHUndoItem_1(SwigDirectorUndo__SWIG_1);
    if (SwigDerivedClassHasMethod("Redo", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHUndoItem_2(SwigDirectorRedo__SWIG_0);
    if (SwigDerivedClassHasMethod("Redo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHUndoItem_3(SwigDirectorRedo__SWIG_1);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHUndoItem_4(SwigDirectorGetName);
    HCSMVOPINVOKE.HUndoItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // An override is counted only when the found method's declaring type lies strictly below
    // HUndoItem; the base's own declaration gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HUndoItem));
    return hasDerivedMethod;
  }

  private void SwigDirectorUndo__SWIG_0(bool setuponly) {
    Undo(setuponly);
  }

  private void SwigDirectorUndo__SWIG_1() {
    Undo();
  }

  private void SwigDirectorRedo__SWIG_0(bool setuponly) {
    Redo(setuponly);
  }

  private void SwigDirectorRedo__SWIG_1() {
    Redo();
  }

  private String SwigDirectorGetName() {
    return GetName();
  }

  /// <summary>
  /// Index n of these arrays pairs with swigDelegate n and with the SwigDelegateHUndoItem_n type,
  /// which is the order director_connect receives them in.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate void SwigDelegateHUndoItem_0(bool setuponly);
  public delegate void SwigDelegateHUndoItem_1();
  public delegate void SwigDelegateHUndoItem_2(bool setuponly);
  public delegate void SwigDelegateHUndoItem_3();
  public delegate String SwigDelegateHUndoItem_4();
}
