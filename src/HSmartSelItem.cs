/*
 * Wraps a native selection item identified by a key plus include keys passed with an explicit
 * count. It sits between HSelectionItem and HRegionSelItem: the base gets the upcast pointer, and
 * this class keeps its own for its overrides. Dispose deletes through this level's native
 * destructor before calling the base. Static helpers check highlight state for a key and path
 * without building an item.
 */
using System;
using System.Runtime.InteropServices;

public class HSmartSelItem : HSelectionItem {
  private HandleRef swigCPtr;

  public HSmartSelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSmartSelItemUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSmartSelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSmartSelItem() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing swigCMemOwn before deleting stops base.Dispose from deleting the same native
          // object through the base destructor.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSmartSelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors own the new native item, and incl_count is passed alongside incl_keys rather
  /// than taken from the array's length.
  /// </summary>
  public HSmartSelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys) : this(HCSMVOPINVOKE.new_HSmartSelItem__SWIG_0(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys), true) {
  }

  /// <summary>
  /// Adds is_segment, which the other overload does not pass.
  /// </summary>
  public HSmartSelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, bool is_segment) : this(HCSMVOPINVOKE.new_HSmartSelItem__SWIG_1(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, is_segment), true) {
  }

  public override string GetName() {
    string ret = HCSMVOPINVOKE.HSmartSelItem_GetName(swigCPtr);
    return ret;
  }

  public override int GetIncludeCount() {
    int ret = HCSMVOPINVOKE.HSmartSelItem_GetIncludeCount(swigCPtr);
    return ret;
  }

  public override IntPtr GetIncludeKeys() {
    IntPtr ret = HCSMVOPINVOKE.HSmartSelItem_GetIncludeKeys__SWIG_0(swigCPtr);
    return ret;
  }

  public override void GetIncludeKeys(long[] includes) {
    HCSMVOPINVOKE.HSmartSelItem_GetIncludeKeys__SWIG_1(swigCPtr, includes);
  }

  public override IntPtr GetFullPathKeys(HBaseView view) {
    IntPtr ret = HCSMVOPINVOKE.HSmartSelItem_GetFullPathKeys__SWIG_0(swigCPtr, HBaseView.getCPtr(view));
    return ret;
  }

  public override void GetFullPathKeys(HBaseView view, long[] path) {
    HCSMVOPINVOKE.HSmartSelItem_GetFullPathKeys__SWIG_1(swigCPtr, HBaseView.getCPtr(view), path);
  }

  public override bool Equals(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public override bool Highlight() {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_Highlight(swigCPtr);
    return ret;
  }

  public override bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_UnHighlight(swigCPtr);
    return ret;
  }

  public override bool IsHighlighted() {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_IsHighlighted__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The static form answers for a key and include path directly, so callers can test highlight
  /// state without constructing and disposing an item.
  /// </summary>
  public static bool IsHighlighted(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys) {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_IsHighlighted__SWIG_1(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys);
    return ret;
  }

  /// <summary>
  /// Like the static IsHighlighted, but also narrowed by a region index, the same kind of int value
  /// HRegionSelItem is constructed with.
  /// </summary>
  public static bool IsRegionHighlighted(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int region) {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_IsRegionHighlighted(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, region);
    return ret;
  }

  public override bool Delete() {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_Delete(swigCPtr);
    return ret;
  }

  public override bool IsInstanced() {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_IsInstanced(swigCPtr);
    return ret;
  }

  public override bool QueryIncludeDependency(long include_key, long[] ret_dependent_key) {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_QueryIncludeDependency(swigCPtr, include_key, ret_dependent_key);
    return ret;
  }

  public override bool UpdateIncludeDependency(long include_key, long dependent_key, long replacement_key) {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_UpdateIncludeDependency(swigCPtr, include_key, dependent_key, replacement_key);
    return ret;
  }

  /// <summary>
  /// Replaces the include path with incl_keys, with the count given explicitly as in the
  /// constructors.
  /// </summary>
  public void UpdateIncludePath(int incl_count, long[] incl_keys) {
    HCSMVOPINVOKE.HSmartSelItem_UpdateIncludePath(swigCPtr, incl_count, incl_keys);
  }

  public virtual int GetHighlightMode() {
    int ret = HCSMVOPINVOKE.HSmartSelItem_GetHighlightMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is converted to its int value for native code, and GetHighlightMode returns that raw
  /// int rather than the enum.
  /// </summary>
  public virtual void SetHighlightMode(HSelectionHighlightMode m) {
    HCSMVOPINVOKE.HSmartSelItem_SetHighlightMode(swigCPtr, (int)m);
  }

  /// <summary>
  /// The count and the list come from separate native calls on the same item, and keys is the
  /// caller's array passed for the list.
  /// </summary>
  public int GetHighlightedRefListCount() {
    int ret = HCSMVOPINVOKE.HSmartSelItem_GetHighlightedRefListCount(swigCPtr);
    return ret;
  }

  public void GetHighlightedRefList(long[] keys) {
    HCSMVOPINVOKE.HSmartSelItem_GetHighlightedRefList(swigCPtr, keys);
  }

  public bool IsSegment() {
    bool ret = HCSMVOPINVOKE.HSmartSelItem_IsSegment(swigCPtr);
    return ret;
  }

}
