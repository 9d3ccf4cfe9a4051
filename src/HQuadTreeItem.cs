/*
 * Wraps a native quad-tree item that derives from the rectangle wrapper. This class keeps its own
 * handle to the item, while the base holds a converted pointer to the rectangle part. Every
 * constructor except the pointer one creates a new native item and owns it, and each shorter
 * overload calls its own native entry point with fewer bound values. Disposal deletes the item if
 * owned, then lets the base release its own handle.
 */
using System;
using System.Runtime.InteropServices;
public class HQuadTreeItem : HRectangle {
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	/// <summary>
	/// The base receives the pointer converted to the rectangle type, while this class stores the
	/// original pointer, so each layer calls native code with a pointer of its own type.
	/// </summary>
	public HQuadTreeItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeItemUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static global::System.Runtime.InteropServices.HandleRef getCPtr(HQuadTreeItem obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~HQuadTreeItem() {
		Dispose();
	}

	/// <summary>
	/// The ownership flag is inherited and shared with the base, so it is cleared here before
	/// base.Dispose runs, after the item has been deleted.
	/// </summary>
	public override void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HQuadTreeItem(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
	}

  /* used for storing HQuadTreeItem in a HSortedList with HQuadTreeItemSortDescriptor */
  public HQuadTreeItem(HQuadTreeItem item) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_0(HQuadTreeItem.getCPtr(item)), true) {
  }

  /// <summary>
  /// Creates a native item with the given bounds plus a raw data pointer and takes ownership of it.
  /// </summary>
  public HQuadTreeItem(float Left, float Bottom, float Right, float Top, IntPtr data) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_1(Left, Bottom, Right, Top, data), true) {
  }

  public HQuadTreeItem(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_2(Left, Bottom, Right, Top), true) {
  }

  public HQuadTreeItem(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_3(Left, Bottom, Right), true) {
  }

  public HQuadTreeItem(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_4(Left, Bottom), true) {
  }

  public HQuadTreeItem(float Left) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_5(Left), true) {
  }

  public HQuadTreeItem() : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_6(), true) {
  }

}
