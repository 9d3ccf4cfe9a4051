/// <summary>
/// Holds an opaque native pointer with no methods of its own: the public constructor wraps a given
/// pointer and ignores futureUse, the protected one holds a zero handle, and getCPtr maps null to
/// zero.
/// </summary>
public class SWIGTYPE_p_HVHashPShowCache {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_HVHashPShowCache(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HVHashPShowCache() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_HVHashPShowCache obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
