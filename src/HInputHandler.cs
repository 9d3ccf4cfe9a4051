/*
 * Wraps a native input handler and lets C# subclasses override its virtual methods so native code
 * calls back into them. The parameterless constructor creates an owned native object and calls
 * SwigDirectorConnect. That method uses reflection to find which virtuals a subclass overrides and
 * passes one delegate for each of them to HInputHandler_director_connect. Each SwigDirector method
 * adapts native arguments, such as raw string pointers and option pointers, and casts enum results
 * to int. The progress and information members forward strings and floats to native calls. Dispose
 * deletes the native object only while swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

public class HInputHandler : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. owns_memory can change it after
  /// construction.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The constructor that takes a pointer does not call SwigDirectorConnect, so a wrapper built
  /// this way never routes native virtual calls to C# overrides.
  /// </summary>
  public HInputHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HInputHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HInputHandler() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared and the handle zeroed before leaving the lock, so a second Dispose,
  /// including the one from the finalizer, does nothing to the native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HInputHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The connection runs after the native object exists, because SwigDirectorConnect needs
  /// swigCPtr.
  /// </summary>
  public HInputHandler() : this(HCSMVOPINVOKE.new_HInputHandler(), true) {
    SwigDirectorConnect();
  }

  public uint GetInputOps() {
    uint ret = HCSMVOPINVOKE.HInputHandler_GetInputOps(swigCPtr);
    return ret;
  }

  public virtual string GetInputName() {
    string ret = HCSMVOPINVOKE.HInputHandler_GetInputName(swigCPtr);
    return ret;
  }

  public virtual void RegisterInputHandlerTypes() {
    HCSMVOPINVOKE.HInputHandler_RegisterInputHandlerTypes(swigCPtr);
  }

  public virtual HInputHandlerStyle GetInputStyle() {
    HInputHandlerStyle ret = (HInputHandlerStyle)HCSMVOPINVOKE.HInputHandler_GetInputStyle(swigCPtr);
    return ret;
  }

  public virtual HFileIOResult FileInputByKey(string filename, long key, HInputHandlerOptions options) {
    // When the runtime type is exactly HInputHandler, the plain entry is used. For any subclass
    // the SwigExplicitHInputHandler entry is called instead, so a base.FileInputByKey call from an
    // override takes that path.
    HFileIOResult ret = (HFileIOResult) ((GetType() == typeof(HInputHandler)) ? HCSMVOPINVOKE.HInputHandler_FileInputByKey__SWIG_0(swigCPtr, filename, key, HInputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HInputHandler_FileInputByKeySwigExplicitHInputHandler__SWIG_0(swigCPtr, filename, key, HInputHandlerOptions.getCPtr(options))); 
    return ret;
  }

  /// <summary>
  /// Uses the same exact-type dispatch as FileInputByKey. image_key is passed as a long array.
  /// </summary>
  public virtual HFileIOResult FileInputToImageKey(string filename, long[] image_key, long segment_key, HInputHandlerOptions options) {
    HFileIOResult ret = (HFileIOResult) ((GetType() == typeof(HInputHandler)) ? HCSMVOPINVOKE.HInputHandler_FileInputToImageKey__SWIG_0(swigCPtr, filename, image_key, segment_key, HInputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HInputHandler_FileInputToImageKeySwigExplicitHInputHandler__SWIG_0(swigCPtr, filename, image_key, segment_key, HInputHandlerOptions.getCPtr(options))); 
    return ret;
  }

  public virtual string GetInputTypesString() {
    string ret = HCSMVOPINVOKE.HInputHandler_GetInputTypesString(swigCPtr);
    return ret;
  }

  public string GetInputProgress() {
    // PtrToStringUni reads a null-terminated UTF-16 string and gives null for a zero pointer.
    string ret = Marshal.PtrToStringUni(HCSMVOPINVOKE.HInputHandler_GetInputProgress(swigCPtr));
    return ret;
  }

  public float GetInputPercentProgress() {
    float ret = HCSMVOPINVOKE.HInputHandler_GetInputPercentProgress(swigCPtr);
    return ret;
  }

  public string GetInputInformation() {
    string ret = Marshal.PtrToStringUni(HCSMVOPINVOKE.HInputHandler_GetInputInformation(swigCPtr));
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with cMemoryOwn false, and null is returned when the native call
  /// gives a zero pointer.
  /// </summary>
  public HIONoticeCallback SetInputProgressNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HInputHandler_SetInputProgressNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public HIOPercentNoticeCallback SetInputPercentProgressNoticeCallback(HIOPercentNoticeCallback percent_notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HInputHandler_SetInputPercentProgressNoticeCallback(swigCPtr, HIOPercentNoticeCallback.getCPtr(percent_notice_callback));
    HIOPercentNoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIOPercentNoticeCallback(cPtr, false);
    return ret;
  }

  public HIONoticeCallback SetInputInformationNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HInputHandler_SetInputInformationNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public void ReportInputProgress(string progress) {
    HCSMVOPINVOKE.HInputHandler_ReportInputProgress__SWIG_0(swigCPtr, progress);
  }

  public void ReportInputPercentProgress(float percent_progress) {
    HCSMVOPINVOKE.HInputHandler_ReportInputPercentProgress(swigCPtr, percent_progress);
  }

  public void ReportInputInformation(string information) {
    HCSMVOPINVOKE.HInputHandler_ReportInputInformation__SWIG_0(swigCPtr, information);
  }

  public void SetModuleDirectory(string module_directory) {
    HCSMVOPINVOKE.HInputHandler_SetModuleDirectory__SWIG_0(swigCPtr, module_directory);
  }

  /// <summary>
  /// The overload with no arguments calls a separate native entry, __SWIG_2.
  /// </summary>
  protected void SetStartingInput(string filename) {
    HCSMVOPINVOKE.HInputHandler_SetStartingInput__SWIG_0(swigCPtr, filename);
  }

  protected void SetStartingInput() {
    HCSMVOPINVOKE.HInputHandler_SetStartingInput__SWIG_2(swigCPtr);
  }

  protected void SetFinishedInput() {
    HCSMVOPINVOKE.HInputHandler_SetFinishedInput(swigCPtr);
  }

  protected void SetInputOps(uint ops) {
    HCSMVOPINVOKE.HInputHandler_SetInputOps(swigCPtr, ops);
  }

  /// <summary>
  /// Each get and set calls into native code, so no value is cached here.
  /// </summary>
  protected uint m_InputOps {
    set {
      HCSMVOPINVOKE.HInputHandler_m_InputOps_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HInputHandler_m_InputOps_get(swigCPtr);
      return ret;
    } 
  }

  protected string m_module_directory {
    set {
      HCSMVOPINVOKE.HInputHandler_m_module_directory_set(swigCPtr, value);
    } 
    get {
      string ret = Marshal.PtrToStringUni(HCSMVOPINVOKE.HInputHandler_m_module_directory_get(swigCPtr));
      return ret;
    } 
  }

  private void SwigDirectorConnect() {
    // Only an overridden method gets a delegate. For the rest the field stays null and that null
    // is passed to director_connect.
    if (SwigDerivedClassHasMethod("GetInputName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHInputHandler_0(SwigDirectorGetInputName);
    if (SwigDerivedClassHasMethod("RegisterInputHandlerTypes", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHInputHandler_1(SwigDirectorRegisterInputHandlerTypes);
    if (SwigDerivedClassHasMethod("GetInputStyle", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHInputHandler_2(SwigDirectorGetInputStyle);
    // FileInputByKey is checked twice with identical managed parameter types. An override
    // therefore sets both delegate 3, which takes a string filename, and delegate 4, which takes a
    // raw pointer.
    if (SwigDerivedClassHasMethod("FileInputByKey", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHInputHandler_3(SwigDirectorFileInputByKey__SWIG_0);
    if (SwigDerivedClassHasMethod("FileInputByKey", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHInputHandler_4(SwigDirectorFileInputByKey__SWIG_1);
    if (SwigDerivedClassHasMethod("FileInputToImageKey", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHInputHandler_5(SwigDirectorFileInputToImageKey__SWIG_0);
    if (SwigDerivedClassHasMethod("FileInputToImageKey", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHInputHandler_6(SwigDirectorFileInputToImageKey__SWIG_1);
    if (SwigDerivedClassHasMethod("GetInputTypesString", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHInputHandler_7(SwigDirectorGetInputTypesString);
    // All eight fields are passed in order, and the position of each delegate is what tells the
    // native side which method it stands for.
    HCSMVOPINVOKE.HInputHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods for one with exactly these parameter types.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the most derived class that declares the method. For example, a subclass
    // that overrides GetInputName gives that subclass, and IsSubclassOf returns true. Without an
    // override it gives HInputHandler, and IsSubclassOf returns false for the class itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HInputHandler));
    return hasDerivedMethod;
  }

  private string SwigDirectorGetInputName() {
    return GetInputName();
  }

  private void SwigDirectorRegisterInputHandlerTypes() {
    RegisterInputHandlerTypes();
  }

  private int SwigDirectorGetInputStyle() {
    return (int)GetInputStyle();
  }

  private int SwigDirectorFileInputByKey__SWIG_0(string filename, long key, IntPtr options) {
    // A zero options pointer becomes null. Otherwise the options are wrapped without ownership, so
    // disposing the wrapper does not delete the native options.
    return (int)FileInputByKey(filename, key, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private int SwigDirectorFileInputByKey__SWIG_1(IntPtr filename, long key, IntPtr options) {
    // The filename arrives as a UTF-16 pointer and is converted before the virtual call.
    return (int)FileInputByKey(Marshal.PtrToStringUni(filename), key, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private int SwigDirectorFileInputToImageKey__SWIG_0(string filename, long[] image_key, long segment_key, IntPtr options) {
    return (int)FileInputToImageKey(filename, image_key, segment_key, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private int SwigDirectorFileInputToImageKey__SWIG_1(IntPtr filename, long[] image_key, long segment_key, IntPtr options) {
    return (int)FileInputToImageKey(Marshal.PtrToStringUni(filename), image_key, segment_key, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private string SwigDirectorGetInputTypesString() {
    return GetInputTypesString();
  }

  public delegate string SwigDelegateHInputHandler_0();
  public delegate void SwigDelegateHInputHandler_1();
  public delegate int SwigDelegateHInputHandler_2();
  public delegate int SwigDelegateHInputHandler_3(string filename, long key, IntPtr options);
  public delegate int SwigDelegateHInputHandler_4(IntPtr filename, long key, IntPtr options);
  public delegate int SwigDelegateHInputHandler_5(string filename, long[] image_key, long segment_key, IntPtr options);
  public delegate int SwigDelegateHInputHandler_6(IntPtr filename, long[] image_key, long segment_key, IntPtr options);
  public delegate string SwigDelegateHInputHandler_7();

  /// <summary>
  /// Keeping the delegates in fields keeps them reachable for as long as this object is.
  /// </summary>
  private SwigDelegateHInputHandler_0 swigDelegate0;
  private SwigDelegateHInputHandler_1 swigDelegate1;
  private SwigDelegateHInputHandler_2 swigDelegate2;
  private SwigDelegateHInputHandler_3 swigDelegate3;
  private SwigDelegateHInputHandler_4 swigDelegate4;
  private SwigDelegateHInputHandler_5 swigDelegate5;
  private SwigDelegateHInputHandler_6 swigDelegate6;
  private SwigDelegateHInputHandler_7 swigDelegate7;

  /// <summary>
  /// These parameter-type arrays are matched against subclass overrides. Entries 3 and 4, and
  /// entries 5 and 6, are identical pairs.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(long), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(long), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string), typeof(long[]), typeof(long), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string), typeof(long[]), typeof(long), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
}
