/*
 * Wraps a native region selection item that extends the smart selection item, adding the region
 * index it was built with and its own name, equality and highlight calls.
 */
using System;
using System.Runtime.InteropServices;

public class HRegionSelItem : HSmartSelItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so each level of the
  /// hierarchy calls native code with its own view of the same object.
  /// </summary>
  public HRegionSelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HRegionSelItemUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HRegionSelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HRegionSelItem() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag here means base.Dispose later only zeroes its handles and
          // does not delete the object a second time.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HRegionSelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HRegionSelItem(HShellObject oShellObj, HSelectionSet selection_set, int incl_count, long[] incl_keys, int region) : this(HCSMVOPINVOKE.new_HRegionSelItem(HShellObject.getCPtr(oShellObj), HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, region), true) {
    // Native construction can record an error instead of throwing, so it is raised here as a
    // managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string GetName() {
    string ret = HCSMVOPINVOKE.HRegionSelItem_GetName(swigCPtr);
    return ret;
  }

  public virtual int GetRegion() {
    int ret = HCSMVOPINVOKE.HRegionSelItem_GetRegion(swigCPtr);
    return ret;
  }

  public override bool Equals(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HRegionSelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public override bool Highlight() {
    bool ret = HCSMVOPINVOKE.HRegionSelItem_Highlight(swigCPtr);
    return ret;
  }

  public override bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HRegionSelItem_UnHighlight(swigCPtr);
    return ret;
  }

}
