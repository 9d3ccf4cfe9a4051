/// <summary>
/// Wraps a native face object reached through swigCPtr and forwards every member to HCSMVOPINVOKE
/// calls on that handle. The long constructor creates a face that this wrapper owns. The pointer
/// constructor can instead wrap a face that something else frees. swigCMemOwn decides whether
/// Dispose, called directly or by the finalizer, deletes the native face.
/// </summary>
public class BREP_Face : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BREP_Face(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null face maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(BREP_Face obj) {
    if (obj != null) return obj.swigCPtr;
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~BREP_Face() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_BREP_Face and zeroing the handle afterward mean a second
  /// call skips the delete, for example from the finalizer after an explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_BREP_Face(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public BREP_Face(long facekey) : this(HCSMVOPINVOKE.new_BREP_Face(facekey), true) {
  }

  /// <summary>
  /// The edge comes back wrapped with ownership false, so disposing the wrapper never frees the
  /// native edge; a zero pointer is returned as null.
  /// </summary>
  public BREP_Edge AddCoEdge(BREP_Topology topol, nint edgeid, long edgekey) {
    nint cPtr = HCSMVOPINVOKE.BREP_Face_AddCoEdge(swigCPtr, BREP_Topology.getCPtr(topol), edgeid, edgekey);
    BREP_Edge ret = (cPtr == System.IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_vlist_s m_CoEdgeList {
    set {
      HCSMVOPINVOKE.BREP_Face_m_CoEdgeList_set(swigCPtr, SWIGTYPE_p_vlist_s.getCPtr(value));
    } 
    get {
      nint cPtr = HCSMVOPINVOKE.BREP_Face_m_CoEdgeList_get(swigCPtr);
      SWIGTYPE_p_vlist_s ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
      return ret;
    } 
  }

  public long m_facekey {
    set {
      HCSMVOPINVOKE.BREP_Face_m_facekey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.BREP_Face_m_facekey_get(swigCPtr);
      return ret;
    } 
  }

}
