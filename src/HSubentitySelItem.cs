/*
 * Wraps an unmanaged selection item built from a key, a selection set, include keys, a face list
 * and two vertex lists, layered on HSmartSelItem. Construction hands the upcast pointer to the
 * base class and keeps the original pointer here, so base members and these overrides each use
 * their own handle. The five constructors differ only in how many trailing bool options they pass;
 * options left out take whatever value the unmanaged side chooses. Naming, comparison,
 * highlighting, deletion, face, vertex and map queries all forward to HCSMVOPINVOKE with this
 * class's handle.
 */
using System;
using System.Runtime.InteropServices;

public class HSubentitySelItem : HSmartSelItem {
  /// <summary>
  /// This class's own handle, kept beside the base's handle to the upcast pointer; the ownership
  /// flag is inherited rather than declared here.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// HSubentitySelItemUpcast converts the pointer for the base class before this class stores the
  /// original.
  /// </summary>
  public HSubentitySelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSubentitySelItemUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSubentitySelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSubentitySelItem() {
    Dispose();
  }

  /// <summary>
  /// The inherited flag is cleared before deleting, so it is already false when base.Dispose runs;
  /// base.Dispose runs inside the lock even when this handle was already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSubentitySelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Every constructor takes ownership of the new item; counts are passed separately from their
  /// arrays and are not checked against the array lengths here.
  /// </summary>
  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices, bool highlight_edges, bool maintain_maps) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_0(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices, highlight_edges, maintain_maps), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices, bool highlight_edges) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_1(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices, highlight_edges), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_2(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_3(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_4(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2), true) {
  }

  public override string GetName() {
    string ret = HCSMVOPINVOKE.HSubentitySelItem_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the base Equals that takes an HSelectionItem, not object.Equals; the comparison
  /// itself happens in HCSMVOPINVOKE.
  /// </summary>
  public override bool Equals(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public virtual bool Similar(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Similar(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public override bool Highlight() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Highlight(swigCPtr);
    return ret;
  }

  public override bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_UnHighlight__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overload that takes another subentity item; the parameterless UnHighlight above is the one
  /// overriding the base class.
  /// </summary>
  public virtual bool UnHighlight(HSubentitySelItem remove_sel) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_UnHighlight__SWIG_1(swigCPtr, HSubentitySelItem.getCPtr(remove_sel));
    return ret;
  }

  public bool IsEmpty() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_IsEmpty(swigCPtr);
    return ret;
  }

  public override bool Delete() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Delete(swigCPtr);
    return ret;
  }

  public int GetFaceCount() {
    int ret = HCSMVOPINVOKE.HSubentitySelItem_GetFaceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caller supplies the array, and it is passed through with no length check.
  /// </summary>
  public void GetFaces(int[] faces) {
    HCSMVOPINVOKE.HSubentitySelItem_GetFaces(swigCPtr, faces);
  }

  public int GetVertexCount() {
    int ret = HCSMVOPINVOKE.HSubentitySelItem_GetVertexCount(swigCPtr);
    return ret;
  }

  public void GetVertices(int[] vertex1, int[] vertex2) {
    HCSMVOPINVOKE.HSubentitySelItem_GetVertices(swigCPtr, vertex1, vertex2);
  }

  /// <summary>
  /// The two overloads share a name: with no argument it reads the setting, with a bool it changes
  /// it.
  /// </summary>
  public bool MaintainMaps() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_MaintainMaps__SWIG_0(swigCPtr);
    return ret;
  }

  public void MaintainMaps(bool maintain_maps) {
    HCSMVOPINVOKE.HSubentitySelItem_MaintainMaps__SWIG_1(swigCPtr, maintain_maps);
  }

  /// <summary>
  /// Both arrays are passed through as given; the wrapper neither allocates nor checks them.
  /// </summary>
  public void GetMapCounts(int[] face_map_count, int[] vertex_map_count) {
    HCSMVOPINVOKE.HSubentitySelItem_GetMapCounts(swigCPtr, face_map_count, vertex_map_count);
  }

  public void GetMaps(int[] face_map, int[] vertex_map) {
    HCSMVOPINVOKE.HSubentitySelItem_GetMaps(swigCPtr, face_map, vertex_map);
  }

}
