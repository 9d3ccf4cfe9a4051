using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native view over a model. Operators, selection sets and the other view aids take
/// one; only a view made here through its model is freed by Dispose.
/// </summary>
public class HBaseView : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBaseView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBaseView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HBaseView() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HBaseView(HBaseModel model) : this(HCSMVOPINVOKE.new_HBaseView(HBaseModel.getCPtr(model)), true) {
  }
}
