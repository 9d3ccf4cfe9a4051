/// <summary>
/// Wraps a native object that holds three integer index fields. Each property get or set calls into
/// HCSMVOPINVOKE, so no value is kept on the managed side. The stored handle and an ownership flag
/// decide whether Dispose or the finalizer deletes the native object.
/// </summary>
public class FaceWithNormalInfo : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only when this wrapper should delete
  /// that pointer on dispose.
  /// </summary>
  public FaceWithNormalInfo(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can still be passed to native calls.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(FaceWithNormalInfo obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~FaceWithNormalInfo() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only when the handle is nonzero and this wrapper owns it. The
  /// flag is cleared before the delete and the handle is zeroed afterwards, so a later call or the
  /// finalizer skips the native call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_FaceWithNormalInfo(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public FaceWithNormalInfo() : this(HCSMVOPINVOKE.new_FaceWithNormalInfo(), true) {
  }

  public int nindex {
    set {
      HCSMVOPINVOKE.FaceWithNormalInfo_nindex_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.FaceWithNormalInfo_nindex_get(swigCPtr);
      return ret;
    } 
  }

  public int nextindex {
    set {
      HCSMVOPINVOKE.FaceWithNormalInfo_nextindex_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.FaceWithNormalInfo_nextindex_get(swigCPtr);
      return ret;
    } 
  }

  public int tcindex {
    set {
      HCSMVOPINVOKE.FaceWithNormalInfo_tcindex_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.FaceWithNormalInfo_tcindex_get(swigCPtr);
      return ret;
    } 
  }

}
