/*
 * Wraps a native mapper object keyed by long shell and segment keys and int region numbers, and
 * forwards each method to an HCSMVOPINVOKE call. The parameterless constructor creates an owned
 * native mapper. Dispose deletes it only while swigCMemOwn is true, and owns_memory can change
 * that flag before disposal. Three properties expose the native hash tables as pointer wrappers;
 * the getter creates a new wrapper on every read, or returns null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class ShellToRegionMapper : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native mapper; it is cleared inside Dispose before the
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  public ShellToRegionMapper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShellToRegionMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Set this to false to leave the native object alive when this wrapper is disposed or finalized,
  /// or to true to make this wrapper delete it.
  /// </summary>
  public void owns_memory(bool ownMemory)
  {
		swigCMemOwn = ownMemory;
	}

  ~ShellToRegionMapper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so only GC.SuppressFinalize runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_ShellToRegionMapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native mapper is owned, so disposing this wrapper deletes it.
  /// </summary>
  public ShellToRegionMapper() : this(HCSMVOPINVOKE.new_ShellToRegionMapper(), true) {
  }

  public void AddRegion(long originalshell, long newshell, int regionnum, bool check) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddRegion__SWIG_0(swigCPtr, originalshell, newshell, regionnum, check);
  }

  /// <summary>
  /// Omits check, so the native overload supplies that argument.
  /// </summary>
  public void AddRegion(long originalshell, long newshell, int regionnum) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddRegion__SWIG_1(swigCPtr, originalshell, newshell, regionnum);
  }

  /// <summary>
  /// The key comes back from native code unchanged and is not checked here.
  /// </summary>
  public long GetOriginalShell(long newshell, int regionnum) {
    return HCSMVOPINVOKE.ShellToRegionMapper_GetOriginalShell(swigCPtr, newshell, regionnum);
  }

  /// <summary>
  /// newshells is passed by its pointer (zero if null) and regionnum as an int array; the native
  /// int result is returned as is.
  /// </summary>
  public int GetRegionsFromOriginalShell(long originalshell, SWIGTYPE_p_p_HC_KEY newshells, int[] regionnum) {
    int ret = HCSMVOPINVOKE.ShellToRegionMapper_GetRegionsFromOriginalShell(swigCPtr, originalshell, SWIGTYPE_p_p_HC_KEY.getCPtr(newshells), regionnum);
    return ret;
  }

  public void BuildSegmentTreeRecursive(long okey, long nkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_BuildSegmentTreeRecursive(swigCPtr, okey, nkey);
  }

  public void MapSegmentTree(long modelkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_MapSegmentTree(swigCPtr, modelkey);
  }

  public void AddSegmentMapping(long originalshell, long segmentkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddSegmentMapping(swigCPtr, originalshell, segmentkey);
  }

  /// <summary>
  /// The setter passes the table's pointer, or zero for null. Because each get builds a fresh
  /// wrapper, two reads return distinct objects over one table.
  /// </summary>
  public SWIGTYPE_p_vhash_s m_RegionToShellHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_RegionToShellHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ShellToRegionMapper_m_RegionToShellHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_vhash_s m_ShellToRegionHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToRegionHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToRegionHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_vhash_s m_ShellToSegmentHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToSegmentHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToSegmentHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

}
