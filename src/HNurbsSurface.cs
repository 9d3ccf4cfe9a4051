/// <summary>
/// Wraps a native NURBS surface object held through a HandleRef, and forwards each method to a
/// matching HCSMVOPINVOKE call. The parameterless constructor allocates a new native object and
/// owns it. The other constructor wraps an existing pointer, with ownership chosen by the caller.
/// Dispose, also run by the finalizer, deletes the native object only while it is owned, then
/// zeroes the handle, so later calls pass a null pointer to native code.
/// </summary>
public class HNurbsSurface : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HNurbsSurface(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(HNurbsSurface obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Passing false makes Dispose skip the native delete and only clear the handle.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }
  ~HNurbsSurface() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot free the same
          // object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HNurbsSurface(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }
  public HNurbsSurface() : this(HCSMVOPINVOKE.new_HNurbsSurface(), true) {
  }
  public void Init(long key) {
    HCSMVOPINVOKE.HNurbsSurface_Init__SWIG_0(swigCPtr, key);
  }
  public long Init(HPoint center, HPoint axis, int num_u_vertices, int num_v_vertices, int degree, int tesselation_level, float distance, HSurfaceType stype) {
    // The enum is passed as its underlying int value.
    return HCSMVOPINVOKE.HNurbsSurface_Init__SWIG_1(swigCPtr, HPoint.getCPtr(center), HPoint.getCPtr(axis), num_u_vertices, num_v_vertices, degree, tesselation_level, distance, (int)stype);
  }
  public void Recalculate() {
    HCSMVOPINVOKE.HNurbsSurface_Recalculate(swigCPtr);
  }
  public long GetKey() {
    return HCSMVOPINVOKE.HNurbsSurface_GetKey(swigCPtr);
  }
  public void DisplayVertices() {
    HCSMVOPINVOKE.HNurbsSurface_DisplayVertices(swigCPtr);
  }
  public void HideVertices() {
    HCSMVOPINVOKE.HNurbsSurface_HideVertices(swigCPtr);
  }
  public void EnableSelectability() {
    HCSMVOPINVOKE.HNurbsSurface_EnableSelectability(swigCPtr);
  }
  public void DisableSelectability() {
    HCSMVOPINVOKE.HNurbsSurface_DisableSelectability(swigCPtr);
  }
  public void UpdateVertex(int vertexnum, float x, float y, float z) {
    HCSMVOPINVOKE.HNurbsSurface_UpdateVertex(swigCPtr, vertexnum, x, y, z);
  }
  public void ShowVertex(int vertexnum, HPoint v) {
    HCSMVOPINVOKE.HNurbsSurface_ShowVertex(swigCPtr, vertexnum, HPoint.getCPtr(v));
    // A native error recorded during the call is rethrown here as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }
  public void CreateDefaultVertices(HPoint center, HPoint axis) {
    HCSMVOPINVOKE.HNurbsSurface_CreateDefaultVertices(swigCPtr, HPoint.getCPtr(center), HPoint.getCPtr(axis));
  }
  public long GetSurfaceMeshKey() {
    return HCSMVOPINVOKE.HNurbsSurface_GetSurfaceMeshKey(swigCPtr);
  }
}
