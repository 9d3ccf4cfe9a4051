/*
 * Wraps a native rectangle without creating one: it holds only the pointer it is given, and
 * Dispose deletes that object just when the ownership flag, settable through owns_memory, is still
 * true.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native rectangle, the base of the quad tree's items and nodes.
/// </summary>
public class HRectangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HRectangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HRectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HRectangle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HRectangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
