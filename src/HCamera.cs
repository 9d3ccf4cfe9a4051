/*
 * Wraps a native camera record. Its fields are exposed as properties that read and write native
 * memory through HCSMVOPINVOKE. Its methods compare cameras, copy a camera from a view, and apply
 * it. Ownership follows the wrapper pattern: Dispose deletes the native camera only when
 * swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

public class HCamera : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HCamera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets a caller change ownership after construction. Setting false stops Dispose from deleting
  /// the native camera.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HCamera() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated Dispose calls harmless, and the flag is cleared
  /// before deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HCamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool valid {
    set {
      HCSMVOPINVOKE.HCamera_valid_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HCamera_valid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native point without ownership. A zero pointer yields null, and a new
  /// wrapper is made on each read. The setter passes the value's handle, so null becomes a zero
  /// pointer.
  /// </summary>
  public HPoint position {
    set {
      HCSMVOPINVOKE.HCamera_position_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HCamera_position_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public HPoint target {
    set {
      HCSMVOPINVOKE.HCamera_target_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HCamera_target_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public HPoint up_vector {
    set {
      HCSMVOPINVOKE.HCamera_up_vector_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HCamera_up_vector_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public float field_width {
    set {
      HCSMVOPINVOKE.HCamera_field_width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HCamera_field_width_get(swigCPtr);
      return ret;
    } 
  }

  public float field_height {
    set {
      HCSMVOPINVOKE.HCamera_field_height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HCamera_field_height_get(swigCPtr);
      return ret;
    } 
  }

  public string projection {
    set {
      HCSMVOPINVOKE.HCamera_projection_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HCamera_projection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The parameterless constructor allocates a new native camera and owns it.
  /// </summary>
  public HCamera() : this(HCSMVOPINVOKE.new_HCamera(), true) {
  }

  public void InvalidateCamera() {
    HCSMVOPINVOKE.HCamera_InvalidateCamera(swigCPtr);
  }

  /// <summary>
  /// A pending native exception raised during the comparison is rethrown as a managed exception
  /// before the result is returned.
  /// </summary>
  public bool CameraDifferent(HCamera cam) {
    bool ret = HCSMVOPINVOKE.HCamera_CameraDifferent(swigCPtr, HCamera.getCPtr(cam));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CameraDifferentByAngle(HCamera cam) {
    bool ret = HCSMVOPINVOKE.HCamera_CameraDifferentByAngle(swigCPtr, HCamera.getCPtr(cam));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GetFromView(HBaseView view) {
    HCSMVOPINVOKE.HCamera_GetFromView(swigCPtr, HBaseView.getCPtr(view));
  }

  public void Show() {
    HCSMVOPINVOKE.HCamera_Show(swigCPtr);
  }

  public void Set() {
    HCSMVOPINVOKE.HCamera_Set(swigCPtr);
  }

}
