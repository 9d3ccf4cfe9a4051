/*
 * Wraps a native absolute-window object behind a HandleRef, and most members simply forward to
 * entry points on HCSMVOPINVOKE. The public overloaded constructors create a new native object and
 * make this wrapper its owner. The raw-pointer constructor wraps an existing pointer with whatever
 * ownership the caller chooses. Dispose, called directly or from the finalizer, deletes the native
 * object only when owned, then zeroes the handle so later calls pass a zero pointer. Static
 * members act on an HBaseView instead of an instance, and enum arguments cross to native code as
 * int.
 */
using System;
using System.Runtime.InteropServices;

public class HAbsoluteWindow : IDisposable {
  /// <summary>
  /// The HandleRef names this wrapper as its owner, so the GC keeps the wrapper alive while a
  /// native call that uses the handle is running; Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; Dispose clears it before deleting, so a
  /// repeated Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, while every
  /// other public constructor passes true.
  /// </summary>
  public HAbsoluteWindow(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle; a null wrapper maps to a zero-pointer handle instead of
  /// throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HAbsoluteWindow obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets ownership change after construction, e.g. false when native code will delete the object,
  /// so Dispose then only clears the handle.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }
  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it still deletes
  /// an owned native object.
  /// </summary>
  ~HAbsoluteWindow() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes Dispose calls made on different threads against the same wrapper.
    lock(this) {
      // A zero handle means already disposed or wrapping a null pointer, so there is nothing to
      // delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HAbsoluteWindow(swigCPtr);
        }
        // Cleared whether or not owned, so a non-owning wrapper also stops referring to the native
        // object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when the handle was already zero, so after any Dispose the finalizer will not
      // run.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The constructor overloads drop trailing parameters one at a time, from sb down to only view
  /// and key, and each uses its own native entry point; values for omitted parameters are supplied
  /// natively, and each new wrapper owns its object.
  /// </summary>
  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type, bool sb) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_0(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type, sb), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_1(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_2(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_3(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_4(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_5(HBaseView.getCPtr(view), key, xpos, ypos, width, height), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_6(HBaseView.getCPtr(view), key), true) {
  }

  public void DecipherOptions() {
    HCSMVOPINVOKE.HAbsoluteWindow_DecipherOptions(swigCPtr);
  }

  /// <summary>
  /// outvalue is a caller-allocated float array handed to native code as a buffer, so a result
  /// written there is visible afterwards; wt travels as its int value.
  /// </summary>
  public void AdjustX(float invalue, AbsoluteWindowType wt, float[] outvalue) {
    HCSMVOPINVOKE.HAbsoluteWindow_AdjustX(swigCPtr, invalue, (int)wt, outvalue);
  }

  public void AdjustY(float invalue, AbsoluteWindowType wt, float[] outvalue) {
    HCSMVOPINVOKE.HAbsoluteWindow_AdjustY(swigCPtr, invalue, (int)wt, outvalue);
  }

  /// <summary>
  /// Returns the native bool unchanged.
  /// </summary>
  public bool Adjust() {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_Adjust(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static: passes only the view's pointer, so it acts on the view rather than on any one window
  /// wrapper.
  /// </summary>
  public static void AdjustAll(HBaseView view) {
    HCSMVOPINVOKE.HAbsoluteWindow_AdjustAll(HBaseView.getCPtr(view));
  }

  /// <summary>
  /// The SetWindow overloads drop trailing parameters one at a time down to the four floats; each
  /// passes the view's pointer and returns the native bool.
  /// </summary>
  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type, bool sb) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_0(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type, sb);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_1(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_2(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_3(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_4(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_5(HBaseView.getCPtr(view), xpos, ypos, width, height);
    return ret;
  }

  /// <summary>
  /// Instance form tests against this object's handle; the static overload below tests through the
  /// view instead.
  /// </summary>
  public bool IsPositionInWindow(float x, float y) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_IsPositionInWindow__SWIG_0(swigCPtr, x, y);
    return ret;
  }

  public static bool IsPositionInWindow(HBaseView view, float x, float y) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_IsPositionInWindow__SWIG_1(HBaseView.getCPtr(view), x, y);
    return ret;
  }

  /// <summary>
  /// xout and yout are separate caller-allocated arrays, one per coordinate; this static form goes
  /// through the view, the instance form below through this object.
  /// </summary>
  public static void CalculateLocalWindowPos(HBaseView view, float x, float y, float[] xout, float[] yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateLocalWindowPos__SWIG_0(HBaseView.getCPtr(view), x, y, xout, yout);
  }

  public void CalculateLocalWindowPos(float x, float y, float[] xout, float[] yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateLocalWindowPos__SWIG_1(swigCPtr, x, y, xout, yout);
  }

  /// <summary>
  /// Same pairing as CalculateLocalWindowPos: static form uses the view, instance form this
  /// object's handle.
  /// </summary>
  public static void CalculateOuterWindowPos(HBaseView view, float x, float y, float[] xout, float[] yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateOuterWindowPos__SWIG_0(HBaseView.getCPtr(view), x, y, xout, yout);
  }

  public void CalculateOuterWindowPos(float x, float y, float[] xout, float[] yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateOuterWindowPos__SWIG_1(swigCPtr, x, y, xout, yout);
  }

  /// <summary>
  /// Setter stores only the view's pointer (zero for null), so this wrapper holds no reference to
  /// the managed HBaseView passed in.
  /// </summary>
  public HBaseView m_pView {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_pView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HAbsoluteWindow_m_pView_get(swigCPtr);
      // Each read builds a new non-owning HBaseView, so disposing it leaves the native view alive
      // and two reads give distinct wrapper objects; a zero pointer yields null.
      HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This and the properties below read or write the native object's field on every access; nothing
  /// is cached on the managed side.
  /// </summary>
  public float m_width {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_width_get(swigCPtr);
      return ret;
    } 
  }

  public float m_height {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_height_get(swigCPtr);
      return ret;
    } 
  }

  public float m_xpos {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_get(swigCPtr);
      return ret;
    } 
  }

  public float m_ypos {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Set casts the enum to int and get casts back, so a native value outside the enum's declared
  /// members still converts without error.
  /// </summary>
  public AbsoluteWindowType m_xpos_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_type_get(swigCPtr);
      return ret;
    } 
  }

  public AbsoluteWindowType m_ypos_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_type_get(swigCPtr);
      return ret;
    } 
  }

  public AbsoluteWindowType m_width_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_width_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_width_type_get(swigCPtr);
      return ret;
    } 
  }

  public AbsoluteWindowType m_height_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_height_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_height_type_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bShowBackground {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_bShowBackground_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HAbsoluteWindow_m_bShowBackground_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The key crosses the boundary as a 64-bit long in both directions.
  /// </summary>
  public long m_key {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HAbsoluteWindow_m_key_get(swigCPtr);
      return ret;
    } 
  }

}
