/*
 * Wraps a native HGraphLabelNode whose two fields, segment and text_key, are read and written
 * through native calls on every access. The parameterless constructor creates and owns a native
 * node. The pointer constructor wraps an existing node with the given ownership, and Dispose
 * deletes only owned nodes.
 */
using System;
using System.Runtime.InteropServices;

public class HGraphLabelNode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public HGraphLabelNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(HGraphLabelNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HGraphLabelNode() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deletion, so the finalizer and an explicit Dispose cannot
        // both delete the node.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HGraphLabelNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// The value passes to native code as a long with no range check here.
  /// </summary>
  public long segment {
    set {
      HCSMVOPINVOKE.HGraphLabelNode_segment_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HGraphLabelNode_segment_get(swigCPtr);
      return ret;
    } 
  }
  
  public long text_key {
    set {
      HCSMVOPINVOKE.HGraphLabelNode_text_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HGraphLabelNode_text_key_get(swigCPtr);
      return ret;
    } 
  }
  
  public HGraphLabelNode() : this(HCSMVOPINVOKE.new_HGraphLabelNode(), true) {
  }

}
