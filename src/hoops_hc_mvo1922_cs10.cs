/*
 * Wraps native objects in managed classes. Each class holds a raw pointer in a HandleRef and
 * forwards its operations to static entry points on HCSMVOPINVOKE. The owning wrappers
 * (BREP_Topology, HShadow and HOutputHandler) free their native object in Dispose or in the
 * finalizer, but only while their ownership flag is set. Objects handed back by getters and
 * lookups are wrapped as non-owning, so the wrapper never frees them. The four SWIGTYPE_p classes
 * only hold a pointer and do no cleanup. HOutputHandler also lets a managed subclass override its
 * virtual methods: at construction it inspects the runtime type by reflection and passes the
 * native object delegates only for the methods that were overridden.
 */
using System;
using System.Runtime.InteropServices;

public class BREP_Topology : IDisposable {
  /// <summary>
  /// The HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the
  /// length of each native call and cannot be finalized partway through one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. Once Dispose runs, or owns_memory(false) is
  /// called, this wrapper no longer frees anything.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer without checking it. Pass cMemoryOwn true only if nothing else will
  /// delete the object, or it will be freed twice.
  /// </summary>
  public BREP_Topology(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed to native calls as a null pointer.
  /// After Dispose the handle returned is also zero.
  /// </summary>
  public static HandleRef getCPtr(BREP_Topology obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Use this to hand the native object to another owner. Set false when something else takes over
  /// the object, and set true only on a pointer that nothing else frees.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path on the finalizer thread, so an owning wrapper that
  /// was never disposed still releases its native object when collected.
  /// </summary>
  ~BREP_Topology() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose against other code that locks on this wrapper. Because the
    // handle is zeroed below, every call after the first skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if the delete throws, a later
          // Dispose will not try to delete the object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_BREP_Topology(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any member called
        // afterwards passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter builds a new non-owning wrapper on each read, so two reads give distinct objects
  /// over the same pointer, and a zero pointer comes back as null. The setter stores only the
  /// value's pointer and leaves that wrapper's own ownership unchanged.
  /// </summary>
  public SWIGTYPE_p_vhash_s m_FaceHash {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_FaceHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_m_FaceHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as m_FaceHash, for the edge field.
  /// </summary>
  public SWIGTYPE_p_vhash_s m_EdgeHash {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_EdgeHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_m_EdgeHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as m_FaceHash, for the vertex field.
  /// </summary>
  public SWIGTYPE_p_vhash_s m_VertexHash {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_VertexHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_m_VertexHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Reads return a BREP_Face built with ownership false, so disposing that wrapper is not meant to
  /// free the native face.
  /// </summary>
  public BREP_Face m_CurrentFace {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_CurrentFace_set(swigCPtr, BREP_Face.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_m_CurrentFace_get(swigCPtr);
      BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native topology that this wrapper owns, so it must be disposed or finalized to
  /// release it.
  /// </summary>
  public BREP_Topology() : this(HCSMVOPINVOKE.new_BREP_Topology(), true) {
  }

  /// <summary>
  /// Wraps the pointer returned by the native call as a non-owning face. A zero pointer gives null,
  /// so callers should check the result.
  /// </summary>
  public BREP_Face AddFace(long facekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_AddFace(swigCPtr, facekey);
    BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Follows the same null-on-zero rule as AddFace and returns a fresh non-owning wrapper on each
  /// call.
  /// </summary>
  public BREP_Face GetFace(long facekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_GetFace(swigCPtr, facekey);
    BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The edge id is passed through as a raw pointer. A zero result comes back as null.
  /// </summary>
  public BREP_Edge FindEdge(IntPtr edgeid) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_FindEdge(swigCPtr, edgeid);
    BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes both the raw id and the key. The returned edge is non-owning, or null for a zero
  /// pointer.
  /// </summary>
  public BREP_Edge AddEdge(IntPtr edgeid, long edgekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_AddEdge(swigCPtr, edgeid, edgekey);
    BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the point's native pointer, so vpos must stay undisposed for the call, and returns the
  /// native long unchanged.
  /// </summary>
  public long AddVertex(IntPtr vertexid, HPoint vpos) {
    long ret = HCSMVOPINVOKE.BREP_Topology_AddVertex(swigCPtr, vertexid, HPoint.getCPtr(vpos));
    return ret;
  }

  /// <summary>
  /// Returns the native long unchanged, with no null or sentinel mapping on the managed side.
  /// </summary>
  public long FindVertex(IntPtr vertexid) {
    long ret = HCSMVOPINVOKE.BREP_Topology_FindVertex(swigCPtr, vertexid);
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, or null for a zero pointer.
  /// </summary>
  public BREP_Face GetCurrentFace() {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_GetCurrentFace(swigCPtr);
    BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
    return ret;
  }

}

/// <summary>
/// Only holds a native pointer: it has no ownership flag and no Dispose, so it never frees
/// anything. The futureUse argument is ignored.
/// </summary>
public class SWIGTYPE_p_f_p_void__p_void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_void__p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a zero handle to start from.
  /// </summary>
  protected SWIGTYPE_p_f_p_void__p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_void__p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pointer holder as SWIGTYPE_p_f_p_void__p_void.
/// </summary>
public class SWIGTYPE_p_f_int_p_void_p_void__bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_int_p_void_p_void__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_int_p_void_p_void__bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_int_p_void_p_void__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pointer holder as SWIGTYPE_p_f_p_void__p_void.
/// </summary>
public class SWIGTYPE_p_HIC_DC_Point {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HIC_DC_Point(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HIC_DC_Point() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HIC_DC_Point obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pointer holder as SWIGTYPE_p_f_p_void__p_void.
/// </summary>
public class SWIGTYPE_p_HBhvInterpolator {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HBhvInterpolator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HBhvInterpolator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HBhvInterpolator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// An owning wrapper with the same construction, ownership and Dispose rules as BREP_Topology.
/// </summary>
public class HShadow : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShadow(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShadow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShadow() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShadow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both key-based constructors create a native object that this wrapper owns. This one also
  /// passes the float array to the native call as given, with no length check on the managed side.
  /// </summary>
  public HShadow(long ModelSegmentKey, long ShadowBaseSegmentKey, float[] ObjectModellingMatrix) : this(HCSMVOPINVOKE.new_HShadow__SWIG_0(ModelSegmentKey, ShadowBaseSegmentKey, ObjectModellingMatrix), true) {
  }

  public HShadow(long ModelSegmentKey, long ShadowBaseSegmentKey) : this(HCSMVOPINVOKE.new_HShadow__SWIG_1(ModelSegmentKey, ShadowBaseSegmentKey), true) {
  }

  public void CalculateTotalModelExtents() {
    HCSMVOPINVOKE.HShadow_CalculateTotalModelExtents(swigCPtr);
  }

  /// <summary>
  /// Passes pointers to the two caller-supplied points. The method returns nothing, so any result
  /// has to come back through them, and both must be live wrappers.
  /// </summary>
  public void GetModelExtents(HPoint ObjectBoundingMin, HPoint ObjectBoundingMax) {
    HCSMVOPINVOKE.HShadow_GetModelExtents(swigCPtr, HPoint.getCPtr(ObjectBoundingMin), HPoint.getCPtr(ObjectBoundingMax));
    // If the native side recorded an exception during the call, it is retrieved and thrown here as
    // a managed exception. Methods without this check, such as GetShadowKey, have no such rethrow.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetModelExtents, this passes a caller-supplied point and then checks for a pending native
  /// exception.
  /// </summary>
  public void GetShadowLightPos(HPoint lightpos) {
    HCSMVOPINVOKE.HShadow_GetShadowLightPos(swigCPtr, HPoint.getCPtr(lightpos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetShadowGroundPlane(HPlane plane) {
    HCSMVOPINVOKE.HShadow_GetShadowGroundPlane(swigCPtr, HPlane.getCPtr(plane));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public long GetShadowKey() {
    long ret = HCSMVOPINVOKE.HShadow_GetShadowKey(swigCPtr);
    return ret;
  }

  public void SetShadowLightPos(HPoint lightpos) {
    HCSMVOPINVOKE.HShadow_SetShadowLightPos(swigCPtr, HPoint.getCPtr(lightpos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShadowGroundPlane(HPlane plane) {
    HCSMVOPINVOKE.HShadow_SetShadowGroundPlane(swigCPtr, HPlane.getCPtr(plane));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is forwarded as is, with no range check on the managed side.
  /// </summary>
  public void SetShadowBrightness(int ShadowBrightness) {
    HCSMVOPINVOKE.HShadow_SetShadowBrightness(swigCPtr, ShadowBrightness);
  }

  public int GetShadowBrightness() {
    int ret = HCSMVOPINVOKE.HShadow_GetShadowBrightness(swigCPtr);
    return ret;
  }

}

/// <summary>
/// An owning wrapper that can also act as a base class whose overrides the native object calls back
/// into.
/// </summary>
public class HOutputHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HOutputHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOutputHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HOutputHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOutputHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The constructor chain sets swigCPtr before SwigDirectorConnect runs, which needs it. GetType
  /// already returns the most derived type here, even before a subclass constructor body has run.
  /// </summary>
  public HOutputHandler() : this(HCSMVOPINVOKE.new_HOutputHandler(), true) {
    SwigDirectorConnect();
  }

  public virtual string GetOutputName() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputName(swigCPtr);
    return ret;
  }

  public uint GetOutputOps() {
    uint ret = HCSMVOPINVOKE.HOutputHandler_GetOutputOps(swigCPtr);
    return ret;
  }

  public virtual void RegisterOutputHandlerTypes() {
    HCSMVOPINVOKE.HOutputHandler_RegisterOutputHandlerTypes(swigCPtr);
  }

  public virtual HFileIOResult FileOutputByKey(string filename, long key, HOutputHandlerOptions options) {
    // Picks one of two native entry points by checking whether the runtime type is exactly
    // HOutputHandler. A subclass that calls base.FileOutputByKey goes through the second entry.
    // The int result is cast back to HFileIOResult.
    HFileIOResult ret = (HFileIOResult)((GetType () == typeof(HOutputHandler)) ? HCSMVOPINVOKE.HOutputHandler_FileOutputByKey__SWIG_0(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HOutputHandler_FileOutputByKeySwigExplicitHOutputHandler__SWIG_0(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options)));
    return ret;
  }

  public virtual HFileIOResult FileOutputFromImageKey(string filename, long image_key, HOutputHandlerOptions options) {
    // Uses the same exact-type dispatch as FileOutputByKey.
    HFileIOResult ret = (HFileIOResult)((GetType () == typeof(HOutputHandler)) ? HCSMVOPINVOKE.HOutputHandler_FileOutputFromImageKey__SWIG_0(swigCPtr, filename, image_key, HOutputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HOutputHandler_FileOutputFromImageKeySwigExplicitHOutputHandler__SWIG_0(swigCPtr, filename, image_key, HOutputHandlerOptions.getCPtr(options)));
    return ret;
  }

  public virtual string GetOutputTypesString() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputTypesString(swigCPtr);
    return ret;
  }

  public virtual HOutputHandlerStyle GetOutputStyle() {
    HOutputHandlerStyle ret = (HOutputHandlerStyle)HCSMVOPINVOKE.HOutputHandler_GetOutputStyle(swigCPtr);
    return ret;
  }

  public virtual string GetOutputDefaultHSRA() {
    // Uses the same exact-type dispatch as FileOutputByKey, returning a string.
    string ret = (GetType () == typeof(HOutputHandler)) ? HCSMVOPINVOKE.HOutputHandler_GetOutputDefaultHSRA(swigCPtr) : HCSMVOPINVOKE.HOutputHandler_GetOutputDefaultHSRASwigExplicitHOutputHandler(swigCPtr);
    return ret;
  }

  public string GetOutputProgress() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputProgress(swigCPtr);
    return ret;
  }

  public float GetOutputPercentProgress() {
    float ret = HCSMVOPINVOKE.HOutputHandler_GetOutputPercentProgress(swigCPtr);
    return ret;
  }

  public string GetOutputInformation() {
    // The native call returns a pointer to UTF-16 text, which is copied into a managed string. A
    // zero pointer gives null.
    string ret = Marshal.PtrToStringUni(HCSMVOPINVOKE.HOutputHandler_GetOutputInformation(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native call returns as a non-owning callback, or null for zero.
  /// </summary>
  public HIONoticeCallback SetOutputProgressNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputProgressNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public HIOPercentNoticeCallback SetOutputPercentProgressNoticeCallback(HIOPercentNoticeCallback percent_notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputPercentProgressNoticeCallback(swigCPtr, HIOPercentNoticeCallback.getCPtr(percent_notice_callback));
    HIOPercentNoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIOPercentNoticeCallback(cPtr, false);
    return ret;
  }

  public HIONoticeCallback SetOutputInformationNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputInformationNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public void ReportOutputProgress(string progress) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputProgress(swigCPtr, progress);
  }

  public void ReportOutputPercentProgress(float percent_progress) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputPercentProgress(swigCPtr, percent_progress);
  }

  public void ReportOutputInformation(string information) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputInformation(swigCPtr, information);
  }

  /// <summary>
  /// Forwards the path string to the native object, which holds it behind the m_module_directory
  /// property.
  /// </summary>
  public void SetModuleDirectory(string module_directory) {
    HCSMVOPINVOKE.HOutputHandler_SetModuleDirectory__SWIG_0(swigCPtr, module_directory);
  }

  /// <summary>
  /// SetStartingOutput and SetFinishedOutput are protected, for subclasses to call around their own
  /// output work.
  /// </summary>
  protected void SetStartingOutput() {
    HCSMVOPINVOKE.HOutputHandler_SetStartingOutput(swigCPtr);
  }

  protected void SetFinishedOutput() {
    HCSMVOPINVOKE.HOutputHandler_SetFinishedOutput(swigCPtr);
  }

  /// <summary>
  /// SetOutputOps and the m_OutputOps property reach the same kind of native value: a uint read by
  /// GetOutputOps.
  /// </summary>
  protected void SetOutputOps(uint ops) {
    HCSMVOPINVOKE.HOutputHandler_SetOutputOps(swigCPtr, ops);
  }

  protected uint m_OutputOps {
    set {
      HCSMVOPINVOKE.HOutputHandler_m_OutputOps_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HOutputHandler_m_OutputOps_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both directions go straight through the interop call, so the StringBuilder's contents are
  /// marshalled on each access.
  /// </summary>
  protected System.Text.StringBuilder m_module_directory { 
    set {
      HCSMVOPINVOKE.HOutputHandler_m_module_directory_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOutputHandler_m_module_directory_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each delegate type matches one native callback slot. Types 3 and 5 take the file name as a raw
  /// pointer rather than a string.
  /// </summary>
  public delegate string SwigDelegateHOutputHandler_0();
  public delegate void SwigDelegateHOutputHandler_1();
  public delegate int SwigDelegateHOutputHandler_2(string filename, long key, IntPtr options);
  public delegate int SwigDelegateHOutputHandler_3(IntPtr filename, long key, IntPtr options);
  public delegate int SwigDelegateHOutputHandler_4(string filename, long image_key, IntPtr options);
  public delegate int SwigDelegateHOutputHandler_5(IntPtr filename, long image_key, IntPtr options);
  public delegate string SwigDelegateHOutputHandler_6();
  public delegate int SwigDelegateHOutputHandler_7();
  public delegate string SwigDelegateHOutputHandler_8();

  /// <summary>
  /// These fields keep the delegates reachable for as long as the handler lives. A slot whose
  /// method was not overridden stays null.
  /// </summary>
  private SwigDelegateHOutputHandler_0 swigDelegate0;
  private SwigDelegateHOutputHandler_1 swigDelegate1;
  private SwigDelegateHOutputHandler_2 swigDelegate2;
  private SwigDelegateHOutputHandler_3 swigDelegate3;
  private SwigDelegateHOutputHandler_4 swigDelegate4;
  private SwigDelegateHOutputHandler_5 swigDelegate5;
  private SwigDelegateHOutputHandler_6 swigDelegate6;
  private SwigDelegateHOutputHandler_7 swigDelegate7;
  private SwigDelegateHOutputHandler_8 swigDelegate8;

  /// <summary>
  /// Installs a delegate only for the methods the runtime type overrides, so native code calls back
  /// into managed code just for those.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetOutputName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOutputHandler_0(SwigDirectorGetOutputName);
    if (SwigDerivedClassHasMethod("RegisterOutputHandlerTypes", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOutputHandler_1(SwigDirectorRegisterOutputHandlerTypes);
    if (SwigDerivedClassHasMethod("FileOutputByKey", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOutputHandler_2(SwigDirectorFileOutputByKey__SWIG_0);
    // swigMethodTypes3 has the same signature as swigMethodTypes2, so overriding FileOutputByKey
    // once fills both slots 2 and 3. Slots 4 and 5 pair up the same way.
    if (SwigDerivedClassHasMethod("FileOutputByKey", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOutputHandler_3(SwigDirectorFileOutputByKey__SWIG_1);
    if (SwigDerivedClassHasMethod("FileOutputFromImageKey", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOutputHandler_4(SwigDirectorFileOutputFromImageKey__SWIG_0);
    if (SwigDerivedClassHasMethod("FileOutputFromImageKey", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOutputHandler_5(SwigDirectorFileOutputFromImageKey__SWIG_1);
    if (SwigDerivedClassHasMethod("GetOutputTypesString", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOutputHandler_6(SwigDirectorGetOutputTypesString);
    if (SwigDerivedClassHasMethod("GetOutputStyle", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOutputHandler_7(SwigDirectorGetOutputStyle);
    if (SwigDerivedClassHasMethod("GetOutputDefaultHSRA", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOutputHandler_8(SwigDirectorGetOutputDefaultHSRA);
    // All nine slots are always passed, and a null entry means there is no managed override for
    // that slot.
    HCSMVOPINVOKE.HOutputHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, then checks where it is
  /// declared. For example, if MyHandler overrides GetOutputName, the lookup returns MyHandler's
  /// method, and because MyHandler is a subclass of HOutputHandler the result is true. Without the
  /// override the method is declared on HOutputHandler itself, and IsSubclassOf returns false for
  /// the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOutputHandler));
    return hasDerivedMethod;
  }

  private string SwigDirectorGetOutputName() {
    return GetOutputName();
  }

  private void SwigDirectorRegisterOutputHandlerTypes() {
    RegisterOutputHandlerTypes();
  }

  /// <summary>
  /// A zero options pointer becomes null, and anything else becomes a non-owning wrapper. The enum
  /// result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorFileOutputByKey__SWIG_0(string filename, long key, IntPtr options) {
    return (int)FileOutputByKey(filename, key, (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorFileOutputByKey__SWIG_1(IntPtr filename, long key, IntPtr options) {
    // Decodes the file name from a UTF-16 pointer before calling the same virtual method as the
    // string variant.
    return (int)FileOutputByKey(Marshal.PtrToStringUni(filename), key, (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorFileOutputFromImageKey__SWIG_0(string filename, long image_key, IntPtr options) {
    return (int)FileOutputFromImageKey(filename, image_key, (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorFileOutputFromImageKey__SWIG_1(IntPtr filename, long image_key, IntPtr options) {
    return (int)FileOutputFromImageKey(Marshal.PtrToStringUni(filename), image_key, (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private string SwigDirectorGetOutputTypesString() {
    return GetOutputTypesString();
  }

  /// <summary>
  /// The enum is cast to int so the native side receives a plain value.
  /// </summary>
  private int SwigDirectorGetOutputStyle() {
    return (int)GetOutputStyle();
  }

  private string SwigDirectorGetOutputDefaultHSRA() {
    return GetOutputDefaultHSRA();
  }

  /// <summary>
  /// These signature arrays are used to find overloads by exact parameter types, and an empty array
  /// matches only a parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(long), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(long), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(long), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string), typeof(long), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
}
