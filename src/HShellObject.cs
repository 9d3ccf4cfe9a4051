using System;
using System.Runtime.InteropServices;

public class HShellObject : IDisposable {
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HShellObject(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static global::System.Runtime.InteropServices.HandleRef getCPtr(HShellObject obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public void owns_memory(bool ownMemory)
	{
		swigCMemOwn = ownMemory;
	}

	~HShellObject() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HShellObject(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

  /// <summary>
  /// Creates a native shell object for the given key and owns it, so Dispose deletes it.
  /// </summary>
  public HShellObject(long kShellKey) : this(HCSMVOPINVOKE.new_HShellObject__SWIG_0(kShellKey), true) {
  }

  /* 
  *	Copy constructor,
  *	this method also copies the face list of the shell.
  *
  *	\exception MvoException(HE2001) :				shell key is not valid.
  *	\exception MvoException(HE2101) :				shell key is not a shell.
  *	\exception MvoException(HE3002) :				illegal face index.
  */
  public HShellObject(HShellObject oShellObj) : this(HCSMVOPINVOKE.new_HShellObject__SWIG_1(HShellObject.getCPtr(oShellObj)), true) {
    // Native errors raised during the copy, such as the listed HE codes, are held as pending and
    // rethrown here.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /* 
  *	Get a region.
  *	
  *	\return	A reference to the region. The method GetKey() of the returned
  *			HShellRegion will return HC_NULL_KEY, if there is no region at the given index.
  */
  public HShellRegion GetRegion(int index) {
    // The region wrapper owns its native object and should be disposed; a missing region still
    // comes back as an object, so test GetKey() rather than null.
    HShellRegion ret = new HShellRegion(HCSMVOPINVOKE.HShellObject_GetRegion(swigCPtr, index), true);
    return ret;
  }

  /* 
  *	Get the face count.
  *
  *	\return	Returns the number of faces the shell object contains.
  */
  public int GetFaceCount() {
    int ret = HCSMVOPINVOKE.HShellObject_GetFaceCount(swigCPtr);
    return ret;
  }

  /* 
  *	Get the index of the face list for a specific face.
  *
  *	\exception MvoException(HE2003) :				 index is not in range.
  */
  public int GetFaceFlistIndex(int index) {
    int ret = HCSMVOPINVOKE.HShellObject_GetFaceFlistIndex(swigCPtr, index);
    return ret;
  }

  /* 
  *	Get the shell key.
  *	This method selects the HOOPS segment in the indcludekey mode.
  */
  public long GetKey() {
    long ret = HCSMVOPINVOKE.HShellObject_GetKey(swigCPtr);
    return ret;
  }

  /* 
  *	Get the shell list length.
  */
  public int GetFlistLen() {
    int ret = HCSMVOPINVOKE.HShellObject_GetFlistLen(swigCPtr);
    return ret;
  }

  /* 
  *	Get the shell list.
  */
  
  public IntPtr GetFlist() {
    // Raw pointer into native data that this wrapper never frees; read no more than GetFlistLen()
    // entries.
    IntPtr ret = HCSMVOPINVOKE.HShellObject_GetFlist__SWIG_0(swigCPtr);
    return ret;
  }

  /* 
  *	Get the shell list.
  */
  
  public void GetFlist(int[] flist) {
    // The caller supplies the array; size it to at least GetFlistLen() before calling.
    HCSMVOPINVOKE.HShellObject_GetFlist__SWIG_1(swigCPtr, flist);
	}
}
