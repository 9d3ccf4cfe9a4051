/*
 * Wraps a native output-options object and exposes its settings to C#. Each property and each
 * getter/setter method pair forwards to its own native entry point on HCSMVOPINVOKE, passing the
 * HandleRef held in swigCPtr, and keeps no option values in managed fields. Object-valued members
 * come back as new wrappers that do not own their native memory. The flag swigCMemOwn decides
 * whether Dispose, or the finalizer, deletes the native object. After Dispose the handle is zero,
 * and every later call passes a null pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

public class HOutputHandlerOptions : IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef, which keeps this wrapper reachable until each native call
  /// returns. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, something else frees it and this
  /// wrapper only views it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it. Pass cMemoryOwn as true only when this
  /// wrapper alone should delete the native object; otherwise two owners could both free it.
  /// </summary>
  public HOutputHandlerOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the pointer that native calls expect. A null wrapper becomes a zero
  /// handle, so methods taking other wrappers pass a null native pointer rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(HOutputHandlerOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes ownership after construction. Set it to false when native code takes over the object,
  /// so that Dispose leaves the native object alone.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs on the finalizer thread only if Dispose was never called, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~HOutputHandlerOptions() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once. The first call zeroes the handle, so later calls skip the delete.
  /// The lock keeps an explicit Dispose and a finalizer run from interleaving on the same object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so re-entering this method cannot reach the
          // delete again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOutputHandlerOptions(swigCPtr);
        }
        // The handle is zeroed even when the native object was not owned. This wrapper then stops
        // pointing at memory it may no longer be able to reach.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops the finalizer from calling Dispose again once cleanup has already happened.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns and will delete.
  /// </summary>
  public HOutputHandlerOptions() : this(HCSMVOPINVOKE.new_HOutputHandlerOptions__SWIG_0(), true) {
  }

  public virtual string GetHType() {
    string ret = HCSMVOPINVOKE.HOutputHandlerOptions_GetHType(swigCPtr);
    return ret;
  }

  public virtual bool PopulateOptions() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_PopulateOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a new native object from o's native pointer and owns the result. A null o is passed as
  /// a zero pointer. The new wrapper stays independent of o's own lifetime.
  /// </summary>
  public HOutputHandlerOptions(HOutputHandlerOptions o) : this(HCSMVOPINVOKE.new_HOutputHandlerOptions__SWIG_1(HOutputHandlerOptions.getCPtr(o)), true) {
  }

  /// <summary>
  /// Hands both native pointers to the native Init. Ownership of o does not change, and this
  /// wrapper keeps no reference to o.
  /// </summary>
  public void Init(HOutputHandlerOptions o) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Init(swigCPtr, HOutputHandlerOptions.getCPtr(o));
  }

  /// <summary>
  /// The setter passes only value's pointer, so this object never takes ownership of the view. The
  /// getter builds a new non-owning wrapper on every read, so two reads give different C# objects
  /// over the same pointer. It returns null when the native pointer is zero.
  /// </summary>
  public HBaseView m_pHBaseView { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseView_get(swigCPtr);
      HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Reads through a separate accessor entry point, not the property's. It wraps the result the
  /// same way: non-owning, and null for a zero pointer.
  /// </summary>
  public HBaseView View() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_View__SWIG_0(swigCPtr);
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null v is sent as a zero pointer. The caller's wrapper is not retained, so the caller still
  /// decides when it is disposed.
  /// </summary>
  public void View(HBaseView v) {
    HCSMVOPINVOKE.HOutputHandlerOptions_View__SWIG_1(swigCPtr, HBaseView.getCPtr(v));
  }

  /// <summary>
  /// Same non-owning pattern as m_pHBaseView. Disposing a returned HBaseModel wrapper will not
  /// delete the native model, because it was created with ownership false.
  /// </summary>
  public HBaseModel m_pHBaseModel { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseModel_set(swigCPtr, HBaseModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseModel_get(swigCPtr);
      HBaseModel ret = (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
      return ret;
    } 
  }

  public HBaseModel Model() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_Model__SWIG_0(swigCPtr);
    HBaseModel ret = (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
    return ret;
  }

  public void Model(HBaseModel m) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Model__SWIG_1(swigCPtr, HBaseModel.getCPtr(m));
  }

  /// <summary>
  /// Camera is exchanged by pointer, following the same non-owning rules as the view and model
  /// members.
  /// </summary>
  public HCamera m_pCamera { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pCamera_set(swigCPtr, HCamera.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pCamera_get(swigCPtr);
      HCamera ret = (cPtr == IntPtr.Zero) ? null : new HCamera(cPtr, false);
      return ret;
    } 
  }

  public HCamera Camera() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_Camera__SWIG_0(swigCPtr);
    HCamera ret = (cPtr == IntPtr.Zero) ? null : new HCamera(cPtr, false);
    return ret;
  }

  public void Camera(HCamera c) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Camera__SWIG_1(swigCPtr, HCamera.getCPtr(c));
  }

  /// <summary>
  /// The long is passed to and from native code unchanged, with no range check on this side.
  /// </summary>
  public long m_Key { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Key_get(swigCPtr);
      return ret;
    } 
  }

  public long Key() {
    long ret = HCSMVOPINVOKE.HOutputHandlerOptions_Key__SWIG_0(swigCPtr);
    return ret;
  }

  public void Key(long k) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Key__SWIG_1(swigCPtr, k);
  }

  /// <summary>
  /// Strings are exchanged by value. Editing a returned string does not change the native option;
  /// assign the property or call HSRAOptions(string) to store a new one.
  /// </summary>
  public string m_pHSRAOptions { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHSRAOptions_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHSRAOptions_get(swigCPtr);
      return ret;
    } 
  }

  public string HSRAOptions() {
    string ret = HCSMVOPINVOKE.HOutputHandlerOptions_HSRAOptions__SWIG_0(swigCPtr);
    return ret;
  }

  public void HSRAOptions(string tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_HSRAOptions__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Returns a non-owning HPoint wrapper over native memory. Disposing it does not free the native
  /// point, and a null result means the native pointer was zero.
  /// </summary>
  public HPoint m_pWindowColor { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pWindowColor_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pWindowColor_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public HPoint WindowColor() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_WindowColor__SWIG_0(swigCPtr);
    HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only tf's pointer is passed. The HPoint wrapper is not kept, so its lifetime stays with the
  /// caller.
  /// </summary>
  public void WindowColor(HPoint tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowColor__SWIG_1(swigCPtr, HPoint.getCPtr(tf));
  }

  /// <summary>
  /// Boolean flag with direct get and set; see also the UseWindowColor accessor pair below.
  /// </summary>
  public bool m_bUseWindowColor { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseWindowColor_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseWindowColor_get(swigCPtr);
      return ret;
    } 
  }

  public bool UseWindowColor() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_UseWindowColor__SWIG_0(swigCPtr);
    return ret;
  }

  public void UseWindowColor(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_UseWindowColor__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Float dimensions pass through unchanged. This side applies no unit conversion or validation,
  /// so negative or zero values reach native code as given.
  /// </summary>
  public float m_Window_Width { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Width_get(swigCPtr);
      return ret;
    } 
  }

  public float WindowWidth() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_WindowWidth__SWIG_0(swigCPtr);
    return ret;
  }

  public void WindowWidth(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowWidth__SWIG_1(swigCPtr, f);
  }

  public float m_Window_Height { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Height_get(swigCPtr);
      return ret;
    } 
  }

  public float WindowHeight() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_WindowHeight__SWIG_0(swigCPtr);
    return ret;
  }

  public void WindowHeight(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowHeight__SWIG_1(swigCPtr, f);
  }

  /// <summary>
  /// Paper size floats, forwarded without checks like the window dimensions above.
  /// </summary>
  public float m_Paper_Width { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Width_get(swigCPtr);
      return ret;
    } 
  }

  public float PaperWidth() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_PaperWidth__SWIG_0(swigCPtr);
    return ret;
  }

  public void PaperWidth(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PaperWidth__SWIG_1(swigCPtr, f);
  }

  public float m_Paper_Height { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Height_get(swigCPtr);
      return ret;
    } 
  }

  public float PaperHeight() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_PaperHeight__SWIG_0(swigCPtr);
    return ret;
  }

  public void PaperHeight(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PaperHeight__SWIG_1(swigCPtr, f);
  }

  /// <summary>
  /// Flag read and written directly on the native object. The ForceGrayscale methods reach it
  /// through separate entry points.
  /// </summary>
  public bool m_ForceGrayscale { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_ForceGrayscale_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_ForceGrayscale_get(swigCPtr);
      return ret;
    } 
  }

  public bool ForceGrayscale() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_ForceGrayscale__SWIG_0(swigCPtr);
    return ret;
  }

  public void ForceGrayscale(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ForceGrayscale__SWIG_1(swigCPtr, tf);
  }

  public bool m_bFastPrint { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bFastPrint_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bFastPrint_get(swigCPtr);
      return ret;
    } 
  }

  public bool FastPrint() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_FastPrint__SWIG_0(swigCPtr);
    return ret;
  }

  public void FastPrint(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_FastPrint__SWIG_1(swigCPtr, tf);
  }

  public bool m_bConserveMemory { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bConserveMemory_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bConserveMemory_get(swigCPtr);
      return ret;
    } 
  }

  public bool ConserveMemory() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_ConserveMemory__SWIG_0(swigCPtr);
    return ret;
  }

  public void ConserveMemory(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ConserveMemory__SWIG_1(swigCPtr, tf);
  }

  public bool m_bWriteAnimations { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bWriteAnimations_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bWriteAnimations_get(swigCPtr);
      return ret;
    } 
  }

  public bool WriteAnimations() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_WriteAnimations__SWIG_0(swigCPtr);
    return ret;
  }

  public void WriteAnimations(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WriteAnimations__SWIG_1(swigCPtr, tf);
  }

  public bool m_bWindowFrame { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bWindowFrame_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bWindowFrame_get(swigCPtr);
      return ret;
    } 
  }

  public bool WindowFrame() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_WindowFrame__SWIG_0(swigCPtr);
    return ret;
  }

  public void WindowFrame(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowFrame__SWIG_1(swigCPtr, tf);
  }

  public bool m_bUseSubscreen { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseSubscreen_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseSubscreen_get(swigCPtr);
      return ret;
    } 
  }

  public bool UseSubscreen() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_UseSubscreen__SWIG_0(swigCPtr);
    return ret;
  }

  public void UseSubscreen(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_UseSubscreen__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Integer dots-per-inch, forwarded unchanged. Zero or negative values are not rejected here.
  /// </summary>
  public int m_Image_Dpi { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Image_Dpi_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Image_Dpi_get(swigCPtr);
      return ret;
    } 
  }

  public int ImageDpi() {
    int ret = HCSMVOPINVOKE.HOutputHandlerOptions_ImageDpi__SWIG_0(swigCPtr);
    return ret;
  }

  public void ImageDpi(int dpi) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ImageDpi__SWIG_1(swigCPtr, dpi);
  }

  /// <summary>
  /// Paper resolution, kept apart from m_Image_Dpi and forwarded the same way.
  /// </summary>
  public int m_Paper_Dpi { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Dpi_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Dpi_get(swigCPtr);
      return ret;
    } 
  }

  public int PaperDpi() {
    int ret = HCSMVOPINVOKE.HOutputHandlerOptions_PaperDpi__SWIG_0(swigCPtr);
    return ret;
  }

  public void PaperDpi(int dpi) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PaperDpi__SWIG_1(swigCPtr, dpi);
  }

  /// <summary>
  /// Raw pointer with no wrapper and no ownership tracking. Whatever it points to must be kept
  /// alive and freed by the caller.
  /// </summary>
  public IntPtr m_pExtendedData { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pExtendedData_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pExtendedData_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr ExtendedData() {
    IntPtr ret = HCSMVOPINVOKE.HOutputHandlerOptions_ExtendedData__SWIG_0(swigCPtr);
    return ret;
  }

  public void ExtendedData(IntPtr vp) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ExtendedData__SWIG_1(swigCPtr, vp);
  }

  /// <summary>
  /// Stores vp's native pointer as extended data. If vp owns its native object, disposing vp
  /// deletes that object while this one may still hold its address, so keep vp alive as long as the
  /// data is used.
  /// </summary>
  public void ExtendedData(HOutputHandlerOptions vp) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ExtendedData__SWIG_2(swigCPtr, HOutputHandlerOptions.getCPtr(vp));
  }

  /// <summary>
  /// Accessor pair for the activation flag, going through entry points distinct from the
  /// m_bActivateOnPageOpen property.
  /// </summary>
  public bool ActivateOnPageOpen() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_ActivateOnPageOpen__SWIG_0(swigCPtr);
    return ret;
  }

  public void ActivateOnPageOpen(bool onoff) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ActivateOnPageOpen__SWIG_1(swigCPtr, onoff);
  }

  /// <summary>
  /// Annotation edge getters and setters forward floats unchanged. Nothing here checks that left is
  /// below right or bottom below top.
  /// </summary>
  public float AnnotLeft() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotLeft__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotLeft(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotLeft__SWIG_1(swigCPtr, f);
  }

  public float AnnotRight() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotRight__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotRight(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotRight__SWIG_1(swigCPtr, f);
  }

  public float AnnotBottom() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotBottom__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotBottom(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotBottom__SWIG_1(swigCPtr, f);
  }

  public float AnnotTop() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotTop__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotTop(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotTop__SWIG_1(swigCPtr, f);
  }

  /// <summary>
  /// String field with only direct property access; no accessor method pair exists for it.
  /// </summary>
  public string m_license { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_license_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_license_get(swigCPtr);
      return ret;
    } 
  }

  public int m_Version { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Version_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Version_get(swigCPtr);
      return ret;
    } 
  }

  public int Version() {
    int ret = HCSMVOPINVOKE.HOutputHandlerOptions_Version__SWIG_0(swigCPtr);
    return ret;
  }

  public void Version(int v) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Version__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// The enum crosses the boundary as an int. The getter casts without validation, so an unexpected
  /// native value yields an H_OUTPUT_TYPE value with no named member rather than an exception.
  /// </summary>
  public H_OUTPUT_TYPE m_OutputType { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_OutputType_set(swigCPtr, (int)value);
    } 
    get {
      H_OUTPUT_TYPE ret = (H_OUTPUT_TYPE)HCSMVOPINVOKE.HOutputHandlerOptions_m_OutputType_get(swigCPtr);
      return ret;
    } 
  }

  public H_OUTPUT_TYPE OutputType() {
    H_OUTPUT_TYPE ret = (H_OUTPUT_TYPE)HCSMVOPINVOKE.HOutputHandlerOptions_OutputType__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is converted to int before the call, matching how the getter reads it back.
  /// </summary>
  public void OutputType(H_OUTPUT_TYPE ot) {
    HCSMVOPINVOKE.HOutputHandlerOptions_OutputType__SWIG_1(swigCPtr, (int)ot);
  }

  public bool m_b3dOutput { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_b3dOutput_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_b3dOutput_get(swigCPtr);
      return ret;
    } 
  }

  public bool Output3d() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_Output3d__SWIG_0(swigCPtr);
    return ret;
  }

  public void Output3d(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Output3d__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Flag forwarded directly; the Ascii methods reach the same setting through their own entry
  /// points.
  /// </summary>
  public bool m_bAscii { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bAscii_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bAscii_get(swigCPtr);
      return ret;
    } 
  }

  public bool Ascii() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_Ascii__SWIG_0(swigCPtr);
    return ret;
  }

  public void Ascii(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Ascii__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Flag forwarded directly, with a matching StlNormals accessor pair.
  /// </summary>
  public bool m_bStlNormals { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bStlNormals_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bStlNormals_get(swigCPtr);
      return ret;
    } 
  }

  public bool StlNormals() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_StlNormals__SWIG_0(swigCPtr);
    return ret;
  }

  public void StlNormals(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_StlNormals__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Getter only, so the margins pointer itself cannot be replaced from C#. It returns a non-owning
  /// opaque wrapper, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_float m_PageMargins { 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_PageMargins_get(swigCPtr);
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Non-owning wrapper again: the setter stores only the manager's pointer, and the getter wraps
  /// whatever pointer is stored.
  /// </summary>
  public HBhvBehaviorManager m_pBehaviorManager { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pBehaviorManager_set(swigCPtr, HBhvBehaviorManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pBehaviorManager_get(swigCPtr);
      HBhvBehaviorManager ret = (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Model name is copied as a string in each direction, like the other string members.
  /// </summary>
  public string m_pDWFModelName { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pDWFModelName_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pDWFModelName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Raw pointer passed through untouched. This wrapper tracks no ownership or lifetime for it.
  /// </summary>
  public IntPtr m_pPRCAsmModelFile { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pPRCAsmModelFile_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pPRCAsmModelFile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct field access for the activation flag. It stands beside the ActivateOnPageOpen methods,
  /// which use separate native entry points.
  /// </summary>
  public bool m_bActivateOnPageOpen { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bActivateOnPageOpen_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bActivateOnPageOpen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct field for the left annotation edge, stored as given with no ordering check against
  /// m_fAnnotRight.
  /// </summary>
  public float m_fAnnotLeft { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotLeft_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotLeft_get(swigCPtr);
      return ret;
    } 
  }

  public float m_fAnnotRight { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotRight_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotRight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Bottom annotation edge, forwarded as given with no check against m_fAnnotTop.
  /// </summary>
  public float m_fAnnotBottom { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotBottom_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotBottom_get(swigCPtr);
      return ret;
    } 
  }

  public float m_fAnnotTop { 
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotTop_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotTop_get(swigCPtr);
      return ret;
    } 
  }

}
