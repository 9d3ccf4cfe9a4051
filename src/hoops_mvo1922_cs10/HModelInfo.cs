/*
 * Wraps a native model-statistics object whose ComputeModelInfo overloads and GetTotal getters all
 * forward to HCSMVOPINVOKE with the stored handle. The handle and ownership flag govern freeing as
 * in HMaterialLibrary: Dispose deletes the native object only when it is owned, and always zeroes
 * the handle. The managed side holds no counts of its own, so every getter makes a fresh native
 * call and reflects whatever the native object holds at that moment.
 */
namespace hoops_mvo1922_cs10 {
using System;
using System.Runtime.InteropServices;

public class HModelInfo : IDisposable {
  /// <summary>
  /// Native pointer; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable across each interop
  /// call.
  /// </summary>
  public HModelInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(HModelInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Set this false to hand ownership elsewhere, so that Dispose only forgets the pointer.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Skipped once Dispose has run, because Dispose suppresses finalization.
  /// </summary>
  ~HModelInfo() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it. Calling Dispose
  /// twice, or Dispose followed by the finalizer, therefore deletes at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero  &&  swigCMemOwn) {
        swigCMemOwn = false;
        hoops_mvo1922_cs10.HCSMVOPINVOKE.delete_HModelInfo(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both constructors pass ownership true. This one hands segment_key to the native constructor,
  /// while the parameterless one creates an instance without a key.
  /// </summary>
  public HModelInfo(long segment_key) : this(hoops_mvo1922_cs10.HCSMVOPINVOKE.new_HModelInfo__SWIG_0(segment_key), true) {
  }

  public HModelInfo() : this(hoops_mvo1922_cs10.HCSMVOPINVOKE.new_HModelInfo__SWIG_1(), true) {
  }

  /// <summary>
  /// This method is virtual, but the shorter overloads call their own native entry points rather
  /// than this one. A subclass that overrides only this overload does not change what
  /// ComputeModelInfo(segment_key) or ComputeModelInfo() do.
  /// </summary>
  public virtual void ComputeModelInfo(long segment_key, bool recurse) {
    hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_ComputeModelInfo__SWIG_0(swigCPtr, segment_key, recurse);
  }

  /// <summary>
  /// Also virtual and independent of the other overloads; it passes only the key, with no recurse
  /// argument.
  /// </summary>
  public virtual void ComputeModelInfo(long segment_key) {
    hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_ComputeModelInfo__SWIG_1(swigCPtr, segment_key);
  }

  public virtual void ComputeModelInfo() {
    hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_ComputeModelInfo__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Every getter returns the native int as-is, with no caching, so two calls can differ if the
  /// native object changed between them.
  /// </summary>
  public int GetTotalFaces() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalFaces(swigCPtr);
    return ret;
  }

  public int GetTotalVertices() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalVertices(swigCPtr);
    return ret;
  }

  public int GetTotalTriangles() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalTriangles(swigCPtr);
    return ret;
  }

  public int GetTotalTristrips() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalTristrips(swigCPtr);
    return ret;
  }

  public int GetTotalSegments() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalSegments(swigCPtr);
    return ret;
  }

  public int GetTotalCircle() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalCircle(swigCPtr);
    return ret;
  }

  public int GetTotalCircularArc() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalCircularArc(swigCPtr);
    return ret;
  }

  public int GetTotalCircularChord() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalCircularChord(swigCPtr);
    return ret;
  }

  public int GetTotalCircularWedge() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalCircularWedge(swigCPtr);
    return ret;
  }

  public int GetTotalEllipse() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalEllipse(swigCPtr);
    return ret;
  }

  public int GetTotalEllipticalArc() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalEllipticalArc(swigCPtr);
    return ret;
  }

  public int GetTotalGrid() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalGrid(swigCPtr);
    return ret;
  }

  public int GetTotalImage() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalImage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// GetTotalIncludes and GetTotalIncluders are separate native calls with separate results.
  /// </summary>
  public int GetTotalIncludes() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalIncludes(swigCPtr);
    return ret;
  }

  public int GetTotalIncluders() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalIncluders(swigCPtr);
    return ret;
  }

  public int GetTotalLine() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalLine(swigCPtr);
    return ret;
  }

  public int GetTotalMarker() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalMarker(swigCPtr);
    return ret;
  }

  public int GetTotalMesh() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalMesh(swigCPtr);
    return ret;
  }

  public int GetTotalPolygon() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalPolygon(swigCPtr);
    return ret;
  }

  public int GetTotalPolyline() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalPolyline(swigCPtr);
    return ret;
  }

  public int GetTotalShell() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalShell(swigCPtr);
    return ret;
  }

  public int GetTotalStringCursor() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalStringCursor(swigCPtr);
    return ret;
  }

  public int GetTotalText() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalText(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other getters, this forwards the current handle, including the zero handle left after
  /// Dispose.
  /// </summary>
  public int GetTotalMatrices() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalMatrices(swigCPtr);
    return ret;
  }

  public int GetTotalSpotLight() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalSpotLight(swigCPtr);
    return ret;
  }

  public int GetTotalDistantLight() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalDistantLight(swigCPtr);
    return ret;
  }

  public int GetTotalLocalLight() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalLocalLight(swigCPtr);
    return ret;
  }

  public int GetTotalCuttingPlane() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalCuttingPlane(swigCPtr);
    return ret;
  }

  public int GetTotalCylinders() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalCylinders(swigCPtr);
    return ret;
  }

  public int GetTotalPolyCylinders() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalPolyCylinders(swigCPtr);
    return ret;
  }

  public int GetTotalSpheres() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalSpheres(swigCPtr);
    return ret;
  }

  public int GetTotalNURBSCurves() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalNURBSCurves(swigCPtr);
    return ret;
  }

  public int GetTotalNURBSSurfaces() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalNURBSSurfaces(swigCPtr);
    return ret;
  }

  public int GetTotalReferences() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalReferences(swigCPtr);
    return ret;
  }

  public int GetTotalInfiniteLines() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalInfiniteLines(swigCPtr);
    return ret;
  }

  public int GetTotalInfiniteRays() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalInfiniteRays(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Follows the same forwarding pattern; no sum or derived total is computed on the managed side.
  /// </summary>
  public int GetTotalOthers() {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HModelInfo_GetTotalOthers(swigCPtr);
    return ret;
  }

}

}
