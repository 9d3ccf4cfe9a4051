/*
 * Wraps a native HDB object behind a HandleRef and exposes its static native settings and shared
 * managers through HCSMVOPINVOKE calls. An instance holds the native pointer plus an ownership
 * flag. Dispose deletes the native object only when that flag is set, then zeroes the handle. The
 * parameterless constructor creates and owns a native object, then registers a callback so native
 * code can reach an Init override in a C# subclass. The static getters wrap returned pointers
 * without ownership, so disposing those wrappers never deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class HDB : IDisposable {
  /// <summary>
  /// Its wrapper is this object, which keeps the managed wrapper alive during native calls. It
  /// becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn true only if this wrapper should delete it
  /// on Dispose.
  /// </summary>
  public HDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so callers can pass a null wrapper straight to native code.
  /// </summary>
  public static HandleRef getCPtr(HDB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changing this after construction decides whether a later Dispose or the finalizer deletes the
  /// native object.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Deletes the native object during garbage collection if user code never called Dispose.
  /// </summary>
  ~HDB() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // Locking on this serializes an explicit Dispose with the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a second Dispose cannot delete the same native
          // object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper is never finalized
      // again.
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Owns the new native object. SwigDirectorConnect needs swigCPtr, and the chained constructor
  /// has already set it.
  /// </summary>
  public HDB() : this(HCSMVOPINVOKE.new_HDB(), true) {
    SwigDirectorConnect();
  }

  public virtual void Init() {
    // For the exact type HDB, this calls the native Init. For a subclass, it calls the explicit
    // entry, so base.Init inside an override reaches the native version and is not sent back to
    // the override.
    if (this.GetType() == typeof(HDB)) HCSMVOPINVOKE.HDB_Init(swigCPtr); else HCSMVOPINVOKE.HDB_InitSwigExplicitHDB(swigCPtr);
  }

  public static HDB GetHDB() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHDB();
    // The wrapper does not own the object, so disposing it leaves the native object alive. The
    // result is null when the native call returns zero.
    HDB ret = (cPtr == IntPtr.Zero) ? null : new HDB(cPtr, false);
    return ret;
  }

  public static void IncrementInstanceCount() {
    HCSMVOPINVOKE.HDB_IncrementInstanceCount();
  }

  public static void DecrementInstanceCount() {
    HCSMVOPINVOKE.HDB_DecrementInstanceCount();
  }

  public static void SetInstanceBase(string s) {
    HCSMVOPINVOKE.HDB_SetInstanceBase(s);
  }

  public static string GetInstanceBase() {
    string ret = HCSMVOPINVOKE.HDB_GetInstanceBase();
    return ret;
  }

  public static void SetDriverType(string s) {
    HCSMVOPINVOKE.HDB_SetDriverType(s);
  }

  public static string GetDriverType() {
    string ret = HCSMVOPINVOKE.HDB_GetDriverType();
    return ret;
  }

  public static bool GetCleanInclude() {
    bool ret = HCSMVOPINVOKE.HDB_GetCleanInclude();
    return ret;
  }

  public static void SetCleanInclude(bool value) {
    HCSMVOPINVOKE.HDB_SetCleanInclude(value);
  }

  public static int GetInstanceCount() {
    int ret = HCSMVOPINVOKE.HDB_GetInstanceCount();
    return ret;
  }

  public static int GetUniqueID() {
    int ret = HCSMVOPINVOKE.HDB_GetUniqueID();
    return ret;
  }

  public static void SetInstanceCount(int count) {
    HCSMVOPINVOKE.HDB_SetInstanceCount(count);
  }

  public static HImManager GetHImManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHImManager();
    HImManager ret = (cPtr == IntPtr.Zero) ? null : new HImManager(cPtr, false);
    return ret;
  }

  public static HImManager SetHImManager(HImManager manager) {
    // Whatever pointer the native call returns is wrapped without ownership. The passed manager
    // keeps its own ownership flag.
    IntPtr cPtr = HCSMVOPINVOKE.HDB_SetHImManager(HImManager.getCPtr(manager));
    HImManager ret = (cPtr == IntPtr.Zero) ? null : new HImManager(cPtr, false);
    return ret;
  }

  public static HIOManager GetHIOManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHIOManager();
    HIOManager ret = (cPtr == IntPtr.Zero) ? null : new HIOManager(cPtr, false);
    return ret;
  }

  public static HIOManager SetHIOManager(HIOManager manager) {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_SetHIOManager(HIOManager.getCPtr(manager));
    HIOManager ret = (cPtr == IntPtr.Zero) ? null : new HIOManager(cPtr, false);
    return ret;
  }

  public static HMaterialLibrary GetMaterialLibrary() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetMaterialLibrary();
    HMaterialLibrary ret = (cPtr == IntPtr.Zero) ? null : new HMaterialLibrary(cPtr, false);
    return ret;
  }

  public static void SetMaterialLibrary(HMaterialLibrary library) {
    HCSMVOPINVOKE.HDB_SetMaterialLibrary(HMaterialLibrary.getCPtr(library));
  }

  public static HTManager GetHTManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHTManager();
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }

  public static HTManager SetHTManager(HTManager manager) {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_SetHTManager(HTManager.getCPtr(manager));
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }

  public static long GetUniqueIncludeKey() {
    long ret = HCSMVOPINVOKE.HDB_GetUniqueIncludeKey();
    return ret;
  }

  public static uint GetNextCookie() {
    uint ret = HCSMVOPINVOKE.HDB_GetNextCookie();
    return ret;
  }

  /// <summary>
  /// Each ReportError overload calls its own native entry point, passing only the arguments given.
  /// </summary>
  public static void ReportError(string message, int severity, int category, int specific) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_0(message, severity, category, specific);
  }

  public static void ReportError(string message, int severity, int category) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_1(message, severity, category);
  }

  public static void ReportError(string message, int severity) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_2(message, severity);
  }

  public static void ReportError(string message) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_3(message);
  }

  public static void EnableErrorManager() {
    HCSMVOPINVOKE.HDB_EnableErrorManager();
  }

  public static void DisableErrorManager() {
    HCSMVOPINVOKE.HDB_DisableErrorManager();
  }

  public static void SetOwnsSystem(bool owns) {
    HCSMVOPINVOKE.HDB_SetOwnsSystem(owns);
  }

  public static bool GetOwnsSystem() {
    bool ret = HCSMVOPINVOKE.HDB_GetOwnsSystem();
    return ret;
  }

  public static void SetIsolatedDrivers(bool isolated) {
    HCSMVOPINVOKE.HDB_SetIsolatedDrivers(isolated);
  }

  public static bool GetIsolatedDrivers() {
    bool ret = HCSMVOPINVOKE.HDB_GetIsolatedDrivers();
    return ret;
  }

  /// <summary>
  /// Lock and UnLock are separate calls with no scope here, so the caller must match each Lock with
  /// an UnLock.
  /// </summary>
  public static void Lock() {
    HCSMVOPINVOKE.HDB_Lock();
  }

  public static void UnLock() {
    HCSMVOPINVOKE.HDB_UnLock();
  }

  public static bool GetPublishExchangeLicenseSet() {
    bool ret = HCSMVOPINVOKE.HDB_GetPublishExchangeLicenseSet();
    return ret;
  }

  public static void SetPublishExchangeLicenseSet(bool isSet) {
    HCSMVOPINVOKE.HDB_SetPublishExchangeLicenseSet(isSet);
  }

  /// <summary>
  /// A delegate is created only when a subclass overrides Init. Otherwise swigDelegate0 stays null
  /// and is passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHDB_0(SwigDirectorInit);
    HCSMVOPINVOKE.HDB_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the public or non-public instance Init with the given parameters on the runtime type.
    // For a subclass that overrides Init, DeclaringType is that subclass and the check is true.
    // For a plain HDB, DeclaringType is HDB and the check is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HDB));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through the delegate. It forwards to the virtual Init, so the subclass
  /// override runs.
  /// </summary>
  private void SwigDirectorInit() {
    Init();
  }

  public delegate void SwigDelegateHDB_0();

  /// <summary>
  /// Stored in a field so the delegate stays reachable while native code holds it.
  /// </summary>
  private SwigDelegateHDB_0 swigDelegate0;

  /// <summary>
  /// The empty parameter list selects the parameterless Init in the reflection lookup.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
}
