/*
 * Wraps a native quadtree node as a subclass of HRectangle, passing the upcast pointer to the base
 * and keeping the original pointer here. Dispose deletes the node through delete_HQuadTreeNode
 * when owned, then calls base Dispose.
 */
using System;
using System.Runtime.InteropServices;
public class HQuadTreeNode : HRectangle {
  private HandleRef swigCPtr;

  public HQuadTreeNode(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HQuadTreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HQuadTreeNode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuadTreeNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null Parent reaches the native constructor as a zero pointer.
  /// </summary>
  public HQuadTreeNode(float Left, float Bottom, float Right, float Top, HQuadTreeNode Parent) : this(HCSMVOPINVOKE.new_HQuadTreeNode(Left, Bottom, Right, Top, HQuadTreeNode.getCPtr(Parent)), true) {
  }

}
