/*
 * Wraps a native material library object behind a managed handle, forwarding every call to an
 * entry point in HCSMVOPINVOKE with the stored pointer as its first argument. The handle and an
 * ownership flag together decide whether Dispose or the finalizer frees the native object. The
 * parameterless constructor creates a fresh native instance and owns it. Material, environment,
 * tweakable, read/write flag and buffer-parsing calls all go through the same handle and keep no
 * managed state of their own, so each result reflects the native object at the moment of the call.
 */
namespace hoops_mvo1922_cs10 {
using System;
using System.Runtime.InteropServices;

public class HMaterialLibrary : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper. It becomes a zero handle after Dispose, and later calls
  /// still pass that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected, so derived wrappers can read or
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrapping the pointer in a HandleRef tied to this object keeps the wrapper reachable for the
  /// duration of each interop call that receives it. Pass cMemoryOwn false for a pointer whose
  /// lifetime is managed elsewhere, so that Dispose only forgets it.
  /// </summary>
  public HMaterialLibrary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing library to native code without a
  /// separate null check.
  /// </summary>
  public static HandleRef getCPtr(HMaterialLibrary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Turning this off before Dispose leaves the native object alive. Turning it on makes this
  /// wrapper responsible for deleting it.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HMaterialLibrary() {
    Dispose();
  }

  /// <summary>
  /// Locks on this to serialize concurrent disposal. The flag is cleared before the delete, so a
  /// repeat call cannot delete twice. The handle is then zeroed whether or not anything was
  /// deleted, so a second Dispose finds IntPtr.Zero and does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero  &&  swigCMemOwn) {
        swigCMemOwn = false;
        hoops_mvo1922_cs10.HCSMVOPINVOKE.delete_HMaterialLibrary(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so this wrapper frees the native
  /// instance it just created.
  /// </summary>
  public HMaterialLibrary() : this(hoops_mvo1922_cs10.HCSMVOPINVOKE.new_HMaterialLibrary(), true) {
  }

  /// <summary>
  /// Passes the directory string straight to the native call and returns its bool unchanged.
  /// </summary>
  public bool RegisterMaterials(string directory) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_RegisterMaterials__SWIG_0(swigCPtr, directory);
    return ret;
  }

  public bool ApplyStyles() {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_ApplyStyles(swigCPtr);
    return ret;
  }

  public string GetContainerSegment() {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetContainerSegment(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three GetMaterialList overloads map to three distinct native entry points. The
  /// StringBuilder is handed across as a writable buffer, and buffer_length is passed alongside it
  /// without being checked against the builder's capacity.
  /// </summary>
  public string GetMaterialList(System.Text.StringBuilder buffer, int buffer_length) {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetMaterialList__SWIG_0(swigCPtr, buffer, buffer_length);
    return ret;
  }

  public string GetMaterialList(System.Text.StringBuilder buffer) {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetMaterialList__SWIG_1(swigCPtr, buffer);
    return ret;
  }

  public string GetMaterialList() {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetMaterialList__SWIG_2(swigCPtr);
    return ret;
  }

  public bool IsValidMaterial(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_IsValidMaterial(swigCPtr, name);
    return ret;
  }

  public bool ApplyMaterial(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_ApplyMaterial(swigCPtr, name);
    return ret;
  }

  public bool ReloadMaterial(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_ReloadMaterial(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// new_material_name is a StringBuilder rather than a string, so the native call receives a
  /// writable buffer for the name.
  /// </summary>
  public bool CloneMaterial(string old_material_name, System.Text.StringBuilder new_material_name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_CloneMaterial(swigCPtr, old_material_name, new_material_name);
    return ret;
  }

  public bool RenameMaterial(string old_material_name, string new_material_name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_RenameMaterial(swigCPtr, old_material_name, new_material_name);
    return ret;
  }

  /// <summary>
  /// The count is passed as an int array, which the native call receives directly. The bool return
  /// is separate from it.
  /// </summary>
  public bool GetTweakablesCount(string material_name, int[] count) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetTweakablesCount(swigCPtr, material_name, count);
    return ret;
  }

  /// <summary>
  /// Both StringBuilder arguments are writable buffers handed to native code along with the index.
  /// </summary>
  public bool GetTweakableByIndex(string material_name, int index, System.Text.StringBuilder tweakable_name, System.Text.StringBuilder type) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetTweakableByIndex(swigCPtr, material_name, index, tweakable_name, type);
    return ret;
  }

  public bool GetTweakableByName(string material_name, string tweakable_name, int[] index, System.Text.StringBuilder type) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetTweakableByName(swigCPtr, material_name, tweakable_name, index, type);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged; the type string is not validated here.
  /// </summary>
  public int CountFromType(string type) {
    int ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_CountFromType(swigCPtr, type);
    return ret;
  }

  public bool GetTweakableDefaults(string material_name, int index, float[] vals) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetTweakableDefaults(swigCPtr, material_name, index, vals);
    return ret;
  }

  /// <summary>
  /// Each Tweak overload calls its own native entry point. This one takes the values as an array,
  /// and the others take one to four separate floats. For example, Tweak(name, 2, 1f, 0.5f) goes to
  /// the two-value entry point.
  /// </summary>
  public bool Tweak(string material_name, int index, float[] vals) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_0(swigCPtr, material_name, index, vals);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0, float val1, float val2, float val3) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_1(swigCPtr, material_name, index, val0, val1, val2, val3);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0, float val1, float val2) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_2(swigCPtr, material_name, index, val0, val1, val2);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0, float val1) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_3(swigCPtr, material_name, index, val0, val1);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_4(swigCPtr, material_name, index, val0);
    return ret;
  }

  /// <summary>
  /// Same three-overload pattern as GetMaterialList, each overload with its own native entry point.
  /// </summary>
  public string GetEnvironmentList(System.Text.StringBuilder buffer, int buffer_length) {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetEnvironmentList__SWIG_0(swigCPtr, buffer, buffer_length);
    return ret;
  }

  public string GetEnvironmentList(System.Text.StringBuilder buffer) {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetEnvironmentList__SWIG_1(swigCPtr, buffer);
    return ret;
  }

  public string GetEnvironmentList() {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetEnvironmentList__SWIG_2(swigCPtr);
    return ret;
  }

  public bool IsValidEnvironment(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_IsValidEnvironment(swigCPtr, name);
    return ret;
  }

  public bool SetEnvironment(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_SetEnvironment(swigCPtr, name);
    return ret;
  }

  public bool EnsureMaterialInitialized(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_EnsureMaterialInitialized(swigCPtr, name);
    return ret;
  }

  public bool EnsureEnvironmentInitialized(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_EnsureEnvironmentInitialized(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// segment_tree is a 64-bit key. list and list_size go to native code exactly as given.
  /// </summary>
  public bool FindReferencedMaterials(long segment_tree, System.Text.StringBuilder list, int list_size) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_FindReferencedMaterials(swigCPtr, segment_tree, list, list_size);
    return ret;
  }

  /// <summary>
  /// size is an int array passed through to the native call.
  /// </summary>
  public bool InitWrite(string list, int[] size) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_InitWrite(swigCPtr, list, size);
    return ret;
  }

  public bool InitRead(int version) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_InitRead(swigCPtr, version);
    return ret;
  }

  /// <summary>
  /// The native int result is cast to TK_Status without a range check, so a value with no named
  /// member still produces a TK_Status.
  /// </summary>
  public TK_Status ParseBuffer(string buffer, int size) {
    TK_Status ret = (TK_Status)hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_ParseBuffer(swigCPtr, buffer, size);
    return ret;
  }

  /// <summary>
  /// Same three-overload pattern as GetMaterialList.
  /// </summary>
  public string GetCurrentEnvironment(System.Text.StringBuilder buffer, int buffer_length) {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetCurrentEnvironment__SWIG_0(swigCPtr, buffer, buffer_length);
    return ret;
  }

  public string GetCurrentEnvironment(System.Text.StringBuilder buffer) {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetCurrentEnvironment__SWIG_1(swigCPtr, buffer);
    return ret;
  }

  public string GetCurrentEnvironment() {
    string ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetCurrentEnvironment__SWIG_2(swigCPtr);
    return ret;
  }

  public bool Compile(string name) {
    bool ret = hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_Compile(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// Flags cross the boundary as an int. The members are 1 and 2, so Prefer_Embedded |
  /// Prefer_Highest_Resolution gives 3, which is passed as 3 even though no member is named 3.
  /// </summary>
  public void SetReadFlags(HMaterialLibrary.Read_Flags flags) {
    hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_SetReadFlags(swigCPtr, (int)flags);
  }

  /// <summary>
  /// The native int is cast back without a check, so a result of 3 yields a Read_Flags value with
  /// no named member.
  /// </summary>
  public HMaterialLibrary.Read_Flags GetReadFlags() {
    HMaterialLibrary.Read_Flags ret = (HMaterialLibrary.Read_Flags)hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetReadFlags(swigCPtr);
    return ret;
  }

  public void SetWriteFlags(HMaterialLibrary.Write_Flags flags) {
    hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_SetWriteFlags(swigCPtr, (int)flags);
  }

  public HMaterialLibrary.Write_Flags GetWriteFlags() {
    HMaterialLibrary.Write_Flags ret = (HMaterialLibrary.Write_Flags)hoops_mvo1922_cs10.HCSMVOPINVOKE.HMaterialLibrary_GetWriteFlags(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The nonzero members use separate bits, so they can be OR-ed together, although the enum
  /// carries no Flags attribute.
  /// </summary>
  public enum Read_Flags {
    Read_Flags_Default = 0,
    Prefer_Embedded = 1,
    Prefer_Highest_Resolution = 2,
  }

  /// <summary>
  /// There is only one nonzero member, so casting to int for SetWriteFlags gives 0 or 1.
  /// </summary>
  public enum Write_Flags {
    Write_Flags_Default = 0,
    Embedded = 1,
  }

}

}
