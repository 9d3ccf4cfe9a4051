/*
 * Root wrapper for a native selection item, where each member forwards to native code through
 * swigCPtr. Subclasses pass an upcast pointer here and keep their own. The wrapper deletes the
 * native item on Dispose or finalization only while swigCMemOwn is true. A null item passed to any
 * method becomes a zero handle through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class HSelectionItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HSelectionItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSelectionItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HSelectionItem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSelectionItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle is already zero, so a repeated Dispose is harmless.
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    string ret = HCSMVOPINVOKE.HSelectionItem_GetName(swigCPtr);
    return ret;
  }

  public virtual long GetKey() {
    return HCSMVOPINVOKE.HSelectionItem_GetKey(swigCPtr);
  }

  public virtual long GetSegmentKey() {
    return HCSMVOPINVOKE.HSelectionItem_GetSegmentKey(swigCPtr);
  }

  /// <summary>
  /// Takes an HSelectionItem, so it overloads rather than overrides object.Equals; a null argument
  /// reaches native code as a zero handle.
  /// </summary>
  public virtual bool Equals(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSelectionItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public virtual bool Highlight() {
    bool ret = HCSMVOPINVOKE.HSelectionItem_Highlight(swigCPtr);
    return ret;
  }

  public virtual bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HSelectionItem_UnHighlight(swigCPtr);
    return ret;
  }

  public virtual bool IsHighlighted() {
    bool ret = HCSMVOPINVOKE.HSelectionItem_IsHighlighted(swigCPtr);
    return ret;
  }

  public virtual bool Delete() {
    bool ret = HCSMVOPINVOKE.HSelectionItem_Delete(swigCPtr);
    return ret;
  }

  public virtual bool IsInstanced() {
    bool ret = HCSMVOPINVOKE.HSelectionItem_IsInstanced(swigCPtr);
    return ret;
  }

  public virtual int GetIncludeCount() {
    int ret = HCSMVOPINVOKE.HSelectionItem_GetIncludeCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The IntPtr overload returns native memory whose length the IntPtr does not carry, and
  /// GetIncludeCount is the count exposed alongside it. The array overload instead hands the
  /// caller's array to native code.
  /// </summary>
  public virtual IntPtr GetIncludeKeys() {
    IntPtr ret = HCSMVOPINVOKE.HSelectionItem_GetIncludeKeys__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void GetIncludeKeys(long[] includes) {
    HCSMVOPINVOKE.HSelectionItem_GetIncludeKeys__SWIG_1(swigCPtr, includes);
  }

  /// <summary>
  /// The dependent key comes back through the ret_dependent_key array rather than the return value,
  /// which is only a bool.
  /// </summary>
  public virtual bool QueryIncludeDependency(long include_key, long[] ret_dependent_key) {
    bool ret = HCSMVOPINVOKE.HSelectionItem_QueryIncludeDependency(swigCPtr, include_key, ret_dependent_key);
    return ret;
  }

  public virtual bool UpdateIncludeDependency(long include_key, long dependent_key, long replacement_key) {
    bool ret = HCSMVOPINVOKE.HSelectionItem_UpdateIncludeDependency(swigCPtr, include_key, dependent_key, replacement_key);
    return ret;
  }

  /// <summary>
  /// Full path counts and keys depend on the view passed in; a null view reaches native code as a
  /// zero handle.
  /// </summary>
  public virtual int GetFullPathCount(HBaseView view) {
    int ret = HCSMVOPINVOKE.HSelectionItem_GetFullPathCount(swigCPtr, HBaseView.getCPtr(view));
    return ret;
  }

  public virtual IntPtr GetFullPathKeys(HBaseView view) {
    IntPtr ret = HCSMVOPINVOKE.HSelectionItem_GetFullPathKeys__SWIG_0(swigCPtr, HBaseView.getCPtr(view));
    return ret;
  }

  public virtual void GetFullPathKeys(HBaseView view, long[] path) {
    HCSMVOPINVOKE.HSelectionItem_GetFullPathKeys__SWIG_1(swigCPtr, HBaseView.getCPtr(view), path);
  }

  /// <summary>
  /// The stamp is only stored and read back through native code, and this wrapper gives no unit or
  /// clock for it.
  /// </summary>
  public void SetTimeStamp(float now) {
    HCSMVOPINVOKE.HSelectionItem_SetTimeStamp(swigCPtr, now);
  }

  public float GetTimeStamp() {
    float ret = HCSMVOPINVOKE.HSelectionItem_GetTimeStamp(swigCPtr);
    return ret;
  }

}
