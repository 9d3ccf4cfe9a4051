/// <summary>
/// Wraps a native color-piece object behind a HandleRef and forwards every field read and write to
/// HCSMVOPINVOKE calls on that handle. The int-array constructor creates a native object and owns
/// it, while the IntPtr constructor adopts an existing pointer with a caller-chosen ownership flag.
/// Dispose, called directly or by the finalizer, deletes the native object only when it is owned,
/// then zeroes the handle so a repeated Dispose skips deletion.
/// </summary>
public class ColorPiece : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ColorPiece(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ColorPiece obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    // Setting false makes Dispose release only the handle and leave the native object undeleted.
    swigCMemOwn = ownMemory;
  }

  ~ColorPiece() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so a repeated or re-entrant Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_ColorPiece(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Stops the finalizer from calling Dispose again after an explicit Dispose.
      System.GC.SuppressFinalize(this);
    }
  }

  public ColorPiece(int[] index, int len, int col) : this(HCSMVOPINVOKE.new_ColorPiece(index, len, col), true) {
  }

  /// <summary>
  /// The three IntPtr properties are read-only and hand back raw native pointers that no managed
  /// wrapper owns.
  /// </summary>
  public System.IntPtr m_uvindex {
    get {
      return HCSMVOPINVOKE.ColorPiece_m_uvindex_get(swigCPtr);
    } 
  }

  public System.IntPtr m_fllen {
    get {
      return HCSMVOPINVOKE.ColorPiece_m_fllen_get(swigCPtr);
    } 
  }

  public System.IntPtr m_flindex {
    get {
      return HCSMVOPINVOKE.ColorPiece_m_flindex_get(swigCPtr);
    } 
  }

  public int m_len {
    set {
      HCSMVOPINVOKE.ColorPiece_m_len_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.ColorPiece_m_len_get(swigCPtr);
      return ret;
    } 
  }

  public int m_col {
    set {
      HCSMVOPINVOKE.ColorPiece_m_col_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.ColorPiece_m_col_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_done {
    set {
      HCSMVOPINVOKE.ColorPiece_m_done_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.ColorPiece_m_done_get(swigCPtr);
      return ret;
    } 
  }
}
