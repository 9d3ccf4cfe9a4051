/*
 * Wraps a native color-piece list, which the wrapper holds only as a pointer, and forwards every
 * call to HCSMVOPINVOKE with that pointer. The ownership flag decides whether Dispose deletes the
 * native object. Dispose runs either explicitly or from the finalizer. Afterwards the handle is
 * zero, so any later call passes a null pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

public class ColorPieceList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ColorPieceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorPieceList obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than an
    // exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~ColorPieceList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, and the handle is zeroed afterwards, so a second
          // Dispose (for example from the finalizer) skips the delete.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_ColorPieceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ColorPieceList() : this(HCSMVOPINVOKE.new_ColorPieceList(), true) {
  }

  public void AddColorPiece(int[] index, int len, int col) {
    HCSMVOPINVOKE.ColorPieceList_AddColorPiece(swigCPtr, index, len, col);
  }

  public ColorPiece FindMatch(int col, int ii, int ii2, int[] rpos, int[] rlen, bool[] reverse) {
    IntPtr cPtr = HCSMVOPINVOKE.ColorPieceList_FindMatch(swigCPtr, col, ii, ii2, rpos, rlen, reverse);
    // The result does not own its native memory, so disposing it frees nothing; null means the
    // native search returned no pointer.
    ColorPiece ret = (cPtr == IntPtr.Zero) ? null : new ColorPiece(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_vlist_s m_ColorPieceList {
    set {
      HCSMVOPINVOKE.ColorPieceList_m_ColorPieceList_set(swigCPtr, SWIGTYPE_p_vlist_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ColorPieceList_m_ColorPieceList_get(swigCPtr);
      // Each read builds a fresh non-owning wrapper, so two reads are never the same C# object.
      SWIGTYPE_p_vlist_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
      return ret;
    } 
  }
}
