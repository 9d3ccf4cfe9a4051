/*
 * Wraps a native undo item that records the camera of an HBaseView. Undo, Redo and GetName
 * override the HUndoItem versions and forward to native entry points. Construction passes the base
 * class the upcast pointer and keeps the original pointer here. Dispose deletes through its own
 * entry point when owning, then chains to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoItemCamera : HUndoItem {
  private HandleRef swigCPtr;

  public HUndoItemCamera(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUndoItemCameraUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUndoItemCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUndoItemCamera() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoItemCamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The view is converted with getCPtr, so a null view reaches native code as a zero pointer.
  /// </summary>
  public HUndoItemCamera(HBaseView view) : this(HCSMVOPINVOKE.new_HUndoItemCamera(HBaseView.getCPtr(view)), true) {
  }

  public override void Undo(bool setuponly) {
    // Each setuponly overload calls a separate native routine; the flag's meaning is decided
    // there.
    HCSMVOPINVOKE.HUndoItemCamera_Undo__SWIG_0(swigCPtr, setuponly);
  }

  public override void Undo() {
    HCSMVOPINVOKE.HUndoItemCamera_Undo__SWIG_1(swigCPtr);
  }

  public override void Redo(bool setuponly) {
    HCSMVOPINVOKE.HUndoItemCamera_Redo__SWIG_0(swigCPtr, setuponly);
  }

  public override void Redo() {
    HCSMVOPINVOKE.HUndoItemCamera_Redo__SWIG_1(swigCPtr);
  }

  public virtual HCamera GetCamera() {
    IntPtr cPtr = HCSMVOPINVOKE.HUndoItemCamera_GetCamera(swigCPtr);
    // Each call returns a new non-owning wrapper, or null for a zero pointer, so disposing it does
    // not free the native camera.
    HCamera ret = (cPtr == IntPtr.Zero) ? null : new HCamera(cPtr, false);
    return ret;
  }

  public override string GetName() {
    // The interop layer marshals the native name into a managed string.
    string ret = HCSMVOPINVOKE.HUndoItemCamera_GetName(swigCPtr);
    return ret;
  }

}
