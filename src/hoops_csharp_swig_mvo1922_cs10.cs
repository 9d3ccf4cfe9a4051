/*
 * Managed wrapper classes that each hold a native pointer in a HandleRef and forward every call to
 * HCSMVOPINVOKE, passing that handle as the first argument of instance calls. Wrappers hand each
 * other's native pointers across through their static getCPtr, which turns a null wrapper into a
 * zero pointer. The three IDisposable classes track whether they own the native object and delete
 * it at most once, from Dispose or the finalizer. The two pointer-only classes just carry an
 * address and never free anything. Several calls check HCSMVOPINVOKE.SWIGPendingException right
 * after the native call so a recorded native error surfaces as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque carrier for a native pointer-to-pointer value; it has no ownership flag and no Dispose,
/// so wrapping an address never frees it.
/// </summary>
public class SWIGTYPE_p_p_HConstFRSimpType {
  /// <summary>
  /// The HandleRef ties the wrapper to the pointer so the wrapper stays reachable for the length of
  /// any P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is accepted but not read; the wrapper records only the pointer.
  /// </summary>
  public SWIGTYPE_p_p_HConstFRSimpType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves a zero handle for subclasses that set no pointer; getCPtr on such an object yields a
  /// zero pointer just as a null reference does.
  /// </summary>
  protected SWIGTYPE_p_p_HConstFRSimpType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Callers pass null to mean "no object": the result is a HandleRef with a zero handle and no
  /// wrapper, so the native side sees a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_p_HConstFRSimpType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pointer-only pattern as the class above, for a different native type; it owns nothing and
/// is never disposed.
/// </summary>
public class SWIGTYPE_p_HBhvSensor {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HBhvSensor(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HBhvSensor() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code receiving this value gets a null pointer rather
  /// than a managed error.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_HBhvSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Owning wrapper for a native annotation object; almost every member forwards straight to
/// HCSMVOPINVOKE, with this instance's handle as the first argument for instance calls.
/// </summary>
public class HUtilityAnnotation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for wrappers around pointers that
  /// something else frees.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who frees cPtr: pass true only when no other wrapper or native owner will
  /// delete the same pointer, or it is deleted twice.
  /// </summary>
  public HUtilityAnnotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUtilityAnnotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Call with false after handing the native object to an owner on the native side, so a later
  /// Dispose or finalizer leaves it alone.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an owned native object is freed even if the caller never
  /// disposes; Dispose suppresses this once it has run.
  /// </summary>
  ~HUtilityAnnotation() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises an explicit Dispose against the finalizer thread; zeroing the handle
  /// afterwards makes any second call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if deletion fails no later Dispose
          // tries to delete the same pointer again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityAnnotation(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls through this wrapper
        // pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The default constructor creates a new native object and takes ownership of it.
  /// </summary>
  public HUtilityAnnotation() : this(HCSMVOPINVOKE.new_HUtilityAnnotation(), true) {
  }

  /// <summary>
  /// char and ushort are both 16-bit, so overload choice follows the argument's static type: a char
  /// value binds here, a ushort variable binds to the next overload.
  /// </summary>
  public virtual void AddChar(char the_char) {
    HCSMVOPINVOKE.HUtilityAnnotation_AddChar__SWIG_0(swigCPtr, the_char);
  }

  public virtual void AddChar(ushort the_char) {
    HCSMVOPINVOKE.HUtilityAnnotation_AddChar__SWIG_1(swigCPtr, the_char);
  }

  public virtual long GetBackgroundSegmentKey() {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_GetBackgroundSegmentKey(swigCPtr);
    return ret;
  }

  public virtual long GetKey() {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_GetKey__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static overload taking a key instead of an instance; it calls a separate native entry point
  /// and does not use any wrapper's handle.
  /// </summary>
  public static long GetKey(long arg0) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_GetKey__SWIG_1(arg0);
    return ret;
  }

  /// <summary>
  /// Both arguments act as output buffers filled by the native call; nothing here sizes text, so
  /// the caller gives the StringBuilder enough capacity and a length array of at least one element.
  /// </summary>
  public virtual void GetText(System.Text.StringBuilder text, int[] length) {
    HCSMVOPINVOKE.HUtilityAnnotation_GetText(swigCPtr, text, length);
  }

  public virtual int GetTextLength() {
    int ret = HCSMVOPINVOKE.HUtilityAnnotation_GetTextLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Output form of the text as 16-bit units; as with GetText, the caller supplies both arrays at a
  /// suitable size.
  /// </summary>
  public virtual void GetTextWithEncoding(ushort[] text, int[] length) {
    HCSMVOPINVOKE.HUtilityAnnotation_GetTextWithEncoding(swigCPtr, text, length);
  }

  public virtual string GetHType() {
    string ret = HCSMVOPINVOKE.HUtilityAnnotation_GetHType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each Insert overload drops trailing arguments and calls its own native entry point; none
  /// forwards to a longer overload or supplies values for the omitted ones here.
  /// </summary>
  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    // Passing a null target, position or pView sends a zero pointer to the native side through
    // getCPtr.
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_3(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_4(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_5(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// The string-taking overloads mirror the HPoint-only set above, with the text placed first; the
  /// native marshaller converts the string on each call.
  /// </summary>
  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_6(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_7(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_8(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_9(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_10(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_11(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Variant taking text as an array of 16-bit units instead of a string, with the same six
  /// trailing-argument forms as Insert.
  /// </summary>
  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_0(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_1(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_2(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_3(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_4(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_5(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Static checks on a raw key; they need no annotation instance and use no handle.
  /// </summary>
  public static bool IsAnnotation(long key) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_IsAnnotation(key);
    return ret;
  }

  public static bool IsNote(long noteskey) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_IsNote(noteskey);
    return ret;
  }

  /// <summary>
  /// Static call that takes the view's pointer; the shorter overload omits seg_key and calls a
  /// separate entry point.
  /// </summary>
  public static void ChangeAllFonts(HBaseView view, string font, long seg_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_ChangeAllFonts__SWIG_0(HBaseView.getCPtr(view), font, seg_key);
  }

  public static void ChangeAllFonts(HBaseView view, string font) {
    HCSMVOPINVOKE.HUtilityAnnotation_ChangeAllFonts__SWIG_1(HBaseView.getCPtr(view), font);
  }

  /// <summary>
  /// After the native call, any exception the native side recorded is taken from
  /// SWIGPendingException and thrown here, so the check must come right after the call.
  /// </summary>
  public virtual void MoveText(HPoint pos, HCamera camera) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_0(swigCPtr, HPoint.getCPtr(pos), HCamera.getCPtr(camera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint pos) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with tar also pass a target point; all four forms run the same pending-exception
  /// check.
  /// </summary>
  public virtual void MoveText(HPoint tar, HPoint pos, HCamera camera) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_2(swigCPtr, HPoint.getCPtr(tar), HPoint.getCPtr(pos), HCamera.getCPtr(camera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint tar, HPoint pos) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_3(swigCPtr, HPoint.getCPtr(tar), HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBackgroundType(int type) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetBackgroundType(swigCPtr, type);
  }

  public virtual void SetColor(string color) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetColor(swigCPtr, color);
  }

  public virtual void SetEdgeWeight(float weight) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetEdgeWeight(swigCPtr, weight);
  }

  /// <summary>
  /// Pixel extents are paired with the key of the view they refer to; UnSetExtents below has its
  /// own native entry point.
  /// </summary>
  public virtual void SetExtents(int xpixels, int ypixels, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetExtents(swigCPtr, xpixels, ypixels, view_key);
  }

  public virtual void SetFacePattern(string pattern) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetFacePattern(swigCPtr, pattern);
  }

  public virtual void SetLinePattern(string pattern) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetLinePattern(swigCPtr, pattern);
  }

  public virtual void SetLineWeight(float weight) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetLineWeight(swigCPtr, weight);
  }

  /// <summary>
  /// Two ways to name the view: by raw key or by wrapper, whose null becomes a zero pointer.
  /// </summary>
  public virtual void SetNote(long noteskey, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetNote__SWIG_0(swigCPtr, noteskey, view_key);
  }

  public virtual void SetNote(long noteskey, HBaseView pView) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetNote__SWIG_1(swigCPtr, noteskey, HBaseView.getCPtr(pView));
  }

  public virtual void SetOnTop(bool t) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetOnTop(swigCPtr, t);
  }

  public virtual bool GetOnTop() {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_GetOnTop(swigCPtr);
    return ret;
  }

  public virtual void SetText(string text) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetText(swigCPtr, text);
  }

  public virtual void SetTextFont(string font) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetTextFont(swigCPtr, font);
  }

  public virtual void SetTextWithEncoding(ushort[] text) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetTextWithEncoding(swigCPtr, text);
  }

  /// <summary>
  /// Same pending-exception check as MoveText follows this call.
  /// </summary>
  public virtual void ShowPosition(HPoint p) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowPosition__SWIG_0(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three coordinate arrays are handed over as they are, with no length check here; ShowTarget
  /// has the same array form.
  /// </summary>
  public virtual void ShowPosition(float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public virtual void ShowTarget(HPoint p) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowTarget__SWIG_0(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShowTarget(float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowTarget__SWIG_1(swigCPtr, x, y, z);
  }

  public virtual void UnSetExtents() {
    HCSMVOPINVOKE.HUtilityAnnotation_UnSetExtents(swigCPtr);
  }

  /// <summary>
  /// include_count travels with the array and is not checked against include_keys.Length here, so
  /// the caller keeps the two in agreement.
  /// </summary>
  public virtual void Resize(int include_count, long[] include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_Resize__SWIG_0(swigCPtr, include_count, include_keys, view_key);
  }

  /// <summary>
  /// Single-key form; the native entry point differs from the array form above.
  /// </summary>
  public virtual void Resize(long include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_Resize__SWIG_1(swigCPtr, include_keys, view_key);
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership set to true, so disposing or finalizing this
  /// HPoint deletes that native point.
  /// </summary>
  public virtual HPoint GetFacing() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtilityAnnotation_GetFacing(swigCPtr), true);
    return ret;
  }

  public virtual HPoint GetUp() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtilityAnnotation_GetUp(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static pass-through with raw IntPtr arguments; nothing here checks or converts signal_data or
  /// user_data.
  /// </summary>
  public static void WindowResizeCallback(int signal, IntPtr signal_data, IntPtr user_data) {
    HCSMVOPINVOKE.HUtilityAnnotation_WindowResizeCallback(signal, signal_data, user_data);
  }

  public static void recursive_resize(long seg_key, int include_count, long[] include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_recursive_resize(seg_key, include_count, include_keys, view_key);
  }

  /// <summary>
  /// The rendition and point wrappers are unwrapped through getCPtr, so null arguments arrive as
  /// zero pointers.
  /// </summary>
  public static void drawLineCallback(SWIGTYPE_p_HIC_Rendition rendition, int count, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawLineCallback(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), count, SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }

  public static void drawLineCallbackClip(SWIGTYPE_p_HIC_Rendition rendition, int count, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawLineCallbackClip(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), count, SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }

  public static void drawMarkerCallback(SWIGTYPE_p_HIC_Rendition rendition, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawMarkerCallback(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }

}
/// <summary>
/// Owning wrapper for a native client with an interval, a style, an optional tick function and
/// opaque user data; disposal follows the same once-only pattern as HUtilityAnnotation.
/// </summary>
public class HTClient : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HTClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HTClient() {
    Dispose();
  }

  /// <summary>
  /// Locked, once-only release: the ownership flag is cleared before deletion and the handle is
  /// zeroed afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HTClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The style enum crosses as an int; the tick function crosses as a raw pointer, and a null
  /// wrapper gives a zero pointer.
  /// </summary>
  public HTClient(float interval, HTCStyle style, SWIGTYPE_p_f_float_float_p_void__bool tick_function, IntPtr user_data) : this(HCSMVOPINVOKE.new_HTClient__SWIG_0(interval, (int)style, SWIGTYPE_p_f_float_float_p_void__bool.getCPtr(tick_function), user_data), true) {
  }

  public HTClient(float interval, HTCStyle style, SWIGTYPE_p_f_float_float_p_void__bool tick_function) : this(HCSMVOPINVOKE.new_HTClient__SWIG_1(interval, (int)style, SWIGTYPE_p_f_float_float_p_void__bool.getCPtr(tick_function)), true) {
  }

  public HTClient(float interval, HTCStyle style) : this(HCSMVOPINVOKE.new_HTClient__SWIG_2(interval, (int)style), true) {
  }

  /// <summary>
  /// Each shorter constructor calls a distinct native entry point; the omitted arguments get no
  /// values on the managed side.
  /// </summary>
  public HTClient(float interval) : this(HCSMVOPINVOKE.new_HTClient__SWIG_3(interval), true) {
  }

  public HTClient() : this(HCSMVOPINVOKE.new_HTClient__SWIG_4(), true) {
  }

  public virtual bool Tick(float request_time, float actual_time) {
    bool ret = HCSMVOPINVOKE.HTClient_Tick(swigCPtr, request_time, actual_time);
    return ret;
  }

  public void SetInterval(float interval) {
    HCSMVOPINVOKE.HTClient_SetInterval(swigCPtr, interval);
  }

  public float GetInterval() {
    float ret = HCSMVOPINVOKE.HTClient_GetInterval(swigCPtr);
    return ret;
  }

  public void SetStyle(HTCStyle style) {
    HCSMVOPINVOKE.HTClient_SetStyle(swigCPtr, (int)style);
  }

  /// <summary>
  /// The int from native code is cast straight back to HTCStyle; C# allows values that match no
  /// named member, so such a value comes back as an unnamed enum value.
  /// </summary>
  public HTCStyle GetStyle() {
    HTCStyle ret = (HTCStyle)HCSMVOPINVOKE.HTClient_GetStyle(swigCPtr);
    return ret;
  }

  public void SetNextRequest(float nr) {
    HCSMVOPINVOKE.HTClient_SetNextRequest(swigCPtr, nr);
  }

  public float GetNextRequest() {
    float ret = HCSMVOPINVOKE.HTClient_GetNextRequest(swigCPtr);
    return ret;
  }

  public int GetPriority() {
    int ret = HCSMVOPINVOKE.HTClient_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriorityLowest() {
    HCSMVOPINVOKE.HTClient_SetPriorityLowest(swigCPtr);
  }

  /// <summary>
  /// user_data is an opaque pointer stored and returned unchanged; nothing here keeps any managed
  /// object it may refer to alive.
  /// </summary>
  public void SetUserData(IntPtr user_data) {
    HCSMVOPINVOKE.HTClient_SetUserData(swigCPtr, user_data);
  }

  public IntPtr GetUserData() {
    IntPtr ret = HCSMVOPINVOKE.HTClient_GetUserData(swigCPtr);
    return ret;
  }

  public void SetTickFunction(SWIGTYPE_p_f_float_float_p_void__bool tick_function) {
    HCSMVOPINVOKE.HTClient_SetTickFunction(swigCPtr, SWIGTYPE_p_f_float_float_p_void__bool.getCPtr(tick_function));
  }

  /// <summary>
  /// A zero pointer comes back as null; otherwise the pointer is wrapped without taking ownership.
  /// </summary>
  public SWIGTYPE_p_f_float_float_p_void__bool GetTickFunction() {
    IntPtr cPtr = HCSMVOPINVOKE.HTClient_GetTickFunction(swigCPtr);
    SWIGTYPE_p_f_float_float_p_void__bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_float_float_p_void__bool(cPtr, false);
    return ret;
  }

}
/// <summary>
/// Owning wrapper for a native pixel with byte channels, read and written one channel at a time or
/// all together.
/// </summary>
public class HPixelRGB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HPixelRGB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPixelRGB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HPixelRGB() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPixelRGB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Constructors with fewer channels call separate native entry points; the omitted channels are
  /// not set here.
  /// </summary>
  public HPixelRGB(byte R, byte G, byte B) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_0(R, G, B), true) {
  }

  public HPixelRGB(byte R, byte G) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_1(R, G), true) {
  }

  public HPixelRGB(byte R) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_2(R), true) {
  }

  public HPixelRGB() : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_3(), true) {
  }

  /// <summary>
  /// Copy constructor: it passes the source's pointer, so a null p becomes a zero pointer, and any
  /// native exception recorded by the copy is thrown afterwards.
  /// </summary>
  public HPixelRGB(HPixelRGB p) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_4(HPixelRGB.getCPtr(p)), true) {
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// r, g and b each come as a getter with no arguments and a setter taking one byte, bound to
  /// separate native entry points.
  /// </summary>
  public byte r() {
    byte ret = HCSMVOPINVOKE.HPixelRGB_r__SWIG_0(swigCPtr);
    return ret;
  }

  public byte g() {
    byte ret = HCSMVOPINVOKE.HPixelRGB_g__SWIG_0(swigCPtr);
    return ret;
  }

  public byte b() {
    byte ret = HCSMVOPINVOKE.HPixelRGB_b__SWIG_0(swigCPtr);
    return ret;
  }

  public void r(byte R) {
    HCSMVOPINVOKE.HPixelRGB_r__SWIG_1(swigCPtr, R);
  }

  public void g(byte G) {
    HCSMVOPINVOKE.HPixelRGB_g__SWIG_1(swigCPtr, G);
  }

  public void b(byte B) {
    HCSMVOPINVOKE.HPixelRGB_b__SWIG_1(swigCPtr, B);
  }

  /// <summary>
  /// Sets all three channels in one native call instead of three.
  /// </summary>
  public void Set(byte R, byte G, byte B) {
    HCSMVOPINVOKE.HPixelRGB_Set(swigCPtr, R, G, B);
  }

  /// <summary>
  /// Float form of Set; how the floats become channel values is decided by the native call, not
  /// here.
  /// </summary>
  public void Setf(float R, float G, float B) {
    HCSMVOPINVOKE.HPixelRGB_Setf(swigCPtr, R, G, B);
  }

}
