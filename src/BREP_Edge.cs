/*
 * Wraps a native edge object reached through a pointer, and its edge key and two vertex keys are
 * properties that read and write the native fields on every access. The wrapper may or may not own
 * the native object. Dispose deletes it only when owned, and the finalizer calls Dispose so an
 * undisposed owning wrapper still releases it.
 */
using System;
using System.Runtime.InteropServices;
public class BREP_Edge : IDisposable {
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	protected bool swigCMemOwn;
	public BREP_Edge(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper yields a zero handle, so null can be passed straight through to native calls.
	/// </summary>
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(BREP_Edge obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public void owns_memory(bool ownMemory)
	{
		swigCMemOwn = ownMemory;
	}

	~BREP_Edge() {
		Dispose();
	}

	/// <summary>
	/// Runs under a lock on the instance. Clearing the ownership flag before the delete and zeroing
	/// the handle afterwards make any second call do nothing.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_BREP_Edge(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}
  /// <summary>
  /// Creates a new native edge for the key and takes ownership of it.
  /// </summary>
  public BREP_Edge(long edgekey) : this(HCSMVOPINVOKE.new_BREP_Edge(edgekey), true) {
  }

  public long m_edgekey {
    set {
      HCSMVOPINVOKE.BREP_Edge_m_edgekey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.BREP_Edge_m_edgekey_get(swigCPtr);
    } 
  }

  public long m_vertex1 {
    set {
      HCSMVOPINVOKE.BREP_Edge_m_vertex1_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.BREP_Edge_m_vertex1_get(swigCPtr);
    } 
  }

  public long m_vertex2 {
    set {
      HCSMVOPINVOKE.BREP_Edge_m_vertex2_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.BREP_Edge_m_vertex2_get(swigCPtr);
    } 
  }

}
