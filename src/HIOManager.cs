/*
 * Wraps a native I/O manager that maps file-type strings to input handlers, output handlers and
 * connectors. Handlers and connector factories are registered by file type, then looked up or
 * instantiated with the same string. Every object it hands back is wrapped with ownership false,
 * so disposing those wrappers leaves native memory alone, and a zero native pointer becomes null.
 * Only the default constructor yields an owning wrapper, and GetCurrentHIOManager returns a
 * non-owning one.
 */
using System;
using System.Runtime.InteropServices;
using HOOPS;

public class HIOManager : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native manager: true for the default constructor, false
  /// for GetCurrentHIOManager.
  /// </summary>
  protected bool swigCMemOwn;
  
  public HIOManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(HIOManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HIOManager() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HIOManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HIOManager() : this(HCSMVOPINVOKE.new_HIOManager(), true) {
  }

  public virtual HInputHandler RegisterInputHandler(string file_type, HInputHandler handler) {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_RegisterInputHandler(swigCPtr, file_type, HInputHandler.getCPtr(handler));
    // The wrapper around the returned handler does not own it, so disposing that wrapper does not
    // delete the native handler.
    HInputHandler ret = (cPtr == IntPtr.Zero) ? null : new HInputHandler(cPtr, false);
    return ret;
  }

  public virtual HOutputHandler RegisterOutputHandler(string file_type, HOutputHandler handler) {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_RegisterOutputHandler(swigCPtr, file_type, HOutputHandler.getCPtr(handler));
    HOutputHandler ret = (cPtr == IntPtr.Zero) ? null : new HOutputHandler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Create and Free are passed as native function pointers, so only their handles cross into the
  /// native call.
  /// </summary>
  public virtual HIOConnector RegisterConnector(string file_type, SWIGTYPE_p_f_p_void__p_void Create, SWIGTYPE_p_f_p_void__void Free) {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_RegisterConnector(swigCPtr, file_type, SWIGTYPE_p_f_p_void__p_void.getCPtr(Create), SWIGTYPE_p_f_p_void__void.getCPtr(Free));
    HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
    return ret;
  }

  public virtual HInputHandler GetInputHandler(string file_type) {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_GetInputHandler__SWIG_0(swigCPtr, file_type);
    HInputHandler ret = (cPtr == IntPtr.Zero) ? null : new HInputHandler(cPtr, false);
    return ret;
  }

  public virtual HOutputHandler GetOutputHandler(string file_type) {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_GetOutputHandler__SWIG_0(swigCPtr, file_type);
    HOutputHandler ret = (cPtr == IntPtr.Zero) ? null : new HOutputHandler(cPtr, false);
    return ret;
  }

  public virtual void RegisterHandlers() {
    HCSMVOPINVOKE.HIOManager_RegisterHandlers(swigCPtr);
  }

  public virtual string GetInputHandlerTypes() {
    string ret = HCSMVOPINVOKE.HIOManager_GetInputHandlerTypes(swigCPtr);
    return ret;
  }

  public virtual string GetOutputHandlerTypes() {
    string ret = HCSMVOPINVOKE.HIOManager_GetOutputHandlerTypes(swigCPtr);
    return ret;
  }

  public virtual HIOConnector CreateConnector(string file_type) {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_CreateConnector(swigCPtr, file_type);
    // Since this wrapper does not own the connector, its Dispose frees nothing; FreeConnector is
    // the call shown here that passes a connector back to the manager.
    HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
    return ret;
  }

  public virtual void FreeConnector(HIOConnector old_connector) {
    // Only the native pointer is passed, and the handle held by old_connector is left unchanged by
    // this call.
    HCSMVOPINVOKE.HIOManager_FreeConnector(swigCPtr, HIOConnector.getCPtr(old_connector));
  }

  public  static HIOManager GetCurrentHIOManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HIOManager_GetCurrentHIOManager();
    HIOManager ret = (cPtr == IntPtr.Zero) ? null : new HIOManager(cPtr, false);
    return ret;
  }
  
  public static void GetFileOutputResultString(HFileIOResult result, System.Text.StringBuilder result_str) {
    // The enum is passed as its int value, and the result text is written into the caller-supplied
    // StringBuilder and not returned.
    HCSMVOPINVOKE.HIOManager_GetFileOutputResultString((int)result, result_str);
  }
}
