/*
 * Wraps a native undo manager that steps backward and forward through undo items by a given count.
 * Items added through AddUndoItem are given up by their managed wrappers. Items returned by Peek
 * or GetNextUndoItem are non-owning wrappers, so disposing them leaves the native item alive. Each
 * Undo and Redo overload forwards to a separate native entry point and returns its integer result
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoManager : IDisposable {
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HUndoManager(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static global::System.Runtime.InteropServices.HandleRef getCPtr(HUndoManager obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public void owns_memory(bool ownMemory)
	{
		swigCMemOwn = ownMemory;
	}

	~HUndoManager() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HUndoManager(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

  /// <summary>
  /// Clears the item's ownership flag before handing it over, so disposing or finalizing the
  /// managed wrapper later will not delete the native item now held by the manager.
  /// </summary>
  public void AddUndoItem(HUndoItem item) {
    item.owns_memory(false);
    AddUndoItemInternal(item);
  }

  public HUndoManager() : this(HCSMVOPINVOKE.new_HUndoManager(), true) {
  }

  /// <summary>
  /// The shorter overloads call distinct native functions, so any values for the omitted steps and
  /// flags are chosen on the native side.
  /// </summary>
  public int Undo(int steps, bool testOnly, bool setuponly) {
    int ret = HCSMVOPINVOKE.HUndoManager_Undo__SWIG_0(swigCPtr, steps, testOnly, setuponly);
    return ret;
  }

  public int Undo(int steps, bool testOnly) {
    int ret = HCSMVOPINVOKE.HUndoManager_Undo__SWIG_1(swigCPtr, steps, testOnly);
    return ret;
  }

  public int Undo(int steps) {
    int ret = HCSMVOPINVOKE.HUndoManager_Undo__SWIG_2(swigCPtr, steps);
    return ret;
  }

  public int Undo() {
    int ret = HCSMVOPINVOKE.HUndoManager_Undo__SWIG_3(swigCPtr);
    return ret;
  }

  public int Redo(int steps, bool testOnly, bool setuponly) {
    int ret = HCSMVOPINVOKE.HUndoManager_Redo__SWIG_0(swigCPtr, steps, testOnly, setuponly);
    return ret;
  }

  public int Redo(int steps, bool testOnly) {
    int ret = HCSMVOPINVOKE.HUndoManager_Redo__SWIG_1(swigCPtr, steps, testOnly);
    return ret;
  }

  public int Redo(int steps) {
    int ret = HCSMVOPINVOKE.HUndoManager_Redo__SWIG_2(swigCPtr, steps);
    return ret;
  }

  public int Redo() {
    int ret = HCSMVOPINVOKE.HUndoManager_Redo__SWIG_3(swigCPtr);
    return ret;
  }

  private void AddUndoItemInternal(HUndoItem item) {
    HCSMVOPINVOKE.HUndoManager_AddUndoItemInternal(swigCPtr, HUndoItem.getCPtr(item));
  }

  public void Flush() {
    HCSMVOPINVOKE.HUndoManager_Flush(swigCPtr);
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the item is wrapped without ownership, so disposing the
  /// result does not delete it.
  /// </summary>
  public HUndoItem Peek() {
    IntPtr cPtr = HCSMVOPINVOKE.HUndoManager_Peek(swigCPtr);
    HUndoItem ret = (cPtr == IntPtr.Zero) ? null : new HUndoItem(cPtr, false);
    return ret;
  }

  public void Reset(HBaseView view) {
    HCSMVOPINVOKE.HUndoManager_Reset(swigCPtr, HBaseView.getCPtr(view));
  }

  public void BeginUndoItemIteration() {
    HCSMVOPINVOKE.HUndoManager_BeginUndoItemIteration(swigCPtr);
  }

  /// <summary>
  /// As with Peek, no item gives null and a found item is a non-owning wrapper.
  /// </summary>
  public HUndoItem GetNextUndoItem() {
    IntPtr cPtr = HCSMVOPINVOKE.HUndoManager_GetNextUndoItem(swigCPtr);
    HUndoItem ret = (cPtr == IntPtr.Zero) ? null : new HUndoItem(cPtr, false);
    return ret;
  }

  public void EndUndoItemIteration() {
    HCSMVOPINVOKE.HUndoManager_EndUndoItemIteration(swigCPtr);
  }

}
