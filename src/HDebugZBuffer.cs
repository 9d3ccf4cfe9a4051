/*
 * Wraps a native z-buffer debugging object behind a handle. Each instance method forwards its own
 * handle and arguments to a native entry point, while RegisterCallbacks and ogl_finish_picture
 * need no instance at all. Building one from a view creates a native object that the wrapper owns
 * and frees in Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class HDebugZBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HDebugZBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HDebugZBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HDebugZBuffer() {
    Dispose();
  }

  /// <summary>
  /// Both explicit calls and the finalizer run this. Clearing the owner flag and zeroing the handle
  /// means a second call does nothing, so the native delete runs at most once per wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HDebugZBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HDebugZBuffer(HBaseView view) : this(HCSMVOPINVOKE.new_HDebugZBuffer(HBaseView.getCPtr(view)), true) {
  }

  public void OpenglFinishPicture(SWIGTYPE_p_HIC_Rendition nr, bool swap_buffers) {
    HCSMVOPINVOKE.HDebugZBuffer_OpenglFinishPicture(swigCPtr, SWIGTYPE_p_HIC_Rendition.getCPtr(nr), swap_buffers);
  }

  public void Update() {
    HCSMVOPINVOKE.HDebugZBuffer_Update(swigCPtr);
  }

  public static void RegisterCallbacks() {
    HCSMVOPINVOKE.HDebugZBuffer_RegisterCallbacks();
  }

  public static void ogl_finish_picture(SWIGTYPE_p_HIC_Rendition nr, bool swap_buffers) {
    HCSMVOPINVOKE.HDebugZBuffer_ogl_finish_picture(SWIGTYPE_p_HIC_Rendition.getCPtr(nr), swap_buffers);
  }
}
