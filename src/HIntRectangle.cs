/// <summary>
/// Exposes four integer edges of a native rectangle as properties. Each get or set goes straight
/// through HCSMVOPINVOKE to the object behind swigCPtr, so nothing is cached on the managed side.
/// The parameterless constructor allocates an owned rectangle, which Dispose frees at most once
/// before zeroing the handle.
/// </summary>
public class HIntRectangle : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HIntRectangle(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HIntRectangle obj) {
    if (obj != null) return obj.swigCPtr;
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HIntRectangle() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle keep the finalizer and an explicit call from both deleting.
  /// After this runs, property calls pass a zero handle to the native accessors.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HIntRectangle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This wrapper does not check that left and right, or bottom and top, are in any order; the int
  /// is passed on exactly as given.
  /// </summary>
  public int left {
    set {
      HCSMVOPINVOKE.HIntRectangle_left_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_left_get(swigCPtr);
      return ret;
    } 
  }

  public int right {
    set {
      HCSMVOPINVOKE.HIntRectangle_right_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_right_get(swigCPtr);
      return ret;
    } 
  }

  public int bottom {
    set {
      HCSMVOPINVOKE.HIntRectangle_bottom_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_bottom_get(swigCPtr);
      return ret;
    } 
  }

  public int top {
    set {
      HCSMVOPINVOKE.HIntRectangle_top_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_top_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true for ownership means a rectangle built this way is deleted when it is disposed or
  /// finalized.
  /// </summary>
  public HIntRectangle() : this(HCSMVOPINVOKE.new_HIntRectangle(), true) {
  }

}
