/*
 * Wraps a native selection-set object so managed code can select, deselect, query and style
 * highlighted geometry through the HCSMVOPINVOKE entry points, with a handle (swigCPtr) and an
 * ownership flag (swigCMemOwn) shared by every member. Most methods are virtual and pick one of
 * two native entries depending on whether the runtime type is exactly HSelectionSet or a subclass.
 * The two view-taking constructors create the native object, take ownership of it, then call
 * SwigDirectorConnect, which uses reflection to find the methods a subclass overrides and hands
 * the native side one delegate per override so native code can call back into managed overrides.
 * Dispose, or the finalizer, deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// One wrapper instance pairs with one native object. Wrappers made from a pointer returned by
/// native code are built with cMemoryOwn false and never free that object. Instances made through
/// the view constructors own their native object until Dispose or owns_memory(false).
/// </summary>
public class HSelectionSet : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each native call that receives it. Dispose resets it to a zero handle, and the Dispose
  /// check relies on that zero to skip a second delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. The view constructors set it true, the
  /// pointer constructor takes it from its caller, and owns_memory can change it at any time before
  /// disposal.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// One field per overridable native virtual, numbered 0 to 94 in the same order as the delegate
  /// types, the swigMethodTypes arrays and the director_connect arguments. Each is set only when a
  /// subclass overrides the matching method and stays null otherwise. Holding them in fields keeps
  /// the delegates reachable by the garbage collector for as long as this object lives, which
  /// native code depends on while it keeps the function pointers.
  /// </summary>
  private SwigDelegateHSelectionSet_0 swigDelegate0;
  private SwigDelegateHSelectionSet_1 swigDelegate1;
  private SwigDelegateHSelectionSet_2 swigDelegate2;
  private SwigDelegateHSelectionSet_3 swigDelegate3;
  private SwigDelegateHSelectionSet_4 swigDelegate4;
  private SwigDelegateHSelectionSet_5 swigDelegate5;
  private SwigDelegateHSelectionSet_6 swigDelegate6;
  private SwigDelegateHSelectionSet_7 swigDelegate7;
  private SwigDelegateHSelectionSet_8 swigDelegate8;
  private SwigDelegateHSelectionSet_9 swigDelegate9;
  private SwigDelegateHSelectionSet_10 swigDelegate10;
  private SwigDelegateHSelectionSet_11 swigDelegate11;
  private SwigDelegateHSelectionSet_12 swigDelegate12;
  private SwigDelegateHSelectionSet_13 swigDelegate13;
  private SwigDelegateHSelectionSet_14 swigDelegate14;
  private SwigDelegateHSelectionSet_15 swigDelegate15;
  private SwigDelegateHSelectionSet_16 swigDelegate16;
  private SwigDelegateHSelectionSet_17 swigDelegate17;
  private SwigDelegateHSelectionSet_18 swigDelegate18;
  private SwigDelegateHSelectionSet_19 swigDelegate19;
  private SwigDelegateHSelectionSet_20 swigDelegate20;
  private SwigDelegateHSelectionSet_21 swigDelegate21;
  private SwigDelegateHSelectionSet_22 swigDelegate22;
  private SwigDelegateHSelectionSet_23 swigDelegate23;
  private SwigDelegateHSelectionSet_24 swigDelegate24;
  private SwigDelegateHSelectionSet_25 swigDelegate25;
  private SwigDelegateHSelectionSet_26 swigDelegate26;
  private SwigDelegateHSelectionSet_27 swigDelegate27;
  private SwigDelegateHSelectionSet_28 swigDelegate28;
  private SwigDelegateHSelectionSet_29 swigDelegate29;
  private SwigDelegateHSelectionSet_30 swigDelegate30;
  private SwigDelegateHSelectionSet_31 swigDelegate31;
  private SwigDelegateHSelectionSet_32 swigDelegate32;
  private SwigDelegateHSelectionSet_33 swigDelegate33;
  private SwigDelegateHSelectionSet_34 swigDelegate34;
  private SwigDelegateHSelectionSet_35 swigDelegate35;
  private SwigDelegateHSelectionSet_36 swigDelegate36;
  private SwigDelegateHSelectionSet_37 swigDelegate37;
  private SwigDelegateHSelectionSet_38 swigDelegate38;
  private SwigDelegateHSelectionSet_39 swigDelegate39;
  private SwigDelegateHSelectionSet_40 swigDelegate40;
  private SwigDelegateHSelectionSet_41 swigDelegate41;
  private SwigDelegateHSelectionSet_42 swigDelegate42;
  private SwigDelegateHSelectionSet_43 swigDelegate43;
  private SwigDelegateHSelectionSet_44 swigDelegate44;
  private SwigDelegateHSelectionSet_45 swigDelegate45;
  private SwigDelegateHSelectionSet_46 swigDelegate46;
  private SwigDelegateHSelectionSet_47 swigDelegate47;
  private SwigDelegateHSelectionSet_48 swigDelegate48;
  private SwigDelegateHSelectionSet_49 swigDelegate49;
  private SwigDelegateHSelectionSet_50 swigDelegate50;
  private SwigDelegateHSelectionSet_51 swigDelegate51;
  private SwigDelegateHSelectionSet_52 swigDelegate52;
  private SwigDelegateHSelectionSet_53 swigDelegate53;
  private SwigDelegateHSelectionSet_54 swigDelegate54;
  private SwigDelegateHSelectionSet_55 swigDelegate55;
  private SwigDelegateHSelectionSet_56 swigDelegate56;
  private SwigDelegateHSelectionSet_57 swigDelegate57;
  private SwigDelegateHSelectionSet_58 swigDelegate58;
  private SwigDelegateHSelectionSet_59 swigDelegate59;
  private SwigDelegateHSelectionSet_60 swigDelegate60;
  private SwigDelegateHSelectionSet_61 swigDelegate61;
  private SwigDelegateHSelectionSet_62 swigDelegate62;
  private SwigDelegateHSelectionSet_63 swigDelegate63;
  private SwigDelegateHSelectionSet_64 swigDelegate64;
  private SwigDelegateHSelectionSet_65 swigDelegate65;
  private SwigDelegateHSelectionSet_66 swigDelegate66;
  private SwigDelegateHSelectionSet_67 swigDelegate67;
  private SwigDelegateHSelectionSet_68 swigDelegate68;
  private SwigDelegateHSelectionSet_69 swigDelegate69;
  private SwigDelegateHSelectionSet_70 swigDelegate70;
  private SwigDelegateHSelectionSet_71 swigDelegate71;
  private SwigDelegateHSelectionSet_72 swigDelegate72;
  private SwigDelegateHSelectionSet_73 swigDelegate73;
  private SwigDelegateHSelectionSet_74 swigDelegate74;
  private SwigDelegateHSelectionSet_75 swigDelegate75;
  private SwigDelegateHSelectionSet_76 swigDelegate76;
  private SwigDelegateHSelectionSet_77 swigDelegate77;
  private SwigDelegateHSelectionSet_78 swigDelegate78;
  private SwigDelegateHSelectionSet_79 swigDelegate79;
  private SwigDelegateHSelectionSet_80 swigDelegate80;
  private SwigDelegateHSelectionSet_81 swigDelegate81;
  private SwigDelegateHSelectionSet_82 swigDelegate82;
  private SwigDelegateHSelectionSet_83 swigDelegate83;
  private SwigDelegateHSelectionSet_84 swigDelegate84;
  private SwigDelegateHSelectionSet_85 swigDelegate85;
  private SwigDelegateHSelectionSet_86 swigDelegate86;
  private SwigDelegateHSelectionSet_87 swigDelegate87;
  private SwigDelegateHSelectionSet_88 swigDelegate88;
  private SwigDelegateHSelectionSet_89 swigDelegate89;
  private SwigDelegateHSelectionSet_90 swigDelegate90;
  private SwigDelegateHSelectionSet_91 swigDelegate91;
  private SwigDelegateHSelectionSet_92 swigDelegate92;
  private SwigDelegateHSelectionSet_93 swigDelegate93;
  private SwigDelegateHSelectionSet_94 swigDelegate94;

  /// <summary>
  /// Attaches a wrapper to an existing native pointer without creating anything or connecting
  /// directors. With cMemoryOwn true, Dispose will delete the native object. With false, the caller
  /// or native code keeps responsibility for it. A zero cPtr gives a wrapper whose handle is zero,
  /// so Dispose on it does nothing.
  /// </summary>
  public HSelectionSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle rather than
  /// throwing, which is how optional or null arguments reach native code throughout this class.
  /// </summary>
  public static HandleRef getCPtr(HSelectionSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native object to or from this wrapper. Passing false before Dispose
  /// leaves the native object alive, for example after native code has taken it over. Passing true
  /// makes Dispose delete it.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs on the finalizer thread only if Dispose was never called, because Dispose suppresses
  /// finalization. An owning wrapper that is collected without disposal still has its native object
  /// deleted here.
  /// </summary>
  ~HSelectionSet() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once. The first call deletes the native object if owned and zeroes the
  /// handle. Later calls find a zero handle and only suppress finalization again. Subclasses that
  /// override it should call this base version so the native object is released.
  /// </summary>
  public virtual void Dispose() {
    // Serializes an explicit Dispose against any other Dispose on the same instance, so the
    // ownership test and the delete happen once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so even a reentrant call during deletion
        // cannot delete the same object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSelectionSet(swigCPtr);
        }
        // Zeroing the handle happens whether or not this wrapper owned the object, so later native
        // calls receive a zero handle instead of a dangling address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      // After disposal the finalizer is no longer needed. Calling this inside the lock, even on
      // repeat calls, is harmless.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads and writes the native object's view pointer field directly. Each get builds a new
  /// non-owning HBaseView around the stored pointer, so two reads are different managed objects
  /// even for the same view, and a zero pointer reads back as null. Setting null stores a zero
  /// pointer through getCPtr.
  /// </summary>
  protected HBaseView m_pView {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_pView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_pView_get(swigCPtr);
      HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Exposes the native selection-list pointer as an opaque pointer wrapper that cannot be
  /// inspected from managed code. A zero pointer reads as null. Each read builds a new non-owning
  /// wrapper, so disposing it never frees the list.
  /// </summary>
  protected SWIGTYPE_p_HSelList m_pSelItemsList {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_pSelItemsList_set(swigCPtr, SWIGTYPE_p_HSelList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_pSelItemsList_get(swigCPtr);
      SWIGTYPE_p_HSelList ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HSelList(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Opaque pointer to a native hash. The getter and setter follow the same rules as
  /// m_pSelItemsList: null maps to a zero pointer in both directions, and each returned wrapper
  /// does not own its target.
  /// </summary>
  protected SWIGTYPE_p_vhash_s m_pHighlightSegsHash {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_pHighlightSegsHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_pHighlightSegsHash_get(swigCPtr);
      SWIGTYPE_p_vhash_s ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain 64-bit value forwarded unchanged in both directions. Nothing is cached on the managed
  /// side, so every read reflects the native field at that moment.
  /// </summary>
  protected long m_SelectionSegment {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_SelectionSegment_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HSelectionSet_m_SelectionSegment_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same pass-through as m_SelectionSegment. The long is handed to and from native code without
  /// conversion or checks.
  /// </summary>
  protected long m_TransparencyStyle {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_TransparencyStyle_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HSelectionSet_m_TransparencyStyle_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a new non-owning HPixelRGBA around the color stored in the native object, or null for
  /// a zero pointer. Because the wrapper points into native memory rather than holding a copy, it
  /// is only usable while this object is alive. The setter hands native code the pointer of the
  /// given color, zero for null.
  /// </summary>
  protected HPixelRGBA m_selectedFaceColor {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_selectedFaceColor_set(swigCPtr, HPixelRGBA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_selectedFaceColor_get(swigCPtr);
      HPixelRGBA ret = (cPtr == IntPtr.Zero) ? null : new HPixelRGBA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pointer rules as m_selectedFaceColor: a read gives null for a zero pointer,
  /// and a set with null stores zero.
  /// </summary>
  protected HPixelRGBA m_selectedEdgeColor {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_selectedEdgeColor_set(swigCPtr, HPixelRGBA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_selectedEdgeColor_get(swigCPtr);
      HPixelRGBA ret = (cPtr == IntPtr.Zero) ? null : new HPixelRGBA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pointer rules as m_selectedFaceColor.
  /// </summary>
  protected HPixelRGBA m_selectedCutEdgeColor {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_selectedCutEdgeColor_set(swigCPtr, HPixelRGBA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_selectedCutEdgeColor_get(swigCPtr);
      HPixelRGBA ret = (cPtr == IntPtr.Zero) ? null : new HPixelRGBA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pointer rules as m_selectedFaceColor.
  /// </summary>
  protected HPixelRGBA m_selectedCutFaceColor {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_selectedCutFaceColor_set(swigCPtr, HPixelRGBA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_selectedCutFaceColor_get(swigCPtr);
      HPixelRGBA ret = (cPtr == IntPtr.Zero) ? null : new HPixelRGBA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pointer rules as m_selectedFaceColor.
  /// </summary>
  protected HPixelRGBA m_selectedMarkerColor {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_selectedMarkerColor_set(swigCPtr, HPixelRGBA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_m_selectedMarkerColor_get(swigCPtr);
      HPixelRGBA ret = (cPtr == IntPtr.Zero) ? null : new HPixelRGBA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The float passes straight through. Managed code applies no range check, so any value,
  /// including negative or NaN, reaches the native field as given.
  /// </summary>
  protected float m_fselectedEdgeWeight {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_fselectedEdgeWeight_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HSelectionSet_m_fselectedEdgeWeight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unchecked float pass-through like m_fselectedEdgeWeight.
  /// </summary>
  protected float m_fselectedMarkerSize {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_fselectedMarkerSize_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HSelectionSet_m_fselectedMarkerSize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access with no managed caching. Writing here changes only the stored field
  /// and calls none of the virtual setters such as SetGrayScale.
  /// </summary>
  protected bool m_bForceGrayScale {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bForceGrayScale_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bForceGrayScale_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access. Unlike SetInvisible, this setter is never routed through a subclass
  /// override.
  /// </summary>
  protected bool m_bForceInvisible {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bForceInvisible_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bForceInvisible_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access that bypasses SetAllowDisplacement and any override of it.
  /// </summary>
  protected bool m_bAllowDisplacement {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bAllowDisplacement_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bAllowDisplacement_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access that bypasses the virtual HighlightRegionEdges(bool).
  /// </summary>
  protected bool m_bHighlightRegionEdges {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bHighlightRegionEdges_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bHighlightRegionEdges_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access that bypasses the virtual HighlightAnnotations(bool).
  /// </summary>
  protected bool m_bHighlightAnnotations {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bHighlightAnnotations_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bHighlightAnnotations_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the boundary as an int. Writing casts with (int)value, and reading casts the
  /// raw int back. An int with no named member still comes back as an enum value holding that
  /// number, since an enum cast does no range check.
  /// </summary>
  protected HRegionEdgeHighlightMode m_bHighlightRegionEdgesAutoVisibility {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bHighlightRegionEdgesAutoVisibility_set(swigCPtr, (int)value);
    } 
    get {
      HRegionEdgeHighlightMode ret = (HRegionEdgeHighlightMode)HCSMVOPINVOKE.HSelectionSet_m_bHighlightRegionEdgesAutoVisibility_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same int round trip as m_bHighlightRegionEdgesAutoVisibility, applied to the face-mode enum.
  /// </summary>
  protected HRegionFaceHighlightMode m_bHighlightRegionFacesAutoVisibility {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bHighlightRegionFacesAutoVisibility_set(swigCPtr, (int)value);
    } 
    get {
      HRegionFaceHighlightMode ret = (HRegionFaceHighlightMode)HCSMVOPINVOKE.HSelectionSet_m_bHighlightRegionFacesAutoVisibility_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same int round trip for the highlight-mode enum. Writing here skips SetHighlightMode and any
  /// override of it.
  /// </summary>
  protected HSelectionHighlightMode m_HighlightMode {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_HighlightMode_set(swigCPtr, (int)value);
    } 
    get {
      HSelectionHighlightMode ret = (HSelectionHighlightMode)HCSMVOPINVOKE.HSelectionSet_m_HighlightMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unchecked float pass-through that does not go through SetHighlightTransparency.
  /// </summary>
  protected float m_fTransmission {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_fTransmission_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HSelectionSet_m_fTransmission_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access. SetSortSelectionList writes the same native setting through its own
  /// entry point.
  /// </summary>
  protected bool m_bSortSelectionList {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bSortSelectionList_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bSortSelectionList_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field access. Not routed through SetSelectWillNotify or its override.
  /// </summary>
  protected bool m_bNotify {
    set {
      HCSMVOPINVOKE.HSelectionSet_m_bNotify_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HSelectionSet_m_bNotify_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Shows the dispatch rule every virtual member here follows. When the runtime type is exactly
  /// HSelectionSet, the plain native entry is called. For any subclass, the
  /// ...SwigExplicitHSelectionSet entry is called instead, so that base.UpdateTransparency(...)
  /// inside an override runs the native base behaviour rather than coming back through the
  /// connected delegate into the same override and recursing.
  /// </summary>
  protected virtual void UpdateTransparency(bool force_flush) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_UpdateTransparency__SWIG_0(swigCPtr, force_flush);
    else
      HCSMVOPINVOKE.HSelectionSet_UpdateTransparencySwigExplicitHSelectionSet__SWIG_0(swigCPtr, force_flush);
  }

  /// <summary>
  /// Parameterless overload with the same two-way dispatch. It has its own delegate slot (1) apart
  /// from the bool overload (0), so a subclass can override either overload on its own.
  /// </summary>
  protected virtual void UpdateTransparency() {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_UpdateTransparency__SWIG_1(swigCPtr);
    else
      HCSMVOPINVOKE.HSelectionSet_UpdateTransparencySwigExplicitHSelectionSet__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Creates a new native object for the given view and takes ownership of it by passing true to
  /// the pointer constructor. The native object must exist before SwigDirectorConnect runs, because
  /// that call registers delegates against swigCPtr. A null view is passed as a zero handle.
  /// </summary>
  public HSelectionSet(HBaseView view, bool bReferenceSelection) : this(HCSMVOPINVOKE.new_HSelectionSet__SWIG_0(HBaseView.getCPtr(view), bReferenceSelection), true) {
    // Runs after the chained constructor has set swigCPtr. The reflection inside looks at
    // GetType(), so it already sees the most-derived class even while that subclass's constructor
    // body has not yet run.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same construction and director setup as the two-argument constructor, through a different
  /// native constructor entry that takes no bReferenceSelection.
  /// </summary>
  public HSelectionSet(HBaseView view) : this(HCSMVOPINVOKE.new_HSelectionSet__SWIG_1(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Virtual and overridable. Native code reaches a subclass override through delegate slot 2 when
  /// one exists.
  /// </summary>
  public virtual void Init() {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Init(swigCPtr);
    else
      HCSMVOPINVOKE.HSelectionSet_InitSwigExplicitHSelectionSet(swigCPtr);
  }

  /// <summary>
  /// num_include_keys tells native code how many entries of include_keys to read. For example,
  /// num_include_keys 2 with a three-element array makes native code read only the first two keys.
  /// The managed side does not check that the count fits the array length.
  /// </summary>
  public virtual void Select(long key, int num_include_keys, long[] include_keys, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Select__SWIG_0(swigCPtr, key, num_include_keys, include_keys, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_0(swigCPtr, key, num_include_keys, include_keys, emit_message);
  }

  /// <summary>
  /// Same as the four-argument Select without emit_message. As a separate native entry, its default
  /// for that flag lies on the native side and cannot be seen here.
  /// </summary>
  public virtual void Select(long key, int num_include_keys, long[] include_keys) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Select__SWIG_1(swigCPtr, key, num_include_keys, include_keys);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_1(swigCPtr, key, num_include_keys, include_keys);
  }

  /// <summary>
  /// Passes the item's native handle, or a zero handle for null. The item wrapper is not consumed
  /// or disposed here, so the caller keeps whatever ownership it had.
  /// </summary>
  public virtual void Select(HSelectionItem new_sel, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Select__SWIG_2(swigCPtr, HSelectionItem.getCPtr(new_sel), emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_2(swigCPtr, HSelectionItem.getCPtr(new_sel), emit_message);
  }

  /// <summary>
  /// Item overload without emit_message, with the same null-to-zero-handle rule.
  /// </summary>
  public virtual void Select(HSelectionItem new_sel) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Select__SWIG_3(swigCPtr, HSelectionItem.getCPtr(new_sel));
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_3(swigCPtr, HSelectionItem.getCPtr(new_sel));
  }

  /// <summary>
  /// Passes the shell's handle together with the include path (num_include_keys entries of
  /// include_keys) and the region number to native code.
  /// </summary>
  public virtual void SelectRegion(HShellObject oShell, int num_include_keys, long[] include_keys, int region, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SelectRegion(swigCPtr, HShellObject.getCPtr(oShell), num_include_keys, include_keys, region, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectRegionSwigExplicitHSelectionSet(swigCPtr, HShellObject.getCPtr(oShell), num_include_keys, include_keys, region, emit_message);
    // Native code can record a managed exception instead of throwing across the boundary. This
    // check rethrows it here after the call returns, so callers see it as an ordinary exception
    // from SelectRegion. Without it, a recorded error would be lost or would appear at some later
    // call.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// count is the number of subentities described by faces, vertex1 and vertex2, each read as
  /// parallel arrays of that length. With count 3, faces[0..2], vertex1[0..2] and vertex2[0..2]
  /// describe three entries. No managed check ensures the arrays are that long.
  /// </summary>
  public virtual void SelectSubentity(long key, int num_include_keys, long[] include_keys, int count, int[] faces, int[] vertex1, int[] vertex2, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SelectSubentity__SWIG_0(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSubentitySwigExplicitHSelectionSet__SWIG_0(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2, emit_message);
  }

  /// <summary>
  /// Overload without emit_message. Its native entry is distinct and has its own delegate slot (9).
  /// </summary>
  public virtual void SelectSubentity(long key, int num_include_keys, long[] include_keys, int count, int[] faces, int[] vertex1, int[] vertex2) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SelectSubentity__SWIG_1(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSubentitySwigExplicitHSelectionSet__SWIG_1(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2);
  }

  /// <summary>
  /// Overload without vertex2, with its own native entry and delegate slot (10).
  /// </summary>
  public virtual void SelectSubentity(long key, int num_include_keys, long[] include_keys, int count, int[] faces, int[] vertex1) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SelectSubentity__SWIG_2(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSubentitySwigExplicitHSelectionSet__SWIG_2(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1);
  }

  /// <summary>
  /// Overload taking only faces beside count, using slot 11.
  /// </summary>
  public virtual void SelectSubentity(long key, int num_include_keys, long[] include_keys, int count, int[] faces) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SelectSubentity__SWIG_3(swigCPtr, key, num_include_keys, include_keys, count, faces);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSubentitySwigExplicitHSelectionSet__SWIG_3(swigCPtr, key, num_include_keys, include_keys, count, faces);
  }

  /// <summary>
  /// Overload with count but no arrays, using slot 12. What native code does with count alone is
  /// decided inside that entry.
  /// </summary>
  public virtual void SelectSubentity(long key, int num_include_keys, long[] include_keys, int count) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SelectSubentity__SWIG_4(swigCPtr, key, num_include_keys, include_keys, count);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSubentitySwigExplicitHSelectionSet__SWIG_4(swigCPtr, key, num_include_keys, include_keys, count);
  }

  /// <summary>
  /// Selects by key plus a segment path string and include/includer keys. The string is marshalled
  /// by the P/Invoke declaration, which is not visible here.
  /// </summary>
  public virtual void Select(long key, string segpath, long include_key, long includer_key, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Select__SWIG_4(swigCPtr, key, segpath, include_key, includer_key, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_4(swigCPtr, key, segpath, include_key, includer_key, emit_message);
  }

  /// <summary>
  /// Overload without emit_message, using delegate slot 14.
  /// </summary>
  public virtual void Select(long key, string segpath, long include_key, long includer_key) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Select__SWIG_5(swigCPtr, key, segpath, include_key, includer_key);
    else
      HCSMVOPINVOKE.HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_5(swigCPtr, key, segpath, include_key, includer_key);
  }

  /// <summary>
  /// Removes by key. Delegate slot 15 lets a subclass override receive native-initiated calls.
  /// </summary>
  public virtual void DeSelect(long key, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelect__SWIG_0(swigCPtr, key, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_0(swigCPtr, key, emit_message);
  }

  /// <summary>
  /// Key-only DeSelect, slot 16.
  /// </summary>
  public virtual void DeSelect(long key) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelect__SWIG_1(swigCPtr, key);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_1(swigCPtr, key);
  }

  /// <summary>
  /// Include-path form of DeSelect. num_include_keys counts the entries of include_keys that native
  /// code reads, as in Select.
  /// </summary>
  public virtual void DeSelect(long key, int num_include_keys, long[] include_keys, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelect__SWIG_2(swigCPtr, key, num_include_keys, include_keys, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_2(swigCPtr, key, num_include_keys, include_keys, emit_message);
  }

  /// <summary>
  /// Include-path DeSelect without emit_message, slot 18.
  /// </summary>
  public virtual void DeSelect(long key, int num_include_keys, long[] include_keys) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelect__SWIG_3(swigCPtr, key, num_include_keys, include_keys);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_3(swigCPtr, key, num_include_keys, include_keys);
  }

  /// <summary>
  /// Removes by item handle, and a null item becomes a zero handle. The item wrapper remains the
  /// caller's to dispose.
  /// </summary>
  public virtual void DeSelect(HSelectionItem remove_sel, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelect__SWIG_4(swigCPtr, HSelectionItem.getCPtr(remove_sel), emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_4(swigCPtr, HSelectionItem.getCPtr(remove_sel), emit_message);
  }

  /// <summary>
  /// Item DeSelect without emit_message, slot 20.
  /// </summary>
  public virtual void DeSelect(HSelectionItem remove_sel) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelect__SWIG_5(swigCPtr, HSelectionItem.getCPtr(remove_sel));
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_5(swigCPtr, HSelectionItem.getCPtr(remove_sel));
  }

  /// <summary>
  /// Like SelectRegion, this rethrows any exception the native side recorded.
  /// </summary>
  public virtual void DeSelectRegion(HShellObject oShell, int region, bool emit_message) {
    // Dispatches like every other virtual here: the plain entry for an exact HSelectionSet and the
    // explicit entry for subclasses.
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelectRegion__SWIG_0(swigCPtr, HShellObject.getCPtr(oShell), region, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectRegionSwigExplicitHSelectionSet__SWIG_0(swigCPtr, HShellObject.getCPtr(oShell), region, emit_message);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Include-path form that also rethrows any exception native code recorded during the call.
  /// </summary>
  public virtual void DeSelectRegion(HShellObject oShell, int num_include_keys, long[] include_keys, int region, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelectRegion__SWIG_1(swigCPtr, HShellObject.getCPtr(oShell), num_include_keys, include_keys, region, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectRegionSwigExplicitHSelectionSet__SWIG_1(swigCPtr, HShellObject.getCPtr(oShell), num_include_keys, include_keys, region, emit_message);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload without emit_message, still followed by the pending-exception
  /// check.
  /// </summary>
  public virtual void DeSelectRegion(HShellObject oShell, int num_include_keys, long[] include_keys, int region) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelectRegion__SWIG_2(swigCPtr, HShellObject.getCPtr(oShell), num_include_keys, include_keys, region);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectRegionSwigExplicitHSelectionSet__SWIG_2(swigCPtr, HShellObject.getCPtr(oShell), num_include_keys, include_keys, region);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parallel faces, vertex1 and vertex2 arrays of length count, as in SelectSubentity. Unlike the
  /// region removals, no pending-exception check follows.
  /// </summary>
  public virtual void DeSelectSubentity(long key, int num_include_keys, long[] include_keys, int count, int[] faces, int[] vertex1, int[] vertex2, bool emit_message) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelectSubentity__SWIG_0(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2, emit_message);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSubentitySwigExplicitHSelectionSet__SWIG_0(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2, emit_message);
  }

  /// <summary>
  /// Overload without emit_message, slot 25.
  /// </summary>
  public virtual void DeSelectSubentity(long key, int num_include_keys, long[] include_keys, int count, int[] faces, int[] vertex1, int[] vertex2) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelectSubentity__SWIG_1(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectSubentitySwigExplicitHSelectionSet__SWIG_1(swigCPtr, key, num_include_keys, include_keys, count, faces, vertex1, vertex2);
  }

  /// <summary>
  /// Getter overload. Native callbacks reach a subclass override through slot 26, which returns a
  /// bool.
  /// </summary>
  public virtual bool HighlightRegionEdges() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdges__SWIG_0(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesSwigExplicitHSelectionSet__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setter overload sharing the name with the getter. It has a separate slot (27), so overriding
  /// one does not connect the other.
  /// </summary>
  public virtual void HighlightRegionEdges(bool yesno) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdges__SWIG_1(swigCPtr, yesno);
    else
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesSwigExplicitHSelectionSet__SWIG_1(swigCPtr, yesno);
  }

  /// <summary>
  /// Getter with director slot 28.
  /// </summary>
  public virtual bool HighlightAnnotations() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_HighlightAnnotations__SWIG_0(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_HighlightAnnotationsSwigExplicitHSelectionSet__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setter with director slot 29.
  /// </summary>
  public virtual void HighlightAnnotations(bool yesno) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_HighlightAnnotations__SWIG_1(swigCPtr, yesno);
    else
      HCSMVOPINVOKE.HSelectionSet_HighlightAnnotationsSwigExplicitHSelectionSet__SWIG_1(swigCPtr, yesno);
  }

  /// <summary>
  /// Chooses the entry with a ternary instead of if/else and casts the returned int to the enum. An
  /// int with no named member comes back as an unnamed enum value rather than an error.
  /// </summary>
  public virtual HRegionEdgeHighlightMode HighlightRegionEdgesAutoVisibility() {
    HRegionEdgeHighlightMode ret = (HRegionEdgeHighlightMode)((GetType() == typeof(HSelectionSet)) ? HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesAutoVisibility__SWIG_0(swigCPtr) : HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesAutoVisibilitySwigExplicitHSelectionSet__SWIG_0(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Bool overload of the setter. It is separate from the enum overload below, and each has its own
  /// native entry and delegate slot (31 and 32).
  /// </summary>
  public virtual void HighlightRegionEdgesAutoVisibility(bool yesno) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesAutoVisibility__SWIG_1(swigCPtr, yesno);
    else
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesAutoVisibilitySwigExplicitHSelectionSet__SWIG_1(swigCPtr, yesno);
  }

  /// <summary>
  /// The enum crosses as an int through (int)edge_state. Any cast int, named or not, is forwarded
  /// without validation.
  /// </summary>
  public virtual void HighlightRegionEdgesAutoVisibility(HRegionEdgeHighlightMode edge_state) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesAutoVisibility__SWIG_2(swigCPtr, (int)edge_state);
    else
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionEdgesAutoVisibilitySwigExplicitHSelectionSet__SWIG_2(swigCPtr, (int)edge_state);
  }

  /// <summary>
  /// Face-mode setter. Here the setter takes slot 33 and the getter slot 34, the reverse of the
  /// edge-mode numbering.
  /// </summary>
  public virtual void HighlightRegionFacesAutoVisibility(HRegionFaceHighlightMode face_state) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionFacesAutoVisibility__SWIG_0(swigCPtr, (int)face_state);
    else
      HCSMVOPINVOKE.HSelectionSet_HighlightRegionFacesAutoVisibilitySwigExplicitHSelectionSet__SWIG_0(swigCPtr, (int)face_state);
  }

  /// <summary>
  /// Same ternary-and-cast read as the edge-mode getter, for faces.
  /// </summary>
  public virtual HRegionFaceHighlightMode HighlightRegionFacesAutoVisibility() {
    HRegionFaceHighlightMode ret = (HRegionFaceHighlightMode)((GetType() == typeof(HSelectionSet)) ? HCSMVOPINVOKE.HSelectionSet_HighlightRegionFacesAutoVisibility__SWIG_1(swigCPtr) : HCSMVOPINVOKE.HSelectionSet_HighlightRegionFacesAutoVisibilitySwigExplicitHSelectionSet__SWIG_1(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Clears all selections natively. Slot 35 routes native-initiated calls to a subclass override.
  /// </summary>
  public virtual void DeSelectAll() {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_DeSelectAll(swigCPtr);
    else
      HCSMVOPINVOKE.HSelectionSet_DeSelectAllSwigExplicitHSelectionSet(swigCPtr);
  }

  /// <summary>
  /// Native membership test by key alone. A subclass override connected through slot 36 also
  /// answers native-side queries.
  /// </summary>
  public virtual bool IsSelected(long key) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_IsSelected__SWIG_0(swigCPtr, key);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_IsSelectedSwigExplicitHSelectionSet__SWIG_0(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Membership test that also takes an include path, reading num_include_keys entries.
  /// </summary>
  public virtual bool IsSelected(long key, int num_include_keys, long[] include_keys) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_IsSelected__SWIG_1(swigCPtr, key, num_include_keys, include_keys);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_IsSelectedSwigExplicitHSelectionSet__SWIG_1(swigCPtr, key, num_include_keys, include_keys);
    return ret;
  }

  /// <summary>
  /// Membership test by item handle. A null item is passed as a zero handle.
  /// </summary>
  public virtual bool IsSelected(HSelectionItem item) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_IsSelected__SWIG_2(swigCPtr, HSelectionItem.getCPtr(item));
    else
      ret = HCSMVOPINVOKE.HSelectionSet_IsSelectedSwigExplicitHSelectionSet__SWIG_2(swigCPtr, HSelectionItem.getCPtr(item));
    return ret;
  }

  /// <summary>
  /// Region query combining key, include path and region number, slot 39.
  /// </summary>
  public virtual bool IsRegionSelected(long key, int num_include_keys, long[] include_keys, int region) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_IsRegionSelected(swigCPtr, key, num_include_keys, include_keys, region);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_IsRegionSelectedSwigExplicitHSelectionSet(swigCPtr, key, num_include_keys, include_keys, region);
    return ret;
  }

  /// <summary>
  /// Asks native code about a segment key. RegisterHighlightSeg and UnRegisterHighlightSeg are the
  /// managed-visible calls that change that native registry.
  /// </summary>
  public virtual bool IsHighlightSegment(long segment_key) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_IsHighlightSegment(swigCPtr, segment_key);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_IsHighlightSegmentSwigExplicitHSelectionSet(swigCPtr, segment_key);
    return ret;
  }

  /// <summary>
  /// Hands the color's native handle to native code, then rethrows any exception native code
  /// recorded, for example for an unusable color argument.
  /// </summary>
  public virtual void SetSelectionFaceColor(HPixelRGBA rgba) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionFaceColor(swigCPtr, HPixelRGBA.getCPtr(rgba));
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionFaceColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgba));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual setter. Unlike writing m_bForceGrayScale, a subclass can intercept it, including calls
  /// that start on the native side.
  /// </summary>
  public virtual void SetGrayScale(bool grayScale) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetGrayScale(swigCPtr, grayScale);
    else
      HCSMVOPINVOKE.HSelectionSet_SetGrayScaleSwigExplicitHSelectionSet(swigCPtr, grayScale);
  }

  /// <summary>
  /// Virtual setter paired with GetInvisible. Both go through director slots (43 and 44).
  /// </summary>
  public virtual void SetInvisible(bool Invisible) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetInvisible(swigCPtr, Invisible);
    else
      HCSMVOPINVOKE.HSelectionSet_SetInvisibleSwigExplicitHSelectionSet(swigCPtr, Invisible);
  }

  /// <summary>
  /// Virtual getter. The value comes from the native entry or from a subclass override.
  /// </summary>
  public virtual bool GetInvisible() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetInvisible(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetInvisibleSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 45.
  /// </summary>
  public virtual void SetAllowDisplacement(bool allowDisplacement) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetAllowDisplacement(swigCPtr, allowDisplacement);
    else
      HCSMVOPINVOKE.HSelectionSet_SetAllowDisplacementSwigExplicitHSelectionSet(swigCPtr, allowDisplacement);
  }

  /// <summary>
  /// Virtual getter, slot 46.
  /// </summary>
  public virtual bool GetAllowDisplacement() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowDisplacement(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowDisplacementSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing. The color reaches the caller through the HPixelRGBA it passes in, whose
  /// native memory the call receives. The caller must therefore pass an existing color object; null
  /// becomes a zero handle. A recorded native exception is rethrown afterwards.
  /// </summary>
  public virtual void GetSelectionFaceColor(HPixelRGBA rgba) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_GetSelectionFaceColor(swigCPtr, HPixelRGBA.getCPtr(rgba));
    else
      HCSMVOPINVOKE.HSelectionSet_GetSelectionFaceColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgba));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge-color setter, followed by the pending-exception rethrow used by all the color accessors.
  /// </summary>
  public virtual void SetSelectionEdgeColor(HPixelRGBA rgb) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionEdgeColor(swigCPtr, HPixelRGBA.getCPtr(rgb));
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionEdgeColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgb));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-through-argument getter like GetSelectionFaceColor: pass an allocated HPixelRGBA and
  /// read it after the call.
  /// </summary>
  public virtual void GetSelectionEdgeColor(HPixelRGBA rgba) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_GetSelectionEdgeColor(swigCPtr, HPixelRGBA.getCPtr(rgba));
    else
      HCSMVOPINVOKE.HSelectionSet_GetSelectionEdgeColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgba));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cut-edge color setter with the pending-exception rethrow.
  /// </summary>
  public virtual void SetSelectionCutEdgeColor(HPixelRGBA rgb) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionCutEdgeColor(swigCPtr, HPixelRGBA.getCPtr(rgb));
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionCutEdgeColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgb));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-through-argument getter for the cut-edge color.
  /// </summary>
  public virtual void GetSelectionCutEdgeColor(HPixelRGBA rgba) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_GetSelectionCutEdgeColor(swigCPtr, HPixelRGBA.getCPtr(rgba));
    else
      HCSMVOPINVOKE.HSelectionSet_GetSelectionCutEdgeColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgba));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cut-face color setter with the pending-exception rethrow.
  /// </summary>
  public virtual void SetSelectionCutFaceColor(HPixelRGBA rgb) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionCutFaceColor(swigCPtr, HPixelRGBA.getCPtr(rgb));
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionCutFaceColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgb));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-through-argument getter for the cut-face color.
  /// </summary>
  public virtual void GetSelectionCutFaceColor(HPixelRGBA rgba) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_GetSelectionCutFaceColor(swigCPtr, HPixelRGBA.getCPtr(rgba));
    else
      HCSMVOPINVOKE.HSelectionSet_GetSelectionCutFaceColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgba));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marker color setter with the pending-exception rethrow.
  /// </summary>
  public virtual void SetSelectionMarkerColor(HPixelRGBA rgb) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionMarkerColor(swigCPtr, HPixelRGBA.getCPtr(rgb));
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionMarkerColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgb));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-through-argument getter for the marker color.
  /// </summary>
  public virtual void GetSelectionMarkerColor(HPixelRGBA rgba) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_GetSelectionMarkerColor(swigCPtr, HPixelRGBA.getCPtr(rgba));
    else
      HCSMVOPINVOKE.HSelectionSet_GetSelectionMarkerColorSwigExplicitHSelectionSet(swigCPtr, HPixelRGBA.getCPtr(rgba));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the float unchecked. A subclass override, slot 56, also receives native-initiated
  /// calls.
  /// </summary>
  public virtual void SetSelectionEdgeWeight(float weight) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionEdgeWeight(swigCPtr, weight);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionEdgeWeightSwigExplicitHSelectionSet(swigCPtr, weight);
  }

  /// <summary>
  /// Reads the weight from native code or from a subclass override, slot 57.
  /// </summary>
  public virtual float GetSelectionEdgeWeight() {
    float ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectionEdgeWeight(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectionEdgeWeightSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unchecked float setter, slot 58.
  /// </summary>
  public virtual void SetSelectionMarkerSize(float size) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionMarkerSize(swigCPtr, size);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionMarkerSizeSwigExplicitHSelectionSet(swigCPtr, size);
  }

  /// <summary>
  /// Getter, slot 59.
  /// </summary>
  public virtual float GetSelectionMarkerSize() {
    float ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectionMarkerSize(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectionMarkerSizeSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a key by position. The uint index means negative positions cannot be passed. What
  /// native code returns for an index at or past GetSize() is not visible here.
  /// </summary>
  public virtual long GetAt(uint index) {
    long ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetAt(swigCPtr, index);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetAtSwigExplicitHSelectionSet(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Non-virtual and not connected to any director slot. It returns null when native code returns
  /// no item. Otherwise it asks the item for its type name and picks the matching wrapper subclass,
  /// so callers can type-test the result. Every result is non-owning, so it never frees the native
  /// item.
  /// </summary>
  public HSelectionItem GetSelectionItemAt(uint index) {
    IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_GetSelectionItemAt(swigCPtr, index);
    if (cPtr == IntPtr.Zero)
      return null;
    // A temporary HandleRef with no owner wraps the raw pointer just for the name query. No
    // wrapper object exists yet at this point.
    string type_name = HCSMVOPINVOKE.HSelectionItem_GetName(new HandleRef(null, cPtr));
    // Exact, case-sensitive string matches. A name of "HSmartSelItem" yields an HSmartSelItem and
    // "HSubentitySelItem" yields an HSubentitySelItem. Any other name, including one from a
    // further subclass, falls back to a plain HSelectionItem.
    if (type_name == "HSmartSelItem")
      return new HSmartSelItem(cPtr, false);
    else if (type_name == "HSubentitySelItem")
      return new HSubentitySelItem(cPtr, false);
    else
      return new HSelectionItem(cPtr, false);
  }

  /// <summary>
  /// Same null check and name-based wrapper choice as GetSelectionItemAt, keyed by entity key
  /// instead of position.
  /// </summary>
  public HSelectionItem GetSelectionItem(long key) {
    IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_GetSelectionItem(swigCPtr, key);
    if (cPtr == IntPtr.Zero)
      return null;
    string type_name = HCSMVOPINVOKE.HSelectionItem_GetName(new HandleRef(null, cPtr));
    if (type_name == "HSmartSelItem")
      return new HSmartSelItem(cPtr, false);
    else if (type_name == "HSubentitySelItem")
      return new HSubentitySelItem(cPtr, false);
    else
      return new HSelectionItem(cPtr, false);
  }

  /// <summary>
  /// Item count as a uint. Non-virtual, so it always reports the native count and ignores any
  /// subclass bookkeeping.
  /// </summary>
  public uint GetSize() {
    uint ret = HCSMVOPINVOKE.HSelectionSet_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual reset with director slot 61.
  /// </summary>
  public virtual void Reset() {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_Reset(swigCPtr);
    else
      HCSMVOPINVOKE.HSelectionSet_ResetSwigExplicitHSelectionSet(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool result. A subclass override connected through slot 62 answers
  /// native-initiated calls too.
  /// </summary>
  public virtual bool DeleteSelection(bool emit_message) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_DeleteSelection__SWIG_0(swigCPtr, emit_message);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_DeleteSelectionSwigExplicitHSelectionSet__SWIG_0(swigCPtr, emit_message);
    return ret;
  }

  /// <summary>
  /// Overload without emit_message, slot 63.
  /// </summary>
  public virtual bool DeleteSelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_DeleteSelection__SWIG_1(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_DeleteSelectionSwigExplicitHSelectionSet__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-virtual read of a long style key from native code.
  /// </summary>
  public long GetHighlightStyle() {
    long ret = HCSMVOPINVOKE.HSelectionSet_GetHighlightStyle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-virtual. The parameter named key carries the style value written to native code unchanged.
  /// </summary>
  public void SetHighlightStyle(long key) {
    HCSMVOPINVOKE.HSelectionSet_SetHighlightStyle(swigCPtr, key);
  }

  /// <summary>
  /// Non-virtual. Passes the item handle, or a zero handle for null, and returns the native bool.
  /// </summary>
  public bool DeInstance(HSelectionItem sel_item) {
    bool ret = HCSMVOPINVOKE.HSelectionSet_DeInstance__SWIG_0(swigCPtr, HSelectionItem.getCPtr(sel_item));
    return ret;
  }

  /// <summary>
  /// Index-based overload with the same bool result. uint keeps negative indices out.
  /// </summary>
  public bool DeInstance(uint index) {
    bool ret = HCSMVOPINVOKE.HSelectionSet_DeInstance__SWIG_1(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Virtual getter, slot 64.
  /// </summary>
  public virtual bool GetSubwindowPenetration() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubwindowPenetration(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubwindowPenetrationSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 65.
  /// </summary>
  public virtual void SetSubwindowPenetration(bool allow) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSubwindowPenetration(swigCPtr, allow);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSubwindowPenetrationSwigExplicitHSelectionSet(swigCPtr, allow);
  }

  /// <summary>
  /// Virtual getter, slot 66.
  /// </summary>
  public virtual bool GetAllowSubentitySelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowSubentitySelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowSubentitySelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 67.
  /// </summary>
  public virtual void SetAllowSubentitySelection(bool allow) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetAllowSubentitySelection(swigCPtr, allow);
    else
      HCSMVOPINVOKE.HSelectionSet_SetAllowSubentitySelectionSwigExplicitHSelectionSet(swigCPtr, allow);
  }

  /// <summary>
  /// Reads the level as an int and casts it to HSelectLevel, choosing the entry by the ternary
  /// dispatch.
  /// </summary>
  public virtual HSelectLevel GetSelectionLevel() {
    HSelectLevel ret = (HSelectLevel)((GetType() == typeof(HSelectionSet)) ? HCSMVOPINVOKE.HSelectionSet_GetSelectionLevel(swigCPtr) : HCSMVOPINVOKE.HSelectionSet_GetSelectionLevelSwigExplicitHSelectionSet(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Casts the level to int for native code. Slot 69 delivers native calls to an override as an int
  /// that the callback casts back.
  /// </summary>
  public virtual void SetSelectionLevel(HSelectLevel level) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectionLevel(swigCPtr, (int)level);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectionLevelSwigExplicitHSelectionSet(swigCPtr, (int)level);
  }

  /// <summary>
  /// Virtual getter, slot 70.
  /// </summary>
  public virtual bool GetAllowEntitySelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowEntitySelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowEntitySelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 71.
  /// </summary>
  public virtual void SetAllowEntitySelection(bool allow) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetAllowEntitySelection(swigCPtr, allow);
    else
      HCSMVOPINVOKE.HSelectionSet_SetAllowEntitySelectionSwigExplicitHSelectionSet(swigCPtr, allow);
  }

  /// <summary>
  /// Virtual getter, slot 72.
  /// </summary>
  public virtual bool GetAllowRegionSelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowRegionSelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowRegionSelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 73.
  /// </summary>
  public virtual void SetAllowRegionSelection(bool allow) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetAllowRegionSelection(swigCPtr, allow);
    else
      HCSMVOPINVOKE.HSelectionSet_SetAllowRegionSelectionSwigExplicitHSelectionSet(swigCPtr, allow);
  }

  /// <summary>
  /// Non-virtual. The segment key is added on the native side. IsHighlightSegment is the visible
  /// query of that state.
  /// </summary>
  public void RegisterHighlightSeg(long seg_key) {
    HCSMVOPINVOKE.HSelectionSet_RegisterHighlightSeg(swigCPtr, seg_key);
  }

  /// <summary>
  /// Non-virtual counterpart of RegisterHighlightSeg.
  /// </summary>
  public void UnRegisterHighlightSeg(long seg_key) {
    HCSMVOPINVOKE.HSelectionSet_UnRegisterHighlightSeg(swigCPtr, seg_key);
  }

  /// <summary>
  /// Int-to-enum read through the ternary dispatch, slot 74.
  /// </summary>
  public virtual HSelectionHighlightMode GetHighlightMode() {
    HSelectionHighlightMode ret = (HSelectionHighlightMode)((GetType() == typeof(HSelectionSet)) ? HCSMVOPINVOKE.HSelectionSet_GetHighlightMode(swigCPtr) : HCSMVOPINVOKE.HSelectionSet_GetHighlightModeSwigExplicitHSelectionSet(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Enum-to-int write, slot 75. It is separate from the raw m_HighlightMode field access.
  /// </summary>
  public virtual void SetHighlightMode(HSelectionHighlightMode m) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetHighlightMode(swigCPtr, (int)m);
    else
      HCSMVOPINVOKE.HSelectionSet_SetHighlightModeSwigExplicitHSelectionSet(swigCPtr, (int)m);
  }

  /// <summary>
  /// Unchecked float forwarded to native code, slot 76.
  /// </summary>
  public virtual void SetHighlightTransparency(float trans) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetHighlightTransparency(swigCPtr, trans);
    else
      HCSMVOPINVOKE.HSelectionSet_SetHighlightTransparencySwigExplicitHSelectionSet(swigCPtr, trans);
  }

  /// <summary>
  /// Virtual getter of a long, slot 77. The protected m_SelectionSegment property reads the native
  /// field directly instead.
  /// </summary>
  public virtual long GetSelectionSegment() {
    long ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectionSegment(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectionSegmentSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-virtual toggle with no arguments. The resulting style can be read with GetHighlightStyle.
  /// </summary>
  public void ToggleHighlightStyle() {
    HCSMVOPINVOKE.HSelectionSet_ToggleHighlightStyle(swigCPtr);
  }

  /// <summary>
  /// Virtual key query, slot 78. It is a separate native entry from IsSelected(long).
  /// </summary>
  public virtual bool GetIsSelection(long key) {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetIsSelection(swigCPtr, key);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetIsSelectionSwigExplicitHSelectionSet(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Virtual getter, slot 79.
  /// </summary>
  public virtual bool GetReferenceSelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetReferenceSelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetReferenceSelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 80. The two-argument constructor passes the same kind of flag at creation
  /// time.
  /// </summary>
  public virtual void SetReferenceSelection(bool ref_sel) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetReferenceSelection(swigCPtr, ref_sel);
    else
      HCSMVOPINVOKE.HSelectionSet_SetReferenceSelectionSwigExplicitHSelectionSet(swigCPtr, ref_sel);
  }

  /// <summary>
  /// Enum cast to int, slot 81. The callback casts it back to HRefSelType.
  /// </summary>
  public virtual void SetReferenceSelectionType(HRefSelType type) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetReferenceSelectionType(swigCPtr, (int)type);
    else
      HCSMVOPINVOKE.HSelectionSet_SetReferenceSelectionTypeSwigExplicitHSelectionSet(swigCPtr, (int)type);
  }

  /// <summary>
  /// Virtual, slot 82.
  /// </summary>
  public virtual void UpdateHighlightStyle() {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_UpdateHighlightStyle(swigCPtr);
    else
      HCSMVOPINVOKE.HSelectionSet_UpdateHighlightStyleSwigExplicitHSelectionSet(swigCPtr);
  }

  /// <summary>
  /// Returns an opaque non-owning wrapper for the native cache, or null for a zero pointer.
  /// Disposing it does not free the cache.
  /// </summary>
  public SWIGTYPE_p_HVHashPShowCache GetPShowCache() {
    IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_GetPShowCache(swigCPtr);
    SWIGTYPE_p_HVHashPShowCache ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HVHashPShowCache(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Stores the given cache pointer natively. A null wrapper becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public void SetPShowCache(SWIGTYPE_p_HVHashPShowCache new_cache) {
    HCSMVOPINVOKE.HSelectionSet_SetPShowCache(swigCPtr, SWIGTYPE_p_HVHashPShowCache.getCPtr(new_cache));
  }

  /// <summary>
  /// Non-virtual, with no managed-side state to clear.
  /// </summary>
  public void FlushPShowCache() {
    HCSMVOPINVOKE.HSelectionSet_FlushPShowCache(swigCPtr);
  }

  /// <summary>
  /// Non-virtual and not overridable through the director mechanism.
  /// </summary>
  public void UpdateHighlighting() {
    HCSMVOPINVOKE.HSelectionSet_UpdateHighlighting(swigCPtr);
  }

  /// <summary>
  /// Builds a new non-owning HBaseView around the native view pointer, or returns null when that
  /// pointer is zero. It reads through a method entry rather than the m_pView field accessor.
  /// </summary>
  public HBaseView GetView() {
    IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_GetView(swigCPtr);
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-virtual setter of the same setting the protected m_bSortSelectionList property accesses.
  /// </summary>
  public void SetSortSelectionList(bool sort) {
    HCSMVOPINVOKE.HSelectionSet_SetSortSelectionList(swigCPtr, sort);
  }

  /// <summary>
  /// Non-virtual getter counterpart of SetSortSelectionList.
  /// </summary>
  public bool GetSortSelectionList() {
    bool ret = HCSMVOPINVOKE.HSelectionSet_GetSortSelectionList(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual getter, slot 83.
  /// </summary>
  public virtual bool GetSubentityFaceSelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityFaceSelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityFaceSelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 84.
  /// </summary>
  public virtual void SetSubentityFaceSelection(bool select) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSubentityFaceSelection(swigCPtr, select);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSubentityFaceSelectionSwigExplicitHSelectionSet(swigCPtr, select);
  }

  /// <summary>
  /// Virtual getter, slot 85.
  /// </summary>
  public virtual bool GetSubentityEdgeSelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityEdgeSelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityEdgeSelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 86.
  /// </summary>
  public virtual void SetSubentityEdgeSelection(bool select) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSubentityEdgeSelection(swigCPtr, select);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSubentityEdgeSelectionSwigExplicitHSelectionSet(swigCPtr, select);
  }

  /// <summary>
  /// Virtual getter, slot 87.
  /// </summary>
  public virtual bool GetSubentityVertexSelection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityVertexSelection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityVertexSelectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 88.
  /// </summary>
  public virtual void SetSubentityVertexSelection(bool select) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSubentityVertexSelection(swigCPtr, select);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSubentityVertexSelectionSwigExplicitHSelectionSet(swigCPtr, select);
  }

  /// <summary>
  /// Virtual setter, slot 89. The setter comes before the getter here, unlike most pairs in this
  /// class.
  /// </summary>
  public virtual void SetAllowSubentityDeselection(bool allow) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetAllowSubentityDeselection(swigCPtr, allow);
    else
      HCSMVOPINVOKE.HSelectionSet_SetAllowSubentityDeselectionSwigExplicitHSelectionSet(swigCPtr, allow);
  }

  /// <summary>
  /// Virtual getter, slot 90.
  /// </summary>
  public virtual bool GetAllowSubentityDeselection() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowSubentityDeselection(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetAllowSubentityDeselectionSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual setter, slot 91.
  /// </summary>
  public virtual void SetSubentityTracking(bool allow) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSubentityTracking(swigCPtr, allow);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSubentityTrackingSwigExplicitHSelectionSet(swigCPtr, allow);
  }

  /// <summary>
  /// Virtual getter, slot 92.
  /// </summary>
  public virtual bool GetSubentityTracking() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityTracking(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSubentityTrackingSwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing. The two HPoint arguments are handed to native code by handle, so the caller
  /// passes existing points and reads them afterwards. Null points become zero handles.
  /// </summary>
  public void GetSelectionBounding(HPoint minimum, HPoint maximum) {
    HCSMVOPINVOKE.HSelectionSet_GetSelectionBounding(swigCPtr, HPoint.getCPtr(minimum), HPoint.getCPtr(maximum));
  }

  /// <summary>
  /// Virtual setter, slot 93. m_bNotify accesses the native field without going through this
  /// method.
  /// </summary>
  public virtual void SetSelectWillNotify(bool notify) {
    if (GetType() == typeof(HSelectionSet))
      HCSMVOPINVOKE.HSelectionSet_SetSelectWillNotify(swigCPtr, notify);
    else
      HCSMVOPINVOKE.HSelectionSet_SetSelectWillNotifySwigExplicitHSelectionSet(swigCPtr, notify);
  }

  /// <summary>
  /// Virtual getter, slot 94, the last director slot.
  /// </summary>
  public virtual bool GetSelectWillNotify() {
    bool ret;
    if (GetType() == typeof(HSelectionSet))
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectWillNotify(swigCPtr);
    else
      ret = HCSMVOPINVOKE.HSelectionSet_GetSelectWillNotifySwigExplicitHSelectionSet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-virtual. Passes the string to native code and returns the int it produces.
  /// </summary>
  public int GetAttrLookupID(string attribute_string) {
    int ret = HCSMVOPINVOKE.HSelectionSet_GetAttrLookupID(swigCPtr, attribute_string);
    return ret;
  }

  /// <summary>
  /// Opaque non-owning pointer wrapper, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_HSelectionSegmentConditionInfo GetSelectionSegmentConditionInfo() {
    IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_GetSelectionSegmentConditionInfo(swigCPtr);
    SWIGTYPE_p_HSelectionSegmentConditionInfo ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HSelectionSegmentConditionInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Opaque non-owning pointer wrapper, or null for a zero pointer, like
  /// GetSelectionSegmentConditionInfo.
  /// </summary>
  public SWIGTYPE_p_HConditionStyleKeyInfoHash GetConditionStyleKeyInfo() {
    IntPtr cPtr = HCSMVOPINVOKE.HSelectionSet_GetConditionStyleKeyInfo(swigCPtr);
    SWIGTYPE_p_HConditionStyleKeyInfoHash ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HConditionStyleKeyInfoHash(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds the callback table native code uses to reach managed overrides. For each of the 95
  /// slots it checks whether the runtime type overrides the matching overload. Only then does it
  /// create a delegate bound to a private forwarding method, leaving the field null otherwise. All
  /// 95 fields are then passed positionally to native code. Slot order must match the delegate
  /// types, the swigMethodTypes arrays and the native parameter order, or callbacks would reach the
  /// wrong method.
  /// </summary>
  private void SwigDirectorConnect() {
    // The name plus the exact parameter type array picks one overload. Here swigMethodTypes0 {
    // bool } finds UpdateTransparency(bool) rather than the parameterless overload checked next.
    if (SwigDerivedClassHasMethod("UpdateTransparency", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHSelectionSet_0(SwigDirectorUpdateTransparency__SWIG_0);
    if (SwigDerivedClassHasMethod("UpdateTransparency", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHSelectionSet_1(SwigDirectorUpdateTransparency__SWIG_1);
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHSelectionSet_2(SwigDirectorInit);
    if (SwigDerivedClassHasMethod("Select", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHSelectionSet_3(SwigDirectorSelect__SWIG_0);
    if (SwigDerivedClassHasMethod("Select", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHSelectionSet_4(SwigDirectorSelect__SWIG_1);
    if (SwigDerivedClassHasMethod("Select", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHSelectionSet_5(SwigDirectorSelect__SWIG_2);
    if (SwigDerivedClassHasMethod("Select", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHSelectionSet_6(SwigDirectorSelect__SWIG_3);
    if (SwigDerivedClassHasMethod("SelectRegion", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHSelectionSet_7(SwigDirectorSelectRegion);
    if (SwigDerivedClassHasMethod("SelectSubentity", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHSelectionSet_8(SwigDirectorSelectSubentity__SWIG_0);
    if (SwigDerivedClassHasMethod("SelectSubentity", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHSelectionSet_9(SwigDirectorSelectSubentity__SWIG_1);
    if (SwigDerivedClassHasMethod("SelectSubentity", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHSelectionSet_10(SwigDirectorSelectSubentity__SWIG_2);
    if (SwigDerivedClassHasMethod("SelectSubentity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHSelectionSet_11(SwigDirectorSelectSubentity__SWIG_3);
    if (SwigDerivedClassHasMethod("SelectSubentity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHSelectionSet_12(SwigDirectorSelectSubentity__SWIG_4);
    if (SwigDerivedClassHasMethod("Select", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHSelectionSet_13(SwigDirectorSelect__SWIG_4);
    if (SwigDerivedClassHasMethod("Select", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHSelectionSet_14(SwigDirectorSelect__SWIG_5);
    if (SwigDerivedClassHasMethod("DeSelect", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHSelectionSet_15(SwigDirectorDeSelect__SWIG_0);
    if (SwigDerivedClassHasMethod("DeSelect", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHSelectionSet_16(SwigDirectorDeSelect__SWIG_1);
    if (SwigDerivedClassHasMethod("DeSelect", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHSelectionSet_17(SwigDirectorDeSelect__SWIG_2);
    if (SwigDerivedClassHasMethod("DeSelect", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHSelectionSet_18(SwigDirectorDeSelect__SWIG_3);
    if (SwigDerivedClassHasMethod("DeSelect", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHSelectionSet_19(SwigDirectorDeSelect__SWIG_4);
    if (SwigDerivedClassHasMethod("DeSelect", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHSelectionSet_20(SwigDirectorDeSelect__SWIG_5);
    if (SwigDerivedClassHasMethod("DeSelectRegion", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHSelectionSet_21(SwigDirectorDeSelectRegion__SWIG_0);
    if (SwigDerivedClassHasMethod("DeSelectRegion", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHSelectionSet_22(SwigDirectorDeSelectRegion__SWIG_1);
    if (SwigDerivedClassHasMethod("DeSelectRegion", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHSelectionSet_23(SwigDirectorDeSelectRegion__SWIG_2);
    if (SwigDerivedClassHasMethod("DeSelectSubentity", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHSelectionSet_24(SwigDirectorDeSelectSubentity__SWIG_0);
    if (SwigDerivedClassHasMethod("DeSelectSubentity", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHSelectionSet_25(SwigDirectorDeSelectSubentity__SWIG_1);
    if (SwigDerivedClassHasMethod("HighlightRegionEdges", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHSelectionSet_26(SwigDirectorHighlightRegionEdges__SWIG_0);
    if (SwigDerivedClassHasMethod("HighlightRegionEdges", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHSelectionSet_27(SwigDirectorHighlightRegionEdges__SWIG_1);
    if (SwigDerivedClassHasMethod("HighlightAnnotations", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHSelectionSet_28(SwigDirectorHighlightAnnotations__SWIG_0);
    if (SwigDerivedClassHasMethod("HighlightAnnotations", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHSelectionSet_29(SwigDirectorHighlightAnnotations__SWIG_1);
    if (SwigDerivedClassHasMethod("HighlightRegionEdgesAutoVisibility", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHSelectionSet_30(SwigDirectorHighlightRegionEdgesAutoVisibility__SWIG_0);
    if (SwigDerivedClassHasMethod("HighlightRegionEdgesAutoVisibility", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateHSelectionSet_31(SwigDirectorHighlightRegionEdgesAutoVisibility__SWIG_1);
    if (SwigDerivedClassHasMethod("HighlightRegionEdgesAutoVisibility", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateHSelectionSet_32(SwigDirectorHighlightRegionEdgesAutoVisibility__SWIG_2);
    if (SwigDerivedClassHasMethod("HighlightRegionFacesAutoVisibility", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateHSelectionSet_33(SwigDirectorHighlightRegionFacesAutoVisibility__SWIG_0);
    if (SwigDerivedClassHasMethod("HighlightRegionFacesAutoVisibility", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateHSelectionSet_34(SwigDirectorHighlightRegionFacesAutoVisibility__SWIG_1);
    if (SwigDerivedClassHasMethod("DeSelectAll", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateHSelectionSet_35(SwigDirectorDeSelectAll);
    if (SwigDerivedClassHasMethod("IsSelected", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateHSelectionSet_36(SwigDirectorIsSelected__SWIG_0);
    if (SwigDerivedClassHasMethod("IsSelected", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateHSelectionSet_37(SwigDirectorIsSelected__SWIG_1);
    if (SwigDerivedClassHasMethod("IsSelected", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateHSelectionSet_38(SwigDirectorIsSelected__SWIG_2);
    if (SwigDerivedClassHasMethod("IsRegionSelected", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateHSelectionSet_39(SwigDirectorIsRegionSelected);
    if (SwigDerivedClassHasMethod("IsHighlightSegment", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateHSelectionSet_40(SwigDirectorIsHighlightSegment);
    if (SwigDerivedClassHasMethod("SetSelectionFaceColor", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateHSelectionSet_41(SwigDirectorSetSelectionFaceColor);
    if (SwigDerivedClassHasMethod("SetGrayScale", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateHSelectionSet_42(SwigDirectorSetGrayScale);
    if (SwigDerivedClassHasMethod("SetInvisible", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateHSelectionSet_43(SwigDirectorSetInvisible);
    if (SwigDerivedClassHasMethod("GetInvisible", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateHSelectionSet_44(SwigDirectorGetInvisible);
    if (SwigDerivedClassHasMethod("SetAllowDisplacement", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateHSelectionSet_45(SwigDirectorSetAllowDisplacement);
    if (SwigDerivedClassHasMethod("GetAllowDisplacement", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateHSelectionSet_46(SwigDirectorGetAllowDisplacement);
    if (SwigDerivedClassHasMethod("GetSelectionFaceColor", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateHSelectionSet_47(SwigDirectorGetSelectionFaceColor);
    if (SwigDerivedClassHasMethod("SetSelectionEdgeColor", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateHSelectionSet_48(SwigDirectorSetSelectionEdgeColor);
    if (SwigDerivedClassHasMethod("GetSelectionEdgeColor", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateHSelectionSet_49(SwigDirectorGetSelectionEdgeColor);
    if (SwigDerivedClassHasMethod("SetSelectionCutEdgeColor", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateHSelectionSet_50(SwigDirectorSetSelectionCutEdgeColor);
    if (SwigDerivedClassHasMethod("GetSelectionCutEdgeColor", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateHSelectionSet_51(SwigDirectorGetSelectionCutEdgeColor);
    if (SwigDerivedClassHasMethod("SetSelectionCutFaceColor", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateHSelectionSet_52(SwigDirectorSetSelectionCutFaceColor);
    if (SwigDerivedClassHasMethod("GetSelectionCutFaceColor", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateHSelectionSet_53(SwigDirectorGetSelectionCutFaceColor);
    if (SwigDerivedClassHasMethod("SetSelectionMarkerColor", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateHSelectionSet_54(SwigDirectorSetSelectionMarkerColor);
    if (SwigDerivedClassHasMethod("GetSelectionMarkerColor", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateHSelectionSet_55(SwigDirectorGetSelectionMarkerColor);
    if (SwigDerivedClassHasMethod("SetSelectionEdgeWeight", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateHSelectionSet_56(SwigDirectorSetSelectionEdgeWeight);
    if (SwigDerivedClassHasMethod("GetSelectionEdgeWeight", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateHSelectionSet_57(SwigDirectorGetSelectionEdgeWeight);
    if (SwigDerivedClassHasMethod("SetSelectionMarkerSize", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateHSelectionSet_58(SwigDirectorSetSelectionMarkerSize);
    if (SwigDerivedClassHasMethod("GetSelectionMarkerSize", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateHSelectionSet_59(SwigDirectorGetSelectionMarkerSize);
    if (SwigDerivedClassHasMethod("GetAt", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateHSelectionSet_60(SwigDirectorGetAt);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateHSelectionSet_61(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("DeleteSelection", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateHSelectionSet_62(SwigDirectorDeleteSelection__SWIG_0);
    if (SwigDerivedClassHasMethod("DeleteSelection", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateHSelectionSet_63(SwigDirectorDeleteSelection__SWIG_1);
    if (SwigDerivedClassHasMethod("GetSubwindowPenetration", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateHSelectionSet_64(SwigDirectorGetSubwindowPenetration);
    if (SwigDerivedClassHasMethod("SetSubwindowPenetration", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateHSelectionSet_65(SwigDirectorSetSubwindowPenetration);
    if (SwigDerivedClassHasMethod("GetAllowSubentitySelection", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateHSelectionSet_66(SwigDirectorGetAllowSubentitySelection);
    if (SwigDerivedClassHasMethod("SetAllowSubentitySelection", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateHSelectionSet_67(SwigDirectorSetAllowSubentitySelection);
    if (SwigDerivedClassHasMethod("GetSelectionLevel", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateHSelectionSet_68(SwigDirectorGetSelectionLevel);
    if (SwigDerivedClassHasMethod("SetSelectionLevel", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateHSelectionSet_69(SwigDirectorSetSelectionLevel);
    if (SwigDerivedClassHasMethod("GetAllowEntitySelection", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateHSelectionSet_70(SwigDirectorGetAllowEntitySelection);
    if (SwigDerivedClassHasMethod("SetAllowEntitySelection", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateHSelectionSet_71(SwigDirectorSetAllowEntitySelection);
    if (SwigDerivedClassHasMethod("GetAllowRegionSelection", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateHSelectionSet_72(SwigDirectorGetAllowRegionSelection);
    if (SwigDerivedClassHasMethod("SetAllowRegionSelection", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateHSelectionSet_73(SwigDirectorSetAllowRegionSelection);
    if (SwigDerivedClassHasMethod("GetHighlightMode", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateHSelectionSet_74(SwigDirectorGetHighlightMode);
    if (SwigDerivedClassHasMethod("SetHighlightMode", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateHSelectionSet_75(SwigDirectorSetHighlightMode);
    if (SwigDerivedClassHasMethod("SetHighlightTransparency", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateHSelectionSet_76(SwigDirectorSetHighlightTransparency);
    if (SwigDerivedClassHasMethod("GetSelectionSegment", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateHSelectionSet_77(SwigDirectorGetSelectionSegment);
    if (SwigDerivedClassHasMethod("GetIsSelection", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateHSelectionSet_78(SwigDirectorGetIsSelection);
    if (SwigDerivedClassHasMethod("GetReferenceSelection", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateHSelectionSet_79(SwigDirectorGetReferenceSelection);
    if (SwigDerivedClassHasMethod("SetReferenceSelection", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateHSelectionSet_80(SwigDirectorSetReferenceSelection);
    if (SwigDerivedClassHasMethod("SetReferenceSelectionType", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateHSelectionSet_81(SwigDirectorSetReferenceSelectionType);
    if (SwigDerivedClassHasMethod("UpdateHighlightStyle", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateHSelectionSet_82(SwigDirectorUpdateHighlightStyle);
    if (SwigDerivedClassHasMethod("GetSubentityFaceSelection", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateHSelectionSet_83(SwigDirectorGetSubentityFaceSelection);
    if (SwigDerivedClassHasMethod("SetSubentityFaceSelection", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateHSelectionSet_84(SwigDirectorSetSubentityFaceSelection);
    if (SwigDerivedClassHasMethod("GetSubentityEdgeSelection", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateHSelectionSet_85(SwigDirectorGetSubentityEdgeSelection);
    if (SwigDerivedClassHasMethod("SetSubentityEdgeSelection", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateHSelectionSet_86(SwigDirectorSetSubentityEdgeSelection);
    if (SwigDerivedClassHasMethod("GetSubentityVertexSelection", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateHSelectionSet_87(SwigDirectorGetSubentityVertexSelection);
    if (SwigDerivedClassHasMethod("SetSubentityVertexSelection", swigMethodTypes88))
      swigDelegate88 = new SwigDelegateHSelectionSet_88(SwigDirectorSetSubentityVertexSelection);
    if (SwigDerivedClassHasMethod("SetAllowSubentityDeselection", swigMethodTypes89))
      swigDelegate89 = new SwigDelegateHSelectionSet_89(SwigDirectorSetAllowSubentityDeselection);
    if (SwigDerivedClassHasMethod("GetAllowSubentityDeselection", swigMethodTypes90))
      swigDelegate90 = new SwigDelegateHSelectionSet_90(SwigDirectorGetAllowSubentityDeselection);
    if (SwigDerivedClassHasMethod("SetSubentityTracking", swigMethodTypes91))
      swigDelegate91 = new SwigDelegateHSelectionSet_91(SwigDirectorSetSubentityTracking);
    if (SwigDerivedClassHasMethod("GetSubentityTracking", swigMethodTypes92))
      swigDelegate92 = new SwigDelegateHSelectionSet_92(SwigDirectorGetSubentityTracking);
    if (SwigDerivedClassHasMethod("SetSelectWillNotify", swigMethodTypes93))
      swigDelegate93 = new SwigDelegateHSelectionSet_93(SwigDirectorSetSelectWillNotify);
    if (SwigDerivedClassHasMethod("GetSelectWillNotify", swigMethodTypes94))
      swigDelegate94 = new SwigDelegateHSelectionSet_94(SwigDirectorGetSelectWillNotify);
    // A null delegate argument lets native code keep its own implementation for that slot. For an
    // exact HSelectionSet, every argument is null, since no method is declared by a subclass.
    HCSMVOPINVOKE.HSelectionSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91, swigDelegate92, swigDelegate93, swigDelegate94);
  }

  /// <summary>
  /// Reports whether the overload with these exact parameter types is declared in a class derived
  /// from HSelectionSet. For a plain HSelectionSet, DeclaringType is HSelectionSet itself, and
  /// IsSubclassOf returns false for a type compared with itself. For a subclass overriding
  /// Select(HSelectionItem), GetMethod returns the override, whose DeclaringType is that subclass,
  /// so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type, so protected overrides
    // such as UpdateTransparency are found as well as public ones. The types array must match the
    // parameters exactly for this overload to be found.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HSelectionSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each SwigDirector... method is the managed target of one delegate slot. It turns the native
  /// arguments back into managed types and calls the public or protected virtual, which then
  /// dispatches to the subclass override. Slot 0 calls UpdateTransparency(bool).
  /// </summary>
  private void SwigDirectorUpdateTransparency__SWIG_0(bool force_flush) {
    UpdateTransparency(force_flush);
  }

  /// <summary>
  /// Slot 1 target, calling the parameterless UpdateTransparency.
  /// </summary>
  private void SwigDirectorUpdateTransparency__SWIG_1() {
    UpdateTransparency();
  }

  /// <summary>
  /// Slot 2 target, calling Init.
  /// </summary>
  private void SwigDirectorInit() {
    Init();
  }

  /// <summary>
  /// SizeParamIndex=1 tells the marshaller that the length of include_keys is the value of
  /// parameter 1, num_include_keys. With num_include_keys 3, the override receives a three-element
  /// array copied from native memory.
  /// </summary>
  private void SwigDirectorSelect__SWIG_0(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, bool emit_message) {
    Select(key, num_include_keys, include_keys, emit_message);
  }

  /// <summary>
  /// Same marshalling without emit_message, slot 4.
  /// </summary>
  private void SwigDirectorSelect__SWIG_1(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys) {
    Select(key, num_include_keys, include_keys);
  }

  /// <summary>
  /// A zero pointer becomes null, and any other pointer becomes a new non-owning HSelectionItem.
  /// The override therefore receives an item it must not dispose as if it owned it, and a new
  /// wrapper is made on each call.
  /// </summary>
  private void SwigDirectorSelect__SWIG_2(IntPtr new_sel, bool emit_message) {
    Select((new_sel == IntPtr.Zero) ? null : new HSelectionItem(new_sel, false), emit_message);
  }

  /// <summary>
  /// Slot 6 target, with the same zero-to-null item conversion.
  /// </summary>
  private void SwigDirectorSelect__SWIG_3(IntPtr new_sel) {
    Select((new_sel == IntPtr.Zero) ? null : new HSelectionItem(new_sel, false));
  }

  /// <summary>
  /// The shell pointer is wrapped non-owning without a zero check, so a zero pointer reaches the
  /// override as a wrapper holding a zero handle rather than as null.
  /// </summary>
  private void SwigDirectorSelectRegion(IntPtr oShell, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region, bool emit_message) {
    SelectRegion(new HShellObject(oShell, false), num_include_keys, include_keys, region, emit_message);
  }

  /// <summary>
  /// Two array sizes appear. include_keys takes its length from parameter 1 (num_include_keys), and
  /// faces, vertex1 and vertex2 each take theirs from parameter 3 (count). With num_include_keys 1
  /// and count 4, the override receives one include key and three four-element arrays.
  /// </summary>
  private void SwigDirectorSelectSubentity__SWIG_0(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2, bool emit_message) {
    SelectSubentity(key, num_include_keys, include_keys, count, faces, vertex1, vertex2, emit_message);
  }

  /// <summary>
  /// Slot 9 target, with the same two array sizes and no emit_message.
  /// </summary>
  private void SwigDirectorSelectSubentity__SWIG_1(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2) {
    SelectSubentity(key, num_include_keys, include_keys, count, faces, vertex1, vertex2);
  }

  /// <summary>
  /// Slot 10 target, marshalling faces and vertex1 by count.
  /// </summary>
  private void SwigDirectorSelectSubentity__SWIG_2(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1) {
    SelectSubentity(key, num_include_keys, include_keys, count, faces, vertex1);
  }

  /// <summary>
  /// Slot 11 target, marshalling only faces by count.
  /// </summary>
  private void SwigDirectorSelectSubentity__SWIG_3(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces) {
    SelectSubentity(key, num_include_keys, include_keys, count, faces);
  }

  /// <summary>
  /// Slot 12 target, with no count-sized arrays.
  /// </summary>
  private void SwigDirectorSelectSubentity__SWIG_4(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count) {
    SelectSubentity(key, num_include_keys, include_keys, count);
  }

  /// <summary>
  /// Slot 13 target. The path string is marshalled by the delegate's default string rules.
  /// </summary>
  private void SwigDirectorSelect__SWIG_4(long key, string segpath, long include_key, long includer_key, bool emit_message) {
    Select(key, segpath, include_key, includer_key, emit_message);
  }

  /// <summary>
  /// Slot 14 target.
  /// </summary>
  private void SwigDirectorSelect__SWIG_5(long key, string segpath, long include_key, long includer_key) {
    Select(key, segpath, include_key, includer_key);
  }

  /// <summary>
  /// Slot 15 target.
  /// </summary>
  private void SwigDirectorDeSelect__SWIG_0(long key, bool emit_message) {
    DeSelect(key, emit_message);
  }

  /// <summary>
  /// Slot 16 target.
  /// </summary>
  private void SwigDirectorDeSelect__SWIG_1(long key) {
    DeSelect(key);
  }

  /// <summary>
  /// Slot 17 target. include_keys is sized by num_include_keys.
  /// </summary>
  private void SwigDirectorDeSelect__SWIG_2(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, bool emit_message) {
    DeSelect(key, num_include_keys, include_keys, emit_message);
  }

  /// <summary>
  /// Slot 18 target.
  /// </summary>
  private void SwigDirectorDeSelect__SWIG_3(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys) {
    DeSelect(key, num_include_keys, include_keys);
  }

  /// <summary>
  /// Slot 19 target. A zero item pointer becomes null, and any other becomes a non-owning wrapper.
  /// </summary>
  private void SwigDirectorDeSelect__SWIG_4(IntPtr remove_sel, bool emit_message) {
    DeSelect((remove_sel == IntPtr.Zero) ? null : new HSelectionItem(remove_sel, false), emit_message);
  }

  /// <summary>
  /// Slot 20 target, with the same item conversion.
  /// </summary>
  private void SwigDirectorDeSelect__SWIG_5(IntPtr remove_sel) {
    DeSelect((remove_sel == IntPtr.Zero) ? null : new HSelectionItem(remove_sel, false));
  }

  /// <summary>
  /// Slot 21 target. The shell is wrapped non-owning without a zero check, as in
  /// SwigDirectorSelectRegion. Because this calls the public DeSelectRegion, an exception pending
  /// from a nested native call can surface inside this callback.
  /// </summary>
  private void SwigDirectorDeSelectRegion__SWIG_0(IntPtr oShell, int region, bool emit_message) {
    DeSelectRegion(new HShellObject(oShell, false), region, emit_message);
  }

  /// <summary>
  /// Slot 22 target. include_keys is sized by num_include_keys.
  /// </summary>
  private void SwigDirectorDeSelectRegion__SWIG_1(IntPtr oShell, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region, bool emit_message) {
    DeSelectRegion(new HShellObject(oShell, false), num_include_keys, include_keys, region, emit_message);
  }

  /// <summary>
  /// Slot 23 target.
  /// </summary>
  private void SwigDirectorDeSelectRegion__SWIG_2(IntPtr oShell, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region) {
    DeSelectRegion(new HShellObject(oShell, false), num_include_keys, include_keys, region);
  }

  /// <summary>
  /// Slot 24 target, with include_keys sized by parameter 1 and the three int arrays by count.
  /// </summary>
  private void SwigDirectorDeSelectSubentity__SWIG_0(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2, bool emit_message) {
    DeSelectSubentity(key, num_include_keys, include_keys, count, faces, vertex1, vertex2, emit_message);
  }

  /// <summary>
  /// Slot 25 target.
  /// </summary>
  private void SwigDirectorDeSelectSubentity__SWIG_1(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2) {
    DeSelectSubentity(key, num_include_keys, include_keys, count, faces, vertex1, vertex2);
  }

  /// <summary>
  /// Slot 26 target, returning the override's bool to native code.
  /// </summary>
  private bool SwigDirectorHighlightRegionEdges__SWIG_0() {
    return HighlightRegionEdges();
  }

  /// <summary>
  /// Slot 27 target.
  /// </summary>
  private void SwigDirectorHighlightRegionEdges__SWIG_1(bool yesno) {
    HighlightRegionEdges(yesno);
  }

  /// <summary>
  /// Slot 28 target.
  /// </summary>
  private bool SwigDirectorHighlightAnnotations__SWIG_0() {
    return HighlightAnnotations();
  }

  /// <summary>
  /// Slot 29 target.
  /// </summary>
  private void SwigDirectorHighlightAnnotations__SWIG_1(bool yesno) {
    HighlightAnnotations(yesno);
  }

  /// <summary>
  /// Enums cross the delegate boundary as int. The override's enum result is cast to int here and
  /// cast back to the enum by the native-call wrapper on the managed side.
  /// </summary>
  private int SwigDirectorHighlightRegionEdgesAutoVisibility__SWIG_0() {
    return (int)HighlightRegionEdgesAutoVisibility();
  }

  /// <summary>
  /// Slot 31 target.
  /// </summary>
  private void SwigDirectorHighlightRegionEdgesAutoVisibility__SWIG_1(bool yesno) {
    HighlightRegionEdgesAutoVisibility(yesno);
  }

  /// <summary>
  /// Casts the incoming int to the enum without checking that it names a member before passing it
  /// to the override.
  /// </summary>
  private void SwigDirectorHighlightRegionEdgesAutoVisibility__SWIG_2(int edge_state) {
    HighlightRegionEdgesAutoVisibility((HRegionEdgeHighlightMode)edge_state);
  }

  /// <summary>
  /// Slot 33 target, int-to-enum like the edge-state callback.
  /// </summary>
  private void SwigDirectorHighlightRegionFacesAutoVisibility__SWIG_0(int face_state) {
    HighlightRegionFacesAutoVisibility((HRegionFaceHighlightMode)face_state);
  }

  /// <summary>
  /// Slot 34 target, enum-to-int on return.
  /// </summary>
  private int SwigDirectorHighlightRegionFacesAutoVisibility__SWIG_1() {
    return (int)HighlightRegionFacesAutoVisibility();
  }

  /// <summary>
  /// Slot 35 target.
  /// </summary>
  private void SwigDirectorDeSelectAll() {
    DeSelectAll();
  }

  /// <summary>
  /// Slot 36 target.
  /// </summary>
  private bool SwigDirectorIsSelected__SWIG_0(long key) {
    return IsSelected(key);
  }

  /// <summary>
  /// Slot 37 target. include_keys is sized by num_include_keys.
  /// </summary>
  private bool SwigDirectorIsSelected__SWIG_1(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys) {
    return IsSelected(key, num_include_keys, include_keys);
  }

  /// <summary>
  /// Slot 38 target, converting a zero item pointer to null.
  /// </summary>
  private bool SwigDirectorIsSelected__SWIG_2(IntPtr item) {
    return IsSelected((item == IntPtr.Zero) ? null : new HSelectionItem(item, false));
  }

  /// <summary>
  /// Slot 39 target.
  /// </summary>
  private bool SwigDirectorIsRegionSelected(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region) {
    return IsRegionSelected(key, num_include_keys, include_keys, region);
  }

  /// <summary>
  /// Slot 40 target.
  /// </summary>
  private bool SwigDirectorIsHighlightSegment(long segment_key) {
    return IsHighlightSegment(segment_key);
  }

  /// <summary>
  /// The color pointer is wrapped non-owning without a zero check. Calling the public setter also
  /// runs its pending-exception check inside the callback.
  /// </summary>
  private void SwigDirectorSetSelectionFaceColor(IntPtr rgba) {
    SetSelectionFaceColor(new HPixelRGBA(rgba, false));
  }

  /// <summary>
  /// Slot 42 target.
  /// </summary>
  private void SwigDirectorSetGrayScale(bool grayScale) {
    SetGrayScale(grayScale);
  }

  /// <summary>
  /// Slot 43 target.
  /// </summary>
  private void SwigDirectorSetInvisible(bool Invisible) {
    SetInvisible(Invisible);
  }

  /// <summary>
  /// Slot 44 target.
  /// </summary>
  private bool SwigDirectorGetInvisible() {
    return GetInvisible();
  }

  /// <summary>
  /// Slot 45 target.
  /// </summary>
  private void SwigDirectorSetAllowDisplacement(bool allowDisplacement) {
    SetAllowDisplacement(allowDisplacement);
  }

  /// <summary>
  /// Slot 46 target.
  /// </summary>
  private bool SwigDirectorGetAllowDisplacement() {
    return GetAllowDisplacement();
  }

  /// <summary>
  /// Wraps the native output color so the override can write into it. Changes made through the
  /// wrapper land in the memory native code passed in.
  /// </summary>
  private void SwigDirectorGetSelectionFaceColor(IntPtr rgba) {
    GetSelectionFaceColor(new HPixelRGBA(rgba, false));
  }

  /// <summary>
  /// Slot 48 target.
  /// </summary>
  private void SwigDirectorSetSelectionEdgeColor(IntPtr rgb) {
    SetSelectionEdgeColor(new HPixelRGBA(rgb, false));
  }

  /// <summary>
  /// Slot 49 target. It is an output color, like slot 47.
  /// </summary>
  private void SwigDirectorGetSelectionEdgeColor(IntPtr rgba) {
    GetSelectionEdgeColor(new HPixelRGBA(rgba, false));
  }

  /// <summary>
  /// Slot 50 target.
  /// </summary>
  private void SwigDirectorSetSelectionCutEdgeColor(IntPtr rgb) {
    SetSelectionCutEdgeColor(new HPixelRGBA(rgb, false));
  }

  /// <summary>
  /// Slot 51 target, an output color.
  /// </summary>
  private void SwigDirectorGetSelectionCutEdgeColor(IntPtr rgba) {
    GetSelectionCutEdgeColor(new HPixelRGBA(rgba, false));
  }

  /// <summary>
  /// Slot 52 target.
  /// </summary>
  private void SwigDirectorSetSelectionCutFaceColor(IntPtr rgb) {
    SetSelectionCutFaceColor(new HPixelRGBA(rgb, false));
  }

  /// <summary>
  /// Slot 53 target, an output color.
  /// </summary>
  private void SwigDirectorGetSelectionCutFaceColor(IntPtr rgba) {
    GetSelectionCutFaceColor(new HPixelRGBA(rgba, false));
  }

  /// <summary>
  /// Slot 54 target.
  /// </summary>
  private void SwigDirectorSetSelectionMarkerColor(IntPtr rgb) {
    SetSelectionMarkerColor(new HPixelRGBA(rgb, false));
  }

  /// <summary>
  /// Slot 55 target, an output color.
  /// </summary>
  private void SwigDirectorGetSelectionMarkerColor(IntPtr rgba) {
    GetSelectionMarkerColor(new HPixelRGBA(rgba, false));
  }

  /// <summary>
  /// Slot 56 target.
  /// </summary>
  private void SwigDirectorSetSelectionEdgeWeight(float weight) {
    SetSelectionEdgeWeight(weight);
  }

  /// <summary>
  /// Slot 57 target.
  /// </summary>
  private float SwigDirectorGetSelectionEdgeWeight() {
    return GetSelectionEdgeWeight();
  }

  /// <summary>
  /// Slot 58 target.
  /// </summary>
  private void SwigDirectorSetSelectionMarkerSize(float size) {
    SetSelectionMarkerSize(size);
  }

  /// <summary>
  /// Slot 59 target.
  /// </summary>
  private float SwigDirectorGetSelectionMarkerSize() {
    return GetSelectionMarkerSize();
  }

  /// <summary>
  /// Slot 60 target. The override's long result is returned to native code unchanged.
  /// </summary>
  private long SwigDirectorGetAt(uint index) {
    return GetAt(index);
  }

  /// <summary>
  /// Slot 61 target.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// Slot 62 target.
  /// </summary>
  private bool SwigDirectorDeleteSelection__SWIG_0(bool emit_message) {
    return DeleteSelection(emit_message);
  }

  /// <summary>
  /// Slot 63 target.
  /// </summary>
  private bool SwigDirectorDeleteSelection__SWIG_1() {
    return DeleteSelection();
  }

  /// <summary>
  /// Slot 64 target.
  /// </summary>
  private bool SwigDirectorGetSubwindowPenetration() {
    return GetSubwindowPenetration();
  }

  /// <summary>
  /// Slot 65 target.
  /// </summary>
  private void SwigDirectorSetSubwindowPenetration(bool allow) {
    SetSubwindowPenetration(allow);
  }

  /// <summary>
  /// Slot 66 target.
  /// </summary>
  private bool SwigDirectorGetAllowSubentitySelection() {
    return GetAllowSubentitySelection();
  }

  /// <summary>
  /// Slot 67 target.
  /// </summary>
  private void SwigDirectorSetAllowSubentitySelection(bool allow) {
    SetAllowSubentitySelection(allow);
  }

  /// <summary>
  /// Slot 68 target. It returns the level enum as its int value.
  /// </summary>
  private int SwigDirectorGetSelectionLevel() {
    return (int)GetSelectionLevel();
  }

  /// <summary>
  /// Slot 69 target. The incoming int is cast to HSelectLevel without a range check.
  /// </summary>
  private void SwigDirectorSetSelectionLevel(int level) {
    SetSelectionLevel((HSelectLevel)level);
  }

  /// <summary>
  /// Slot 70 target.
  /// </summary>
  private bool SwigDirectorGetAllowEntitySelection() {
    return GetAllowEntitySelection();
  }

  /// <summary>
  /// Slot 71 target.
  /// </summary>
  private void SwigDirectorSetAllowEntitySelection(bool allow) {
    SetAllowEntitySelection(allow);
  }

  /// <summary>
  /// Slot 72 target.
  /// </summary>
  private bool SwigDirectorGetAllowRegionSelection() {
    return GetAllowRegionSelection();
  }

  /// <summary>
  /// Slot 73 target.
  /// </summary>
  private void SwigDirectorSetAllowRegionSelection(bool allow) {
    SetAllowRegionSelection(allow);
  }

  /// <summary>
  /// Slot 74 target, enum-to-int on return.
  /// </summary>
  private int SwigDirectorGetHighlightMode() {
    return (int)GetHighlightMode();
  }

  /// <summary>
  /// Slot 75 target, int-to-enum on entry.
  /// </summary>
  private void SwigDirectorSetHighlightMode(int m) {
    SetHighlightMode((HSelectionHighlightMode)m);
  }

  /// <summary>
  /// Slot 76 target.
  /// </summary>
  private void SwigDirectorSetHighlightTransparency(float trans) {
    SetHighlightTransparency(trans);
  }

  /// <summary>
  /// Slot 77 target.
  /// </summary>
  private long SwigDirectorGetSelectionSegment() {
    return GetSelectionSegment();
  }

  /// <summary>
  /// Slot 78 target.
  /// </summary>
  private bool SwigDirectorGetIsSelection(long key) {
    return GetIsSelection(key);
  }

  /// <summary>
  /// Slot 79 target.
  /// </summary>
  private bool SwigDirectorGetReferenceSelection() {
    return GetReferenceSelection();
  }

  /// <summary>
  /// Slot 80 target.
  /// </summary>
  private void SwigDirectorSetReferenceSelection(bool ref_sel) {
    SetReferenceSelection(ref_sel);
  }

  /// <summary>
  /// Slot 81 target. The int is cast to HRefSelType unchecked.
  /// </summary>
  private void SwigDirectorSetReferenceSelectionType(int type) {
    SetReferenceSelectionType((HRefSelType)type);
  }

  /// <summary>
  /// Slot 82 target.
  /// </summary>
  private void SwigDirectorUpdateHighlightStyle() {
    UpdateHighlightStyle();
  }

  /// <summary>
  /// Slot 83 target.
  /// </summary>
  private bool SwigDirectorGetSubentityFaceSelection() {
    return GetSubentityFaceSelection();
  }

  /// <summary>
  /// Slot 84 target.
  /// </summary>
  private void SwigDirectorSetSubentityFaceSelection(bool select) {
    SetSubentityFaceSelection(select);
  }

  /// <summary>
  /// Slot 85 target.
  /// </summary>
  private bool SwigDirectorGetSubentityEdgeSelection() {
    return GetSubentityEdgeSelection();
  }

  /// <summary>
  /// Slot 86 target.
  /// </summary>
  private void SwigDirectorSetSubentityEdgeSelection(bool select) {
    SetSubentityEdgeSelection(select);
  }

  /// <summary>
  /// Slot 87 target.
  /// </summary>
  private bool SwigDirectorGetSubentityVertexSelection() {
    return GetSubentityVertexSelection();
  }

  /// <summary>
  /// Slot 88 target.
  /// </summary>
  private void SwigDirectorSetSubentityVertexSelection(bool select) {
    SetSubentityVertexSelection(select);
  }

  /// <summary>
  /// Slot 89 target.
  /// </summary>
  private void SwigDirectorSetAllowSubentityDeselection(bool allow) {
    SetAllowSubentityDeselection(allow);
  }

  /// <summary>
  /// Slot 90 target.
  /// </summary>
  private bool SwigDirectorGetAllowSubentityDeselection() {
    return GetAllowSubentityDeselection();
  }

  /// <summary>
  /// Slot 91 target.
  /// </summary>
  private void SwigDirectorSetSubentityTracking(bool allow) {
    SetSubentityTracking(allow);
  }

  /// <summary>
  /// Slot 92 target.
  /// </summary>
  private bool SwigDirectorGetSubentityTracking() {
    return GetSubentityTracking();
  }

  /// <summary>
  /// Slot 93 target.
  /// </summary>
  private void SwigDirectorSetSelectWillNotify(bool notify) {
    SetSelectWillNotify(notify);
  }

  /// <summary>
  /// Slot 94 target.
  /// </summary>
  private bool SwigDirectorGetSelectWillNotify() {
    return GetSelectWillNotify();
  }

  /// <summary>
  /// Delegate types define the native-facing signature of each slot. Object arguments appear as
  /// IntPtr and enums as int, which is why the callbacks above convert in both directions. Changing
  /// a signature here without the matching native side would corrupt the arguments native code
  /// passes.
  /// </summary>
  public delegate void SwigDelegateHSelectionSet_0(bool force_flush);
  public delegate void SwigDelegateHSelectionSet_1();
  public delegate void SwigDelegateHSelectionSet_2();
  /// <summary>
  /// The MarshalAs attributes on the delegate type, not on the target method, govern how native
  /// arrays are copied into managed ones. Here include_keys gets its length from num_include_keys.
  /// </summary>
  public delegate void SwigDelegateHSelectionSet_3(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_4(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys);
  public delegate void SwigDelegateHSelectionSet_5(IntPtr new_sel, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_6(IntPtr new_sel);
  public delegate void SwigDelegateHSelectionSet_7(IntPtr oShell, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region, bool emit_message);
  /// <summary>
  /// faces, vertex1 and vertex2 each take their length from count, parameter index 3. All three
  /// must hold at least count elements on the native side.
  /// </summary>
  public delegate void SwigDelegateHSelectionSet_8(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_9(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2);
  public delegate void SwigDelegateHSelectionSet_10(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1);
  public delegate void SwigDelegateHSelectionSet_11(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces);
  public delegate void SwigDelegateHSelectionSet_12(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count);
  public delegate void SwigDelegateHSelectionSet_13(long key, string segpath, long include_key, long includer_key, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_14(long key, string segpath, long include_key, long includer_key);
  public delegate void SwigDelegateHSelectionSet_15(long key, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_16(long key);
  public delegate void SwigDelegateHSelectionSet_17(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_18(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys);
  public delegate void SwigDelegateHSelectionSet_19(IntPtr remove_sel, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_20(IntPtr remove_sel);
  public delegate void SwigDelegateHSelectionSet_21(IntPtr oShell, int region, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_22(IntPtr oShell, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_23(IntPtr oShell, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region);
  public delegate void SwigDelegateHSelectionSet_24(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2, bool emit_message);
  public delegate void SwigDelegateHSelectionSet_25(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] faces, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex1, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] vertex2);
  public delegate bool SwigDelegateHSelectionSet_26();
  public delegate void SwigDelegateHSelectionSet_27(bool yesno);
  public delegate bool SwigDelegateHSelectionSet_28();
  public delegate void SwigDelegateHSelectionSet_29(bool yesno);
  public delegate int SwigDelegateHSelectionSet_30();
  public delegate void SwigDelegateHSelectionSet_31(bool yesno);
  public delegate void SwigDelegateHSelectionSet_32(int edge_state);
  public delegate void SwigDelegateHSelectionSet_33(int face_state);
  public delegate int SwigDelegateHSelectionSet_34();
  public delegate void SwigDelegateHSelectionSet_35();
  public delegate bool SwigDelegateHSelectionSet_36(long key);
  public delegate bool SwigDelegateHSelectionSet_37(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys);
  /// <summary>
  /// The item arrives as a raw pointer, and SwigDirectorIsSelected__SWIG_2 turns it into an
  /// HSelectionItem or null.
  /// </summary>
  public delegate bool SwigDelegateHSelectionSet_38(IntPtr item);
  public delegate bool SwigDelegateHSelectionSet_39(long key, int num_include_keys, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] long[] include_keys, int region);
  public delegate bool SwigDelegateHSelectionSet_40(long segment_key);
  public delegate void SwigDelegateHSelectionSet_41(IntPtr rgba);
  public delegate void SwigDelegateHSelectionSet_42(bool grayScale);
  public delegate void SwigDelegateHSelectionSet_43(bool Invisible);
  public delegate bool SwigDelegateHSelectionSet_44();
  public delegate void SwigDelegateHSelectionSet_45(bool allowDisplacement);
  public delegate bool SwigDelegateHSelectionSet_46();
  public delegate void SwigDelegateHSelectionSet_47(IntPtr rgba);
  public delegate void SwigDelegateHSelectionSet_48(IntPtr rgb);
  public delegate void SwigDelegateHSelectionSet_49(IntPtr rgba);
  public delegate void SwigDelegateHSelectionSet_50(IntPtr rgb);
  public delegate void SwigDelegateHSelectionSet_51(IntPtr rgba);
  public delegate void SwigDelegateHSelectionSet_52(IntPtr rgb);
  public delegate void SwigDelegateHSelectionSet_53(IntPtr rgba);
  public delegate void SwigDelegateHSelectionSet_54(IntPtr rgb);
  public delegate void SwigDelegateHSelectionSet_55(IntPtr rgba);
  public delegate void SwigDelegateHSelectionSet_56(float weight);
  public delegate float SwigDelegateHSelectionSet_57();
  public delegate void SwigDelegateHSelectionSet_58(float size);
  public delegate float SwigDelegateHSelectionSet_59();
  /// <summary>
  /// The uint index and long result match GetAt exactly, so values pass without conversion.
  /// </summary>
  public delegate long SwigDelegateHSelectionSet_60(uint index);
  public delegate void SwigDelegateHSelectionSet_61();
  public delegate bool SwigDelegateHSelectionSet_62(bool emit_message);
  public delegate bool SwigDelegateHSelectionSet_63();
  public delegate bool SwigDelegateHSelectionSet_64();
  public delegate void SwigDelegateHSelectionSet_65(bool allow);
  public delegate bool SwigDelegateHSelectionSet_66();
  public delegate void SwigDelegateHSelectionSet_67(bool allow);
  public delegate int SwigDelegateHSelectionSet_68();
  public delegate void SwigDelegateHSelectionSet_69(int level);
  public delegate bool SwigDelegateHSelectionSet_70();
  public delegate void SwigDelegateHSelectionSet_71(bool allow);
  public delegate bool SwigDelegateHSelectionSet_72();
  public delegate void SwigDelegateHSelectionSet_73(bool allow);
  public delegate int SwigDelegateHSelectionSet_74();
  public delegate void SwigDelegateHSelectionSet_75(int m);
  public delegate void SwigDelegateHSelectionSet_76(float trans);
  public delegate long SwigDelegateHSelectionSet_77();
  public delegate bool SwigDelegateHSelectionSet_78(long key);
  public delegate bool SwigDelegateHSelectionSet_79();
  public delegate void SwigDelegateHSelectionSet_80(bool ref_sel);
  public delegate void SwigDelegateHSelectionSet_81(int type);
  public delegate void SwigDelegateHSelectionSet_82();
  public delegate bool SwigDelegateHSelectionSet_83();
  public delegate void SwigDelegateHSelectionSet_84(bool select);
  public delegate bool SwigDelegateHSelectionSet_85();
  public delegate void SwigDelegateHSelectionSet_86(bool select);
  public delegate bool SwigDelegateHSelectionSet_87();
  public delegate void SwigDelegateHSelectionSet_88(bool select);
  public delegate void SwigDelegateHSelectionSet_89(bool allow);
  public delegate bool SwigDelegateHSelectionSet_90();
  public delegate void SwigDelegateHSelectionSet_91(bool allow);
  public delegate bool SwigDelegateHSelectionSet_92();
  public delegate void SwigDelegateHSelectionSet_93(bool notify);
  public delegate bool SwigDelegateHSelectionSet_94();

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod gives to GetMethod, one per slot. Each
  /// must match the C# overload's parameter types exactly. A mismatch, such as long instead of int,
  /// would find a different overload or none, leaving that override unconnected or failing the
  /// reflection lookup.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  /// <summary>
  /// Matches Select(long, int, long[], bool) for slot 3. The same list appears again as
  /// swigMethodTypes17 for DeSelect, and the name passed alongside keeps the two apart.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(long), typeof(int), typeof(long[]) };
  /// <summary>
  /// Managed parameter types are used here, HSelectionItem rather than the IntPtr of the delegate,
  /// because reflection searches the C# overloads, not the native-facing signatures.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(HSelectionItem), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(HSelectionItem) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(HShellObject), typeof(int), typeof(long[]), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int), typeof(int[]), typeof(int[]), typeof(int[]), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int), typeof(int[]), typeof(int[]), typeof(int[]) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int), typeof(int[]), typeof(int[]) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int), typeof(int[]) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(long), typeof(string), typeof(long), typeof(long), typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(long), typeof(string), typeof(long), typeof(long) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(long), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(long) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(long), typeof(int), typeof(long[]) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(HSelectionItem), typeof(bool) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HSelectionItem) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HShellObject), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HShellObject), typeof(int), typeof(long[]), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HShellObject), typeof(int), typeof(long[]), typeof(int) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int), typeof(int[]), typeof(int[]), typeof(int[]), typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int), typeof(int[]), typeof(int[]), typeof(int[]) };
  private static Type[] swigMethodTypes26 = new Type[] {  };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] {  };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(bool) };
  /// <summary>
  /// Enum parameters are listed by their enum type, so
  /// HighlightRegionEdgesAutoVisibility(HRegionEdgeHighlightMode) is told apart from its bool
  /// overload in slot 31.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[] { typeof(HRegionEdgeHighlightMode) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(HRegionFaceHighlightMode) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(long) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(long), typeof(int), typeof(long[]) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(HSelectionItem) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(long), typeof(int), typeof(long[]), typeof(int) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(long) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes44 = new Type[] {  };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes46 = new Type[] {  };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(HPixelRGBA) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(float) };
  private static Type[] swigMethodTypes57 = new Type[] {  };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(float) };
  private static Type[] swigMethodTypes59 = new Type[] {  };
  private static Type[] swigMethodTypes60 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes61 = new Type[] {  };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] {  };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[] {  };
  /// <summary>
  /// Listed as HSelectLevel, matching SetSelectionLevel's managed parameter, while delegate type 69
  /// carries the same value as int.
  /// </summary>
  private static Type[] swigMethodTypes69 = new Type[] { typeof(HSelectLevel) };
  private static Type[] swigMethodTypes70 = new Type[] {  };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[] {  };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes74 = new Type[] {  };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(HSelectionHighlightMode) };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(float) };
  private static Type[] swigMethodTypes77 = new Type[] {  };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(long) };
  private static Type[] swigMethodTypes79 = new Type[] {  };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(HRefSelType) };
  private static Type[] swigMethodTypes82 = new Type[] {  };
  private static Type[] swigMethodTypes83 = new Type[] {  };
  private static Type[] swigMethodTypes84 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes85 = new Type[] {  };
  private static Type[] swigMethodTypes86 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes87 = new Type[] {  };
  private static Type[] swigMethodTypes88 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes89 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes90 = new Type[] {  };
  private static Type[] swigMethodTypes91 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes92 = new Type[] {  };
  private static Type[] swigMethodTypes93 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes94 = new Type[] {  };
}
