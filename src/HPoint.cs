/*
 * Wraps a native point with float x, y and z. Every property access and method call goes through
 * HCSMVOPINVOKE, so nothing is cached on the managed side. Every public constructor creates a
 * native object that this wrapper owns, while the pointer constructor leaves ownership to the
 * caller's flag.
 */
using System;
using System.Runtime.InteropServices;

public class HPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HPoint() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared and the handle zeroed inside the lock, so the finalizer's later
  /// call deletes nothing a second time.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads and writes the native field directly. Setting x and then reading it makes two native
  /// calls.
  /// </summary>
  public float x {
    set {
      HCSMVOPINVOKE.HPoint_x_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPoint_x_get(swigCPtr);
      return ret;
    } 
  }

  public float y {
    set {
      HCSMVOPINVOKE.HPoint_y_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPoint_y_get(swigCPtr);
      return ret;
    } 
  }

  public float z {
    set {
      HCSMVOPINVOKE.HPoint_z_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPoint_z_get(swigCPtr);
      return ret;
    } 
  }

  public HPoint() : this(HCSMVOPINVOKE.new_HPoint__SWIG_0(), true) {
  }

  public HPoint(float X, float Y, float Z) : this(HCSMVOPINVOKE.new_HPoint__SWIG_1(X, Y, Z), true) {
  }

  /// <summary>
  /// Takes only X and Y. Z is left to the native two-argument constructor.
  /// </summary>
  public HPoint(float X, float Y) : this(HCSMVOPINVOKE.new_HPoint__SWIG_2(X, Y), true) {
  }

  /// <summary>
  /// A null p is passed as a zero handle from getCPtr.
  /// </summary>
  public HPoint(HPoint p) : this(HCSMVOPINVOKE.new_HPoint__SWIG_3(HPoint.getCPtr(p)), true) {
  }

  public void Set(float X, float Y, float Z) {
    HCSMVOPINVOKE.HPoint_Set__SWIG_0(swigCPtr, X, Y, Z);
  }

  public void Set(float X, float Y) {
    HCSMVOPINVOKE.HPoint_Set__SWIG_1(swigCPtr, X, Y);
  }

  public void Set(HPoint p) {
    HCSMVOPINVOKE.HPoint_Set__SWIG_2(swigCPtr, HPoint.getCPtr(p));
  }

  public void Add(float X, float Y, float Z) {
    HCSMVOPINVOKE.HPoint_Add__SWIG_0(swigCPtr, X, Y, Z);
  }

  public void Add(float X, float Y) {
    HCSMVOPINVOKE.HPoint_Add__SWIG_1(swigCPtr, X, Y);
  }

  /// <summary>
  /// epsi is the tolerance given to native code. The overload without it uses a separate native
  /// entry.
  /// </summary>
  public bool Equal(HPoint p, float epsi) {
    bool ret = HCSMVOPINVOKE.HPoint_Equal__SWIG_0(swigCPtr, HPoint.getCPtr(p), epsi);
    return ret;
  }

  public bool Equal(HPoint p) {
    bool ret = HCSMVOPINVOKE.HPoint_Equal__SWIG_1(swigCPtr, HPoint.getCPtr(p));
    return ret;
  }
}
