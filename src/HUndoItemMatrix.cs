/*
 * Wraps a native undo item built from a view, an item count, and key and matrix arrays; its count,
 * keys, matrices and name can be read back. Its overrides call their native entries directly,
 * without the base class's type test.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoItemMatrix : HUndoItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps cPtr. Construction goes through the
  /// base IntPtr constructor, not the parameterless one, so no delegates are connected for this
  /// type.
  /// </summary>
  public HUndoItemMatrix(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUndoItemMatrixUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUndoItemMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUndoItemMatrix() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared ownership flag first means base.Dispose only zeroes its own handle
          // and does not delete the same native item again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoItemMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HUndoItemMatrix(HBaseView view, int num_items, long[] keys, float[] matrices) : this(HCSMVOPINVOKE.new_HUndoItemMatrix(HBaseView.getCPtr(view), num_items, keys, matrices), true) {
  }

  public override void Undo(bool setuponly) {
    HCSMVOPINVOKE.HUndoItemMatrix_Undo__SWIG_0(swigCPtr, setuponly);
  }

  public override void Undo() {
    HCSMVOPINVOKE.HUndoItemMatrix_Undo__SWIG_1(swigCPtr);
  }

  public override void Redo(bool setuponly) {
    HCSMVOPINVOKE.HUndoItemMatrix_Redo__SWIG_0(swigCPtr, setuponly);
  }

  public override void Redo() {
    HCSMVOPINVOKE.HUndoItemMatrix_Redo__SWIG_1(swigCPtr);
  }

  public virtual int GetCount() {
    int ret = HCSMVOPINVOKE.HUndoItemMatrix_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caller provides the keys array, which is passed directly to the native call.
  /// </summary>
  public virtual void GetKey(long[] keys) {
    HCSMVOPINVOKE.HUndoItemMatrix_GetKey(swigCPtr, keys);
  }

  public virtual void GetMatrix(float[] m) {
    HCSMVOPINVOKE.HUndoItemMatrix_GetMatrix(swigCPtr, m);
  }

  public override String GetName() {
    String ret = HCSMVOPINVOKE.HUndoItemMatrix_GetName(swigCPtr);
    return ret;
  }
}
