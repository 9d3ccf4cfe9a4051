/*
 * Wraps one native model object behind a pointer and forwards every method and property to a
 * native entry point in HCSMVOPINVOKE. The public constructors create and own the native object,
 * then call SwigDirectorConnect. That method uses reflection to find which virtual methods the
 * runtime subclass overrides, and passes one callback delegate per override to native code, so a
 * native virtual call reaches the C# override. Each virtual method then picks between two native
 * entry points, depending on whether the runtime type is exactly HBaseModel. Dispose deletes the
 * native object only when this wrapper owns it. Wrappers handed out for related native objects
 * never own them.
 */
using System;
using System.Runtime.InteropServices;

public class HBaseModel : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, so the garbage collector keeps the
  /// wrapper alive while a P/Invoke call is using the pointer. Dispose resets it to a zero handle,
  /// and every later call then passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is set from the constructor argument and
  /// can be changed later through owns_memory. Dispose clears it before deleting, so a repeated
  /// Dispose finds it false and deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Each delegate field holds the callback handed to native code for one overridable method,
  /// matched by index with swigMethodTypesN and SwigDelegateHBaseModel_N. A field stays null unless
  /// the runtime subclass overrides that method. The native side keeps only a function pointer, so
  /// these fields are what keep the delegates reachable for as long as the wrapper lives.
  /// </summary>
  private SwigDelegateHBaseModel_0 swigDelegate0;
  private SwigDelegateHBaseModel_1 swigDelegate1;
  private SwigDelegateHBaseModel_2 swigDelegate2;
  private SwigDelegateHBaseModel_3 swigDelegate3;
  private SwigDelegateHBaseModel_4 swigDelegate4;
  private SwigDelegateHBaseModel_5 swigDelegate5;
  private SwigDelegateHBaseModel_6 swigDelegate6;
  private SwigDelegateHBaseModel_7 swigDelegate7;
  private SwigDelegateHBaseModel_8 swigDelegate8;
  private SwigDelegateHBaseModel_9 swigDelegate9;
  private SwigDelegateHBaseModel_10 swigDelegate10;
  private SwigDelegateHBaseModel_11 swigDelegate11;
  private SwigDelegateHBaseModel_12 swigDelegate12;
  private SwigDelegateHBaseModel_13 swigDelegate13;
  private SwigDelegateHBaseModel_14 swigDelegate14;
  private SwigDelegateHBaseModel_15 swigDelegate15;
  private SwigDelegateHBaseModel_16 swigDelegate16;
  private SwigDelegateHBaseModel_17 swigDelegate17;
  private SwigDelegateHBaseModel_18 swigDelegate18;
  private SwigDelegateHBaseModel_19 swigDelegate19;
  private SwigDelegateHBaseModel_20 swigDelegate20;
  private SwigDelegateHBaseModel_21 swigDelegate21;
  private SwigDelegateHBaseModel_22 swigDelegate22;
  private SwigDelegateHBaseModel_23 swigDelegate23;
  private SwigDelegateHBaseModel_24 swigDelegate24;
  private SwigDelegateHBaseModel_25 swigDelegate25;
  private SwigDelegateHBaseModel_26 swigDelegate26;
  private SwigDelegateHBaseModel_27 swigDelegate27;
  private SwigDelegateHBaseModel_28 swigDelegate28;
  private SwigDelegateHBaseModel_29 swigDelegate29;
  private SwigDelegateHBaseModel_30 swigDelegate30;
  private SwigDelegateHBaseModel_31 swigDelegate31;
  private SwigDelegateHBaseModel_32 swigDelegate32;
  private SwigDelegateHBaseModel_33 swigDelegate33;
  private SwigDelegateHBaseModel_34 swigDelegate34;
  private SwigDelegateHBaseModel_35 swigDelegate35;
  private SwigDelegateHBaseModel_36 swigDelegate36;
  private SwigDelegateHBaseModel_37 swigDelegate37;
  private SwigDelegateHBaseModel_38 swigDelegate38;
  private SwigDelegateHBaseModel_39 swigDelegate39;
  private SwigDelegateHBaseModel_40 swigDelegate40;
  private SwigDelegateHBaseModel_41 swigDelegate41;
  private SwigDelegateHBaseModel_42 swigDelegate42;
  private SwigDelegateHBaseModel_43 swigDelegate43;
  private SwigDelegateHBaseModel_44 swigDelegate44;
  private SwigDelegateHBaseModel_45 swigDelegate45;

  /// <summary>
  /// Wraps an existing native pointer without calling SwigDirectorConnect, so wrappers built this
  /// way never route native virtual calls into C# overrides. cMemoryOwn decides whether Dispose
  /// will delete the native object, for example false for pointers borrowed from another native
  /// object.
  /// </summary>
  public HBaseModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into the handle passed to native calls: a null wrapper yields
  /// a zero pointer, otherwise the wrapper's current handle, which is zero after Dispose. The other
  /// wrapper classes call this when they pass an HBaseModel to native code.
  /// </summary>
  public static HandleRef getCPtr(HBaseModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers responsibility for the native object. Passing false means Dispose will leave the
  /// native object alone, for when native code has taken ownership. Passing true makes this wrapper
  /// delete the object on Dispose.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without having been disposed. A wrapper that was
  /// already disposed never reaches here, because Dispose suppresses finalization.
  /// </summary>
  ~HBaseModel() {
    Dispose();
  }

  /// <summary>
  /// Locks on the wrapper so a user Dispose and a finalizer Dispose cannot both pass the ownership
  /// check and delete the native object twice. The method is virtual so subclasses can add their
  /// own cleanup.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the native delete, so a re-entrant or repeated Dispose sees
        // ownership as already given up.
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HBaseModel(swigCPtr);
      }
      // The handle is zeroed even when the wrapper did not own the object. A non-owning wrapper
      // therefore also stops pointing at native memory it may no longer be able to trust.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }


    /// <summary>
    /// Creates a native model from the string and takes ownership of it. The chained constructor
    /// sets swigCPtr first, and only then does SwigDirectorConnect register callbacks against that
    /// pointer.
    /// </summary>
    public HBaseModel(string model) : this(HCSMVOPINVOKE.new_HBaseModel__SWIG_0(model), true) {
    SwigDirectorConnect();
    
  }


    /// <summary>
    /// Same order as the string constructor: create and own the native object first, then connect
    /// callbacks for any overrides.
    /// </summary>
    public HBaseModel() : this(HCSMVOPINVOKE.new_HBaseModel__SWIG_1(), true) {
    SwigDirectorConnect();
    
  }


    /// <summary>
    /// When the runtime type is exactly HBaseModel, the ordinary entry point is used, which
    /// dispatches virtually on the native side. For a subclass, this body runs only when an
    /// override calls base.Init(). The explicit entry point then runs the native base
    /// implementation directly, so the call does not loop back through the Init callback into the
    /// same override.
    /// </summary>
    public virtual void Init()
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_Init(swigCPtr);
        else
          HCSMVOPINVOKE.HBaseModel_InitSwigExplicitHBaseModel(swigCPtr);
    }


    /// <summary>
    /// Same dispatch rule as Init: a subclass calling base.Flush() gets the native base
    /// implementation through the explicit entry point instead of re-entering its own override.
    /// </summary>
    public virtual void Flush()
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_Flush(swigCPtr);
        else
          HCSMVOPINVOKE.HBaseModel_FlushSwigExplicitHBaseModel(swigCPtr);
    }


    /// <summary>
    /// Non-virtual accessors like this one use a single native entry point and have no callback.
    /// Subclasses can hide them but native code will never see the replacement.
    /// </summary>
    public bool GetFileLoadComplete() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetFileLoadComplete(swigCPtr);
    return ret;
  }


    /// <summary>
    /// A null view is passed as a zero pointer through HBaseView.getCPtr.
    /// </summary>
    public void SetFileLoadComplete(bool value, HBaseView pHView) {
    HCSMVOPINVOKE.HBaseModel_SetFileLoadComplete__SWIG_0(swigCPtr, value, HBaseView.getCPtr(pHView));
  }


    /// <summary>
    /// Separate native overload without a view argument, rather than passing a null view to the
    /// two-argument form.
    /// </summary>
    public void SetFileLoadComplete(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetFileLoadComplete__SWIG_1(swigCPtr, value);
  }


    public bool GetObjectCheck() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetObjectCheck(swigCPtr);
    return ret;
  }


    public void SetObjectCheck(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetObjectCheck(swigCPtr, value);
  }


    /// <summary>
    /// Sets and reads native state directly. GetStaticModel and GetStaticModelOn are two distinct
    /// native queries and are not derived from one another here.
    /// </summary>
    public void SetStaticModel(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetStaticModel(swigCPtr, value);
  }


    public bool GetStaticModel() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetStaticModel(swigCPtr);
    return ret;
  }


    public bool GetStaticModelOn() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetStaticModelOn(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Plain native flag setter and getter. There is no callback path, so overriding them in C#
    /// does not affect native behaviour.
    /// </summary>
    public void SetLMVModel(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetLMVModel(swigCPtr, value);
  }


    public bool GetLMVModel() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetLMVModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Non-virtual pair over a native flag; each call reaches native code, and nothing is cached on
    /// the C# side.
    /// </summary>
    public bool GetFirstFitComplete() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetFirstFitComplete(swigCPtr);
    return ret;
  }


    public void SetFirstFitComplete(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetFirstFitComplete(swigCPtr, value);
  }


    /// <summary>
    /// The four Read overloads each map to their own native overload instead of filling in defaults
    /// in C#. The native integer result is cast to HFileIOResult unchanged, so a value outside the
    /// enum's named members is still returned as is. Null view or options objects are passed as
    /// zero pointers. The Init dispatch rule applies: an override calling base.Read reaches the
    /// native base implementation.
    /// </summary>
    public virtual HFileIOResult Read(string FileName, HBaseView pHView, bool clean_include, HInputHandlerOptions options) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Read__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include, HInputHandlerOptions.getCPtr(options)) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include, HInputHandlerOptions.getCPtr(options));
    return ret;
  }


    /// <summary>
    /// Omits the options argument, leaving the native overload to use its own default.
    /// </summary>
    public virtual HFileIOResult Read(string FileName, HBaseView pHView, bool clean_include) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Read__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include);
    return ret;
  }


    /// <summary>
    /// Omits both clean_include and options, so native defaults apply to both.
    /// </summary>
    public virtual HFileIOResult Read(string FileName, HBaseView pHView) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Read__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView));
    return ret;
  }


    /// <summary>
    /// File name only; the view and the remaining arguments take their native defaults.
    /// </summary>
    public virtual HFileIOResult Read(string FileName) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Read__SWIG_3(swigCPtr, FileName) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName);
    return ret;
  }


    /// <summary>
    /// Writes through the native overload that takes output options. A null options object is
    /// passed as a zero pointer. The result is cast from the native integer code, with the same
    /// base-call dispatch as Read.
    /// </summary>
    public virtual HFileIOResult WriteWithOptions(string FileName, HBaseView pHView, HOutputHandlerOptions options) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), HOutputHandlerOptions.getCPtr(options)) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), HOutputHandlerOptions.getCPtr(options));
    return ret;
  }


    /// <summary>
    /// Omits the options argument, so the native default is used.
    /// </summary>
    public virtual HFileIOResult WriteWithOptions(string FileName, HBaseView pHView) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView));
    return ret;
  }


    /// <summary>
    /// File name only; the native defaults apply to the view and the options.
    /// </summary>
    public virtual HFileIOResult WriteWithOptions(string FileName) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_2(swigCPtr, FileName) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName);
    return ret;
  }


    /// <summary>
    /// width and height go to native code unchanged; this wrapper performs no range check or unit
    /// conversion.
    /// </summary>
    public virtual HFileIOResult Write(string FileName, HBaseView pHView, float width, float height) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Write__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height);
    return ret;
  }


    /// <summary>
    /// Omits height, so the native overload's default applies.
    /// </summary>
    public virtual HFileIOResult Write(string FileName, HBaseView pHView, float width) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Write__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width);
    return ret;
  }


    /// <summary>
    /// View only, with no size arguments; the native defaults apply.
    /// </summary>
    public virtual HFileIOResult Write(string FileName, HBaseView pHView) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Write__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView));
    return ret;
  }


    /// <summary>
    /// File name only; the view and size take their native defaults.
    /// </summary>
    public virtual HFileIOResult Write(string FileName) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_Write__SWIG_3(swigCPtr, FileName) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName);
    return ret;
  }


    /// <summary>
    /// Returns a new non-owning wrapper on each call, so disposing it never deletes the model's
    /// info object. Two calls give different C# instances for the same native object, so compare
    /// them by handle, not by reference. A zero native pointer yields null.
    /// </summary>
    public HModelInfo GetHModelInfo() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetHModelInfo(swigCPtr);
    HModelInfo ret = (cPtr == IntPtr.Zero) ? null : new HModelInfo(cPtr, false);
    return ret;
  }


    /// <summary>
    /// Virtual, with the same dispatch rule as Init. The returned wrapper does not own the toolkit;
    /// a zero pointer yields null.
    /// </summary>
    public virtual HStreamFileToolkit GetStreamFileTK() {
    IntPtr cPtr = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetStreamFileTK(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetStreamFileTKSwigExplicitHBaseModel(swigCPtr);
    HStreamFileToolkit ret = (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
    return ret;
  }


    /// <summary>
    /// The key is returned as the native value widened or passed through as a C# long. The wrapper
    /// treats it as opaque and does not interpret it.
    /// </summary>
    public virtual long GetModelKey() {
    long ret = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetModelKey(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetModelKeySwigExplicitHBaseModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Same virtual dispatch as GetModelKey, for the include key.
    /// </summary>
    public virtual long GetModelIncludeKey() {
    long ret = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetModelIncludeKey(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetModelIncludeKeySwigExplicitHBaseModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Same virtual dispatch as GetModelKey, for the bounding-box key.
    /// </summary>
    public virtual long GetBBoxKey() {
    long ret = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetBBoxKey(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetBBoxKeySwigExplicitHBaseModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Virtual query. A C# override is also what native code sees, through the callback registered
    /// for it.
    /// </summary>
    public virtual bool IsBRepGeometry() {
    bool ret = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_IsBRepGeometry(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsBRepGeometrySwigExplicitHBaseModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Virtual setter with the Init dispatch rule. An override that calls base.SetBRepGeometry
    /// reaches the native base code without recursion.
    /// </summary>
    public virtual void SetBRepGeometry(bool brep)
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_SetBRepGeometry(swigCPtr, brep);
        else
          HCSMVOPINVOKE.HBaseModel_SetBRepGeometrySwigExplicitHBaseModel(swigCPtr, brep);
    }


    /// <summary>
    /// Virtual query with the same callback behaviour as IsBRepGeometry.
    /// </summary>
    public virtual bool IsFEAGeometry() {
    bool ret = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_IsFEAGeometry(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsFEAGeometrySwigExplicitHBaseModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Same dispatch rule as SetBRepGeometry.
    /// </summary>
    public virtual void SetFEAGeometry(bool fea)
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_SetFEAGeometry(swigCPtr, fea);
        else
          HCSMVOPINVOKE.HBaseModel_SetFEAGeometrySwigExplicitHBaseModel(swigCPtr, fea);
    }


    /// <summary>
    /// Virtual query with the same callback behaviour as IsBRepGeometry.
    /// </summary>
    public virtual bool IsVectorGeometry() {
    bool ret = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_IsVectorGeometry(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsVectorGeometrySwigExplicitHBaseModel(swigCPtr);
    return ret;
  }


    /// <summary>
    /// Same dispatch rule as SetBRepGeometry.
    /// </summary>
    public virtual void SetVectorGeometry(bool vector)
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_SetVectorGeometry(swigCPtr, vector);
        else
          HCSMVOPINVOKE.HBaseModel_SetVectorGeometrySwigExplicitHBaseModel(swigCPtr, vector);
    }


    /// <summary>
    /// Virtual with the Init dispatch rule. When a subclass overrides it, native code calls the
    /// override through the CleanIncludes callback.
    /// </summary>
    public virtual void CleanIncludes()
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_CleanIncludes(swigCPtr);
        else
          HCSMVOPINVOKE.HBaseModel_CleanIncludesSwigExplicitHBaseModel(swigCPtr);
    }


    /// <summary>
    /// Same dispatch and callback rules as CleanIncludes.
    /// </summary>
    public virtual void DeleteIncludedSegments()
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_DeleteIncludedSegments(swigCPtr);
        else
          HCSMVOPINVOKE.HBaseModel_DeleteIncludedSegmentsSwigExplicitHBaseModel(swigCPtr);
    }


    /// <summary>
    /// Returns a non-owning wrapper, or null for a zero pointer. An override's result is handed
    /// back to native code as a raw handle by SwigDirectorGetBhvBehaviorManager.
    /// </summary>
    public virtual HBhvBehaviorManager GetBhvBehaviorManager() {
    IntPtr cPtr = (GetType() == typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetBhvBehaviorManager(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetBhvBehaviorManagerSwigExplicitHBaseModel(swigCPtr);
    HBhvBehaviorManager ret = (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
    return ret;
  }


    /// <summary>
    /// Passes only the native pointer, or zero for null. The ownership flag of the given wrapper is
    /// not changed here.
    /// </summary>
    public void SetBhvBehaviorManager(HBhvBehaviorManager BehaviorManager) {
    HCSMVOPINVOKE.HBaseModel_SetBhvBehaviorManager(swigCPtr, HBhvBehaviorManager.getCPtr(BehaviorManager));
  }

    
    /// <summary>
    /// Non-virtual; returns a fresh non-owning wrapper, or null when the native pointer is zero.
    /// </summary>
    public HEventManager GetEventManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetEventManager(swigCPtr);
    HEventManager ret = (cPtr == IntPtr.Zero) ? null : new HEventManager(cPtr, false);
    return ret;
  }


    /// <summary>
    /// Three overloads, each mapping to its own native overload, so omitted flags take the native
    /// defaults.
    /// </summary>
    public void Update(bool antialias, bool forceUpdate) {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_0(swigCPtr, antialias, forceUpdate);
  }


    public void Update(bool antialias) {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_1(swigCPtr, antialias);
  }


    public void Update() {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_2(swigCPtr);
  }


    /// <summary>
    /// The tick value is forwarded unchanged. Any valid range is enforced, if at all, by native
    /// code.
    /// </summary>
    public void MakeAnimationSnapshot(int tick) {
    HCSMVOPINVOKE.HBaseModel_MakeAnimationSnapshot(swigCPtr, tick);
  }


    /// <summary>
    /// Same overload scheme and base-call dispatch as Write, through the animation-writing native
    /// entry points.
    /// </summary>
    public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView, float width, float height) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height);
    return ret;
  }


    /// <summary>
    /// Omits height; the native default applies.
    /// </summary>
    public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView, float width) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width);
    return ret;
  }


    /// <summary>
    /// Omits both size arguments; the native defaults apply.
    /// </summary>
    public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView));
    return ret;
  }


    /// <summary>
    /// File name only; the native defaults apply to everything else.
    /// </summary>
    public virtual HFileIOResult WriteWithAnimation(string FileName) {
    HFileIOResult ret = (GetType() == typeof(HBaseModel)) ? (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_3(swigCPtr, FileName) : (HFileIOResult)HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName);
    return ret;
  }


    /// <summary>
    /// Virtual with the Init dispatch rule, and reachable from native code through its callback
    /// when overridden.
    /// </summary>
    public virtual void CreateIncludeSegment()
    {
        if (GetType() == typeof(HBaseModel))
          HCSMVOPINVOKE.HBaseModel_CreateIncludeSegment(swigCPtr);
        else
          HCSMVOPINVOKE.HBaseModel_CreateIncludeSegmentSwigExplicitHBaseModel(swigCPtr);
    }


    /// <summary>
    /// Non-virtual; each call wraps the native pointer in a new non-owning wrapper, or returns null
    /// when the pointer is zero.
    /// </summary>
    public TK_Dispatch_XML GetDispatchXML() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetDispatchXML(swigCPtr);
    TK_Dispatch_XML ret = (cPtr == IntPtr.Zero) ? null : new TK_Dispatch_XML(cPtr, false);
    return ret;
  }


    /// <summary>
    /// Each protected property reads or writes the native object's member on every access, with no
    /// C# field behind it. Values set here are therefore immediately visible to native code and to
    /// the public getters that read the same native state.
    /// </summary>
    protected long m_ModelKey {
    set {
      HCSMVOPINVOKE.HBaseModel_m_ModelKey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HBaseModel_m_ModelKey_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Direct native member access, like m_ModelKey.
    /// </summary>
    protected long m_ModelIncludeKey {
    set {
      HCSMVOPINVOKE.HBaseModel_m_ModelIncludeKey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HBaseModel_m_ModelIncludeKey_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Direct native member access, like m_ModelKey.
    /// </summary>
    protected long m_BBoxKey {
    set {
      HCSMVOPINVOKE.HBaseModel_m_BBoxKey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HBaseModel_m_BBoxKey_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// The setter stores only the native pointer, or zero for null. The getter returns a new
    /// non-owning wrapper on each read, so disposing it leaves the toolkit alive.
    /// </summary>
    protected HStreamFileToolkit m_pHFile {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pHFile_set(swigCPtr, HStreamFileToolkit.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pHFile_get(swigCPtr);
      HStreamFileToolkit ret = (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
      return ret;
    } 
  }

   

    /// <summary>
    /// Same pointer-only store and non-owning read as m_pHFile.
    /// </summary>
    protected HModelInfo m_pModelInfo {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pModelInfo_set(swigCPtr, HModelInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pModelInfo_get(swigCPtr);
      HModelInfo ret = (cPtr == IntPtr.Zero) ? null : new HModelInfo(cPtr, false);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly on each get and set, with no C# copy.
    /// </summary>
    protected bool m_bBRepGeometry {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bBRepGeometry_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bBRepGeometry_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly, like m_bBRepGeometry.
    /// </summary>
    protected bool m_bFEAGeometry {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bFEAGeometry_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bFEAGeometry_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly, like m_bBRepGeometry.
    /// </summary>
    protected bool m_bVectorGeometry {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bVectorGeometry_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bVectorGeometry_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly, with no C# caching.
    /// </summary>
    protected bool m_bNeedsStencilBuffer {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bNeedsStencilBuffer_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bNeedsStencilBuffer_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly, with no C# caching.
    /// </summary>
    protected bool m_bFileLoadComplete {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bFileLoadComplete_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bFileLoadComplete_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly, with no C# caching.
    /// </summary>
    protected bool m_bObjectCheck {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bObjectCheck_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bObjectCheck_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Native boolean member accessed directly, with no C# caching.
    /// </summary>
    protected bool m_bFirstFitComplete {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bFirstFitComplete_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bFirstFitComplete_get(swigCPtr);
      return ret;
    } 
  }

   

    /// <summary>
    /// Same pointer-only store and non-owning read as m_pHFile.
    /// </summary>
    protected HBhvBehaviorManager m_pBhvBehaviorManager {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pBhvBehaviorManager_set(swigCPtr, HBhvBehaviorManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pBhvBehaviorManager_get(swigCPtr);
      HBhvBehaviorManager ret = (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
      return ret;
    } 
  }

   

    /// <summary>
    /// Same pointer-only store and non-owning read as m_pHFile.
    /// </summary>
    protected HEventManager m_pEventManager {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pEventManager_set(swigCPtr, HEventManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pEventManager_get(swigCPtr);
      HEventManager ret = (cPtr == IntPtr.Zero) ? null : new HEventManager(cPtr, false);
      return ret;
    } 
  }

   

  /// <summary>
  /// Creates a delegate only for methods the runtime subclass overrides, then hands all 46 slots to
  /// native code, with null for the rest. Read has four C# overloads but eight slots, 2 to 9. Each
  /// signature is checked twice because one callback takes the file name as a raw pointer and its
  /// twin takes it as a string. Overriding Read(string) therefore fills slots 5 and 9 but leaves 2,
  /// 3, 4, 6, 7 and 8 null. WriteWithOptions, Write and WriteWithAnimation follow the same
  /// doubling.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHBaseModel_0(SwigDirectorInit);
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHBaseModel_1(SwigDirectorFlush);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHBaseModel_2(SwigDirectorRead__SWIG_0);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHBaseModel_3(SwigDirectorRead__SWIG_1);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHBaseModel_4(SwigDirectorRead__SWIG_2);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHBaseModel_5(SwigDirectorRead__SWIG_3);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHBaseModel_6(SwigDirectorRead__SWIG_4);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHBaseModel_7(SwigDirectorRead__SWIG_5);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHBaseModel_8(SwigDirectorRead__SWIG_6);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHBaseModel_9(SwigDirectorRead__SWIG_7);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHBaseModel_10(SwigDirectorWriteWithOptions__SWIG_0);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHBaseModel_11(SwigDirectorWriteWithOptions__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHBaseModel_12(SwigDirectorWriteWithOptions__SWIG_2);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHBaseModel_13(SwigDirectorWriteWithOptions__SWIG_3);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHBaseModel_14(SwigDirectorWriteWithOptions__SWIG_4);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHBaseModel_15(SwigDirectorWriteWithOptions__SWIG_5);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHBaseModel_16(SwigDirectorWrite__SWIG_0);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHBaseModel_17(SwigDirectorWrite__SWIG_1);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHBaseModel_18(SwigDirectorWrite__SWIG_2);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHBaseModel_19(SwigDirectorWrite__SWIG_3);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHBaseModel_20(SwigDirectorWrite__SWIG_4);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHBaseModel_21(SwigDirectorWrite__SWIG_5);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHBaseModel_22(SwigDirectorWrite__SWIG_6);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHBaseModel_23(SwigDirectorWrite__SWIG_7);
    if (SwigDerivedClassHasMethod("GetStreamFileTK", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHBaseModel_24(SwigDirectorGetStreamFileTK);
    if (SwigDerivedClassHasMethod("GetModelKey", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHBaseModel_25(SwigDirectorGetModelKey);
    if (SwigDerivedClassHasMethod("GetModelIncludeKey", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHBaseModel_26(SwigDirectorGetModelIncludeKey);
    if (SwigDerivedClassHasMethod("GetBBoxKey", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHBaseModel_27(SwigDirectorGetBBoxKey);
    if (SwigDerivedClassHasMethod("IsBRepGeometry", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHBaseModel_28(SwigDirectorIsBRepGeometry);
    if (SwigDerivedClassHasMethod("SetBRepGeometry", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHBaseModel_29(SwigDirectorSetBRepGeometry);
    if (SwigDerivedClassHasMethod("IsFEAGeometry", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHBaseModel_30(SwigDirectorIsFEAGeometry);
    if (SwigDerivedClassHasMethod("SetFEAGeometry", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateHBaseModel_31(SwigDirectorSetFEAGeometry);
    if (SwigDerivedClassHasMethod("IsVectorGeometry", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateHBaseModel_32(SwigDirectorIsVectorGeometry);
    if (SwigDerivedClassHasMethod("SetVectorGeometry", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateHBaseModel_33(SwigDirectorSetVectorGeometry);
    if (SwigDerivedClassHasMethod("CleanIncludes", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateHBaseModel_34(SwigDirectorCleanIncludes);
    if (SwigDerivedClassHasMethod("DeleteIncludedSegments", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateHBaseModel_35(SwigDirectorDeleteIncludedSegments);
    if (SwigDerivedClassHasMethod("GetBhvBehaviorManager", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateHBaseModel_36(SwigDirectorGetBhvBehaviorManager);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateHBaseModel_37(SwigDirectorWriteWithAnimation__SWIG_0);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateHBaseModel_38(SwigDirectorWriteWithAnimation__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateHBaseModel_39(SwigDirectorWriteWithAnimation__SWIG_2);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateHBaseModel_40(SwigDirectorWriteWithAnimation__SWIG_3);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateHBaseModel_41(SwigDirectorWriteWithAnimation__SWIG_4);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateHBaseModel_42(SwigDirectorWriteWithAnimation__SWIG_5);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateHBaseModel_43(SwigDirectorWriteWithAnimation__SWIG_6);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateHBaseModel_44(SwigDirectorWriteWithAnimation__SWIG_7);
    if (SwigDerivedClassHasMethod("CreateIncludeSegment", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateHBaseModel_45(SwigDirectorCreateIncludeSegment);
    // Arguments are positional. Delegate N must sit in position N, and the order must match what
    // the native connect function expects. A plain HBaseModel passes all nulls, because no method
    // is overridden.
    HCSMVOPINVOKE.HBaseModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, including
  /// non-public methods. The base declaration always exists, so the lookup finds at least that. For
  /// a plain HBaseModel the declaring type is HBaseModel itself, and IsSubclassOf returns false
  /// because a type is not its own subclass. If MyModel overrides Flush, the declaring type is
  /// MyModel, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HBaseModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code. Calling the virtual Init runs the subclass override, whose base
  /// call then takes the explicit native path.
  /// </summary>
  private void SwigDirectorInit() {
    Init();
  }

  /// <summary>
  /// Native-side entry point that runs the C# Flush override.
  /// </summary>
  private void SwigDirectorFlush() {
    Flush();
  }

  /// <summary>
  /// The file name arrives as a pointer to a UTF-16 string and is converted with PtrToStringUni,
  /// which yields null for a zero pointer. The view and options are wrapped as non-owning and are
  /// null for zero pointers. The returned enum is cast back to its integer code.
  /// </summary>
  private int SwigDirectorRead__SWIG_0(IntPtr FileName, IntPtr pHView, bool clean_include, IntPtr options) {
    return (int)Read(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  /// <summary>
  /// Same conversion as SwigDirectorRead__SWIG_0, without the options argument.
  /// </summary>
  private int SwigDirectorRead__SWIG_1(IntPtr FileName, IntPtr pHView, bool clean_include) {
    return (int)Read(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include);
  }

  /// <summary>
  /// Converts the file name pointer and wraps the view non-owning, or null for a zero pointer.
  /// </summary>
  private int SwigDirectorRead__SWIG_2(IntPtr FileName, IntPtr pHView) {
    return (int)Read(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Converts only the file name pointer before calling the override.
  /// </summary>
  private int SwigDirectorRead__SWIG_3(IntPtr FileName) {
    return (int)Read(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name variant: the runtime has already marshaled the file name into a string, so only
  /// the view and options pointers are wrapped, as non-owning objects.
  /// </summary>
  private int SwigDirectorRead__SWIG_4(string FileName, IntPtr pHView, bool clean_include, IntPtr options) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  /// <summary>
  /// String-name variant of SwigDirectorRead__SWIG_1.
  /// </summary>
  private int SwigDirectorRead__SWIG_5(string FileName, IntPtr pHView, bool clean_include) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include);
  }

  /// <summary>
  /// String-name variant of SwigDirectorRead__SWIG_2.
  /// </summary>
  private int SwigDirectorRead__SWIG_6(string FileName, IntPtr pHView) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// String-name variant: the file name is passed straight to the override.
  /// </summary>
  private int SwigDirectorRead__SWIG_7(string FileName) {
    return (int)Read(FileName);
  }

  /// <summary>
  /// Pointer-name callback for WriteWithOptions, with the same conversions as the Read callbacks
  /// and an output options object instead.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_0(IntPtr FileName, IntPtr pHView, IntPtr options) {
    return (int)WriteWithOptions(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  /// <summary>
  /// Converts the file name pointer and the view before calling the override.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_1(IntPtr FileName, IntPtr pHView) {
    return (int)WriteWithOptions(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Converts only the file name pointer.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_2(IntPtr FileName) {
    return (int)WriteWithOptions(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name variant of SwigDirectorWriteWithOptions__SWIG_0.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_3(string FileName, IntPtr pHView, IntPtr options) {
    return (int)WriteWithOptions(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  /// <summary>
  /// String-name variant of SwigDirectorWriteWithOptions__SWIG_1.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_4(string FileName, IntPtr pHView) {
    return (int)WriteWithOptions(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// String-name variant: the file name is forwarded unchanged.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_5(string FileName) {
    return (int)WriteWithOptions(FileName);
  }

  /// <summary>
  /// Pointer-name Write callback; width and height are forwarded as received.
  /// </summary>
  private int SwigDirectorWrite__SWIG_0(IntPtr FileName, IntPtr pHView, float width, float height) {
    return (int)Write(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  /// <summary>
  /// Pointer-name Write callback with width only.
  /// </summary>
  private int SwigDirectorWrite__SWIG_1(IntPtr FileName, IntPtr pHView, float width) {
    return (int)Write(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  /// <summary>
  /// Pointer-name Write callback with the view only.
  /// </summary>
  private int SwigDirectorWrite__SWIG_2(IntPtr FileName, IntPtr pHView) {
    return (int)Write(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Pointer-name Write callback with the file name only.
  /// </summary>
  private int SwigDirectorWrite__SWIG_3(IntPtr FileName) {
    return (int)Write(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name variant of SwigDirectorWrite__SWIG_0.
  /// </summary>
  private int SwigDirectorWrite__SWIG_4(string FileName, IntPtr pHView, float width, float height) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  /// <summary>
  /// String-name variant of SwigDirectorWrite__SWIG_1.
  /// </summary>
  private int SwigDirectorWrite__SWIG_5(string FileName, IntPtr pHView, float width) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  /// <summary>
  /// String-name variant of SwigDirectorWrite__SWIG_2.
  /// </summary>
  private int SwigDirectorWrite__SWIG_6(string FileName, IntPtr pHView) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// String-name variant: the file name is forwarded unchanged.
  /// </summary>
  private int SwigDirectorWrite__SWIG_7(string FileName) {
    return (int)Write(FileName);
  }

  /// <summary>
  /// Returns the raw native pointer of the override's result, or zero when the override returns
  /// null. Native code receives only the pointer, not the C# wrapper.
  /// </summary>
  private IntPtr SwigDirectorGetStreamFileTK() {
    return HStreamFileToolkit.getCPtr(GetStreamFileTK()).Handle;
  }

  /// <summary>
  /// Passes the override's key back to native code unchanged.
  /// </summary>
  private long SwigDirectorGetModelKey() {
    return GetModelKey();
  }

  /// <summary>
  /// Passes the override's include key back to native code unchanged.
  /// </summary>
  private long SwigDirectorGetModelIncludeKey() {
    return GetModelIncludeKey();
  }

  /// <summary>
  /// Passes the override's bounding-box key back to native code unchanged.
  /// </summary>
  private long SwigDirectorGetBBoxKey() {
    return GetBBoxKey();
  }

  /// <summary>
  /// Returns the override's answer to native code.
  /// </summary>
  private bool SwigDirectorIsBRepGeometry() {
    return IsBRepGeometry();
  }

  /// <summary>
  /// Forwards the native flag to the C# override.
  /// </summary>
  private void SwigDirectorSetBRepGeometry(bool brep) {
    SetBRepGeometry(brep);
  }

  /// <summary>
  /// Returns the override's answer to native code.
  /// </summary>
  private bool SwigDirectorIsFEAGeometry() {
    return IsFEAGeometry();
  }

  /// <summary>
  /// Forwards the native flag to the C# override.
  /// </summary>
  private void SwigDirectorSetFEAGeometry(bool fea) {
    SetFEAGeometry(fea);
  }

  /// <summary>
  /// Returns the override's answer to native code.
  /// </summary>
  private bool SwigDirectorIsVectorGeometry() {
    return IsVectorGeometry();
  }

  /// <summary>
  /// Forwards the native flag to the C# override.
  /// </summary>
  private void SwigDirectorSetVectorGeometry(bool vector) {
    SetVectorGeometry(vector);
  }

  /// <summary>
  /// Native-side entry point that runs the C# CleanIncludes override.
  /// </summary>
  private void SwigDirectorCleanIncludes() {
    CleanIncludes();
  }

  /// <summary>
  /// Native-side entry point that runs the C# DeleteIncludedSegments override.
  /// </summary>
  private void SwigDirectorDeleteIncludedSegments() {
    DeleteIncludedSegments();
  }

  /// <summary>
  /// Same as SwigDirectorGetStreamFileTK: a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorGetBhvBehaviorManager() {
    return HBhvBehaviorManager.getCPtr(GetBhvBehaviorManager()).Handle;
  }

  /// <summary>
  /// Pointer-name WriteWithAnimation callback; the file name, view and sizes are converted as in
  /// the Write callbacks.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_0(IntPtr FileName, IntPtr pHView, float width, float height) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  /// <summary>
  /// Pointer-name callback with width only.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_1(IntPtr FileName, IntPtr pHView, float width) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  /// <summary>
  /// Pointer-name callback with the view only.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_2(IntPtr FileName, IntPtr pHView) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Pointer-name callback with the file name only.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_3(IntPtr FileName) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name variant of SwigDirectorWriteWithAnimation__SWIG_0.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_4(string FileName, IntPtr pHView, float width, float height) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  /// <summary>
  /// String-name variant of SwigDirectorWriteWithAnimation__SWIG_1.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_5(string FileName, IntPtr pHView, float width) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  /// <summary>
  /// String-name variant of SwigDirectorWriteWithAnimation__SWIG_2.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_6(string FileName, IntPtr pHView) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// String-name variant: the file name is forwarded unchanged.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_7(string FileName) {
    return (int)WriteWithAnimation(FileName);
  }

  /// <summary>
  /// Native-side entry point that runs the C# CreateIncludeSegment override.
  /// </summary>
  private void SwigDirectorCreateIncludeSegment() {
    CreateIncludeSegment();
  }

  /// <summary>
  /// Parameter lists for the override lookup, where index N pairs with delegate N. Identical lists
  /// recur, for example 5 and 9, because each C# overload backs both a pointer-name and a
  /// string-name callback. Changing an overridable method's parameters requires updating the
  /// matching entries, or the lookup will find a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string), typeof(HBaseView), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(string), typeof(HBaseView), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes24 = new Type[] {  };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] {  };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] {  };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes32 = new Type[] {  };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] {  };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes45 = new Type[] {  };

  /// <summary>
  /// Callback signatures seen by native code. Slots 2 to 5 take the file name as an IntPtr and are
  /// converted in the callback, while slots 6 to 9 let the runtime marshal it as a string. The same
  /// split applies to each write family. Integer results carry HFileIOResult codes.
  /// </summary>
  public delegate void SwigDelegateHBaseModel_0();
  public delegate void SwigDelegateHBaseModel_1();
  public delegate int SwigDelegateHBaseModel_2(IntPtr FileName, IntPtr pHView, bool clean_include, IntPtr options);
  public delegate int SwigDelegateHBaseModel_3(IntPtr FileName, IntPtr pHView, bool clean_include);
  public delegate int SwigDelegateHBaseModel_4(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_5(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_6(string FileName, IntPtr pHView, bool clean_include, IntPtr options);
  public delegate int SwigDelegateHBaseModel_7(string FileName, IntPtr pHView, bool clean_include);
  public delegate int SwigDelegateHBaseModel_8(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_9(string FileName);
  public delegate int SwigDelegateHBaseModel_10(IntPtr FileName, IntPtr pHView, IntPtr options);
  public delegate int SwigDelegateHBaseModel_11(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_12(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_13(string FileName, IntPtr pHView, IntPtr options);
  public delegate int SwigDelegateHBaseModel_14(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_15(string FileName);
  public delegate int SwigDelegateHBaseModel_16(IntPtr FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_17(IntPtr FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_18(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_19(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_20(string FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_21(string FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_22(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_23(string FileName);
  /// <summary>
  /// Returns a raw native pointer rather than a wrapper, matching SwigDirectorGetStreamFileTK.
  /// </summary>
  public delegate IntPtr SwigDelegateHBaseModel_24();
  public delegate long SwigDelegateHBaseModel_25();
  public delegate long SwigDelegateHBaseModel_26();
  public delegate long SwigDelegateHBaseModel_27();
  public delegate bool SwigDelegateHBaseModel_28();
  public delegate void SwigDelegateHBaseModel_29(bool brep);
  public delegate bool SwigDelegateHBaseModel_30();
  public delegate void SwigDelegateHBaseModel_31(bool fea);
  public delegate bool SwigDelegateHBaseModel_32();
  public delegate void SwigDelegateHBaseModel_33(bool vector);
  public delegate void SwigDelegateHBaseModel_34();
  public delegate void SwigDelegateHBaseModel_35();
  /// <summary>
  /// Returns a raw native pointer, matching SwigDirectorGetBhvBehaviorManager.
  /// </summary>
  public delegate IntPtr SwigDelegateHBaseModel_36();
  public delegate int SwigDelegateHBaseModel_37(IntPtr FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_38(IntPtr FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_39(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_40(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_41(string FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_42(string FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_43(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_44(string FileName);
  public delegate void SwigDelegateHBaseModel_45();
}
