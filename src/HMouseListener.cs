/*
 * Lets managed code reach a native event listener and forwards each mouse, key, wheel and touch
 * event to the native handler of the same name. The constructor gives the base a pointer converted
 * by HMouseListenerUpcast and keeps the unconverted one for its own calls, so both wrappers
 * address one native object through different pointers. Each handler is virtual, passes this
 * pointer and the event's pointer to native code, and rethrows any exception the native side left
 * pending before returning the int. Dispose deletes the native object at most once, then lets the
 * base release its part.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native listener for mouse, key, wheel and touch events, the base of the operators.
/// Each handler returns an HOperatorReturn value as an int.
/// </summary>
public class HMouseListener : HEventListener {
  /// <summary>
  /// Pointer to the object as this class, used by every native call below; the base keeps its own
  /// upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCMemOwn, read in Dispose, is not declared here but inherited, and cMemoryOwn goes to the
  /// base constructor.
  /// </summary>
  public HMouseListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HMouseListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null listener gives a zero handle, so it reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(HMouseListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~HMouseListener() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make a second call, from code or from the finalizer, skip the
  /// delete; the inherited ownership flag already reads false by the time base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HMouseListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int OnMouseMove(HEventInfo hevent) {
    // A null hevent is passed as a zero handle.
    int ret = HCSMVOPINVOKE.HMouseListener_OnMouseMove(swigCPtr, HEventInfo.getCPtr(hevent));
    // Native code cannot throw across the call, so an exception it recorded is raised here, after
    // the call, and ret is discarded.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLButtonDown(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLButtonUp(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLButtonDblClk(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonDown(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnMButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonUp(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnMButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonDblClk(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnMButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonDown(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonUp(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnRButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonDblClk(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnRButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMouseWheel(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnMouseWheel(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnKeyDown(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnKeyUp(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnKeyUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTouchesDown(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnTouchesDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTouchesMove(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnTouchesMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTouchesUp(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HMouseListener_OnTouchesUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
