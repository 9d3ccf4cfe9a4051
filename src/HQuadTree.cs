/*
 * Wraps a native quadtree and derives from the node wrapper, storing its own pointer alongside the
 * base's upcast one. Eight constructors each call a separate native constructor that takes a
 * leading prefix of left, bottom, right, top, max depth, overlap and copy flags, so the native
 * defaults fill whatever is omitted. Insert passes the item's pointer and casts the native int
 * result to HQuadtreeInsertStatus.
 */
using System;
using System.Runtime.InteropServices;

public class HQuadTree : HQuadTreeNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HQuadTreeNode base receives the upcast pointer, and this class keeps the original pointer
  /// for quadtree calls.
  /// </summary>
  public HQuadTree(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HQuadTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HQuadTree() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native tree only while owned, clears the flag first so a second Dispose cannot
  /// delete it again, then disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuadTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Every public constructor creates a new native tree and passes true, so this wrapper owns it.
  /// </summary>
  public HQuadTree(float Left, float Bottom, float Right, float Top, int MaxDepth, bool AllowOverlap, bool CopyItems) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_0(Left, Bottom, Right, Top, MaxDepth, AllowOverlap, CopyItems), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right, float Top, int MaxDepth, bool AllowOverlap) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_1(Left, Bottom, Right, Top, MaxDepth, AllowOverlap), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right, float Top, int MaxDepth) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_2(Left, Bottom, Right, Top, MaxDepth), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_3(Left, Bottom, Right, Top), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_4(Left, Bottom, Right), true) {
  }

  public HQuadTree(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_5(Left, Bottom), true) {
  }

  public HQuadTree(float Left) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_6(Left), true) {
  }

  public HQuadTree() : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_7(), true) {
  }

  /// <summary>
  /// The item is passed by pointer; a null item becomes a zero handle.
  /// </summary>
  public HQuadtreeInsertStatus Insert(HQuadTreeItem item) {
    HQuadtreeInsertStatus ret = (HQuadtreeInsertStatus)HCSMVOPINVOKE.HQuadTree_Insert(swigCPtr, HQuadTreeItem.getCPtr(item));
    return ret;
  }

}
