/*
 * Exposes a native input-options record as C# properties. Every getter and setter calls into the
 * native layer on the wrapper's handle, so the C# object holds no option values itself and a write
 * is seen by any native code reading the same record. Object-valued properties cross as native
 * pointers, while scalars and strings cross by value. The three static constants are fetched from
 * native code during type initialization.
 */
using System;
using System.Runtime.InteropServices;

public class HInputHandlerOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HInputHandlerOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HInputHandlerOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HInputHandlerOptions() {
    Dispose();
  }

  /// <summary>
  /// After this runs, the handle is zero, so any later property access passes a zero handle to
  /// native code. The native record is deleted only if this wrapper owns it, which it does after
  /// either public constructor.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HInputHandlerOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native record that this wrapper owns, so its starting field values come from
  /// the native side.
  /// </summary>
  public HInputHandlerOptions() : this(HCSMVOPINVOKE.new_HInputHandlerOptions__SWIG_0(), true) {
  }

  /// <summary>
  /// Asks native code to build a new record from o, and this wrapper owns it whether or not o owns
  /// its own record. A null o sends a zero pointer to the native copy routine.
  /// </summary>
  public HInputHandlerOptions(HInputHandlerOptions o) : this(HCSMVOPINVOKE.new_HInputHandlerOptions__SWIG_1(HInputHandlerOptions.getCPtr(o)), true) {
  }

  /// <summary>
  /// The setter stores only the view's native pointer, or zero for a null view. The getter wraps
  /// the stored pointer without ownership and returns null for zero, so disposing the returned
  /// HBaseView never deletes the view. Each read makes a new wrapper object. The other
  /// object-valued properties below follow the same pattern.
  /// </summary>
  public HBaseView m_pHBaseView {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pHBaseView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pHBaseView_get(swigCPtr);
      HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The interop layer marshals strings to and from native text on every access, so the getter
  /// produces a new string each time.
  /// </summary>
  public string m_pImageName {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pImageName_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pImageName_get(swigCPtr);
      return ret;
    } 
  }

  public string m_pImageFormat {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pImageFormat_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pImageFormat_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each bool option here and below is a direct native read or write on each access; nothing is
  /// cached in the wrapper.
  /// </summary>
  public bool m_bLocal {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLocal_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bLocal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reading m_tk twice returns two distinct wrappers for the same native toolkit, so use
  /// HStreamFileToolkit.getCPtr handles when identity matters.
  /// </summary>
  public HStreamFileToolkit m_tk {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_tk_set(swigCPtr, HStreamFileToolkit.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_tk_get(swigCPtr);
      HStreamFileToolkit ret = (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
      return ret;
    } 
  }

  public bool m_bLogging {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLogging_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bLogging_get(swigCPtr);
      return ret;
    } 
  }

  public HIOConnector m_pConnector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pConnector_set(swigCPtr, HIOConnector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pConnector_get(swigCPtr);
      HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A raw pointer passed through unchanged both ways, with no wrapper and no null mapping, so
  /// IntPtr.Zero reads back as IntPtr.Zero, not null.
  /// </summary>
  public IntPtr m_pExtendedData {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pExtendedData_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pExtendedData_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bInputViaHSF {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bInputViaHSF_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bInputViaHSF_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No range check is made on the C# side; the double reaches the native field as given.
  /// </summary>
  public double m_Deviation {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_Deviation_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_Deviation_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bImportMetadata {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportMetadata_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bImportMetadata_get(swigCPtr);
      return ret;
    } 
  }

  public string m_license {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_license_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandlerOptions_m_license_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Non-owning wrapper over a native list; m_listEntityType and m_listDWGLayouts use the same list
  /// type and the same wrapping rules.
  /// </summary>
  public SWIGTYPE_p_vlist_s m_listRegAppNames {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_listRegAppNames_set(swigCPtr, SWIGTYPE_p_vlist_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_listRegAppNames_get(swigCPtr);
      SWIGTYPE_p_vlist_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_vlist_s m_listEntityType {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_listEntityType_set(swigCPtr, SWIGTYPE_p_vlist_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_listEntityType_get(swigCPtr);
      SWIGTYPE_p_vlist_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
      return ret;
    } 
  }

  public bool m_bImportWireframeForBrep {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportWireframeForBrep_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bImportWireframeForBrep_get(swigCPtr);
      return ret;
    } 
  }

  public double m_numIsolines {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_numIsolines_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_numIsolines_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bForceReimport {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bForceReimport_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bForceReimport_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDisableDWGDrawOrder {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWGDrawOrder_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWGDrawOrder_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_vlist_s m_listDWGLayouts {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_listDWGLayouts_set(swigCPtr, SWIGTYPE_p_vlist_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_listDWGLayouts_get(swigCPtr);
      SWIGTYPE_p_vlist_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vlist_s(cPtr, false);
      return ret;
    } 
  }

  public bool m_bIgnoreOffEntities {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bIgnoreOffEntities_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bIgnoreOffEntities_get(swigCPtr);
      return ret;
    } 
  }

  public double m_coneFactor {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_coneFactor_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_coneFactor_get(swigCPtr);
      return ret;
    } 
  }

  public double m_factorForSmartSolids {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_factorForSmartSolids_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_factorForSmartSolids_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bAttachDWGHandles {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bAttachDWGHandles_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bAttachDWGHandles_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a plain int with no validation on the C# side.
  /// </summary>
  public int m_iDGNCellHeaderOption {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_iDGNCellHeaderOption_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HInputHandlerOptions_m_iDGNCellHeaderOption_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like m_pExtendedData, a raw pointer copied straight through without wrapping or ownership.
  /// </summary>
  public IntPtr m_pPRCAsmModelFile {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCAsmModelFile_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCAsmModelFile_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_pPRCDeleteModelFile {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCDeleteModelFile_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCDeleteModelFile_get(swigCPtr);
      return ret;
    } 
  }

  public HIOConnector m_pPRCPMIConnector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCPMIConnector_set(swigCPtr, HIOConnector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCPMIConnector_get(swigCPtr);
      HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A null BREP_Topology sets the native field to a zero pointer; a zero field reads back as null.
  /// </summary>
  public BREP_Topology m_pPRCTopologyManager {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCTopologyManager_set(swigCPtr, BREP_Topology.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCTopologyManager_get(swigCPtr);
      BREP_Topology ret = (cPtr == IntPtr.Zero) ? null : new BREP_Topology(cPtr, false);
      return ret;
    } 
  }

  public bool m_bPRCMergeFaces {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCMergeFaces_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCMergeFaces_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCCreatePRCFileOnly {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCreatePRCFileOnly_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCreatePRCFileOnly_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Holds a native function pointer inside an opaque wrapper. A C# delegate cannot be assigned
  /// here directly, only a value of this wrapper type.
  /// </summary>
  public SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void m_pPRCMultiModelSelectionCallback {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCMultiModelSelectionCallback_set(swigCPtr, SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCMultiModelSelectionCallback_get(swigCPtr);
      SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_q_const__char_int_p_p_q_const__char_r_int__void(cPtr, false);
      return ret;
    } 
  }

  public bool m_bImportAllLayouts {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportAllLayouts_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bImportAllLayouts_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDGNRebaselineModel {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNRebaselineModel_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNRebaselineModel_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDGNImportAllModels {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNImportAllModels_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNImportAllModels_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDWGInsertMeshesAsShells {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDWGInsertMeshesAsShells_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDWGInsertMeshesAsShells_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDisableDWFDrawOrder {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWFDrawOrder_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWFDrawOrder_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bImportThumbnail {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportThumbnail_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bImportThumbnail_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDWFRebaselineModel {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDWFRebaselineModel_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDWFRebaselineModel_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bOptimizeSegmentTree {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOptimizeSegmentTree_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bOptimizeSegmentTree_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses as an int: the setter casts it to int and the getter casts it back. C# enum
  /// casts do not check membership, so a stored native value outside HDwgViewVector's named members
  /// reads back as an unnamed value without throwing; for example, 99 returns (HDwgViewVector)99.
  /// </summary>
  public HDwgViewVector m_eDwgViewVector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_eDwgViewVector_set(swigCPtr, (int)value);
    } 
    get {
      HDwgViewVector ret = (HDwgViewVector)HCSMVOPINVOKE.HInputHandlerOptions_m_eDwgViewVector_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps whatever pointer the native call returns, without ownership. A null HPoint in
  /// the setter sends a zero pointer.
  /// </summary>
  public HPoint m_sDwgContrastColorRgb {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_sDwgContrastColorRgb_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_sDwgContrastColorRgb_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public bool m_bLegacyOptimize {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLegacyOptimize_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bLegacyOptimize_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDwgDepthRangeDrawOrder {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDwgDepthRangeDrawOrder_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDwgDepthRangeDrawOrder_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// m_z_separation and m_depth_range are plain doubles, read and written on the native record with
  /// no conversion on the C# side.
  /// </summary>
  public double m_z_separation {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_z_separation_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_z_separation_get(swigCPtr);
      return ret;
    } 
  }

  public double m_depth_range {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_depth_range_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_depth_range_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// These static readonly fields run their native getters once, during type initialization. If one
  /// fails, the failure surfaces as TypeInitializationException, and every later use of the class
  /// throws too. They are ints, and m_iDGNCellHeaderOption is the only int option on this class.
  /// </summary>
  public static readonly int SINGLE_ENTITY_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_SINGLE_ENTITY_CELLHEADER_get();
  public static readonly int BREAK_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_BREAK_CELLHEADER_get();
  public static readonly int OPT_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_OPT_CELLHEADER_get();
}
