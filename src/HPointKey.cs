/*
 * Wraps a native point-key object as a subclass of HPoint. The pointer is converted by
 * HPointKeyUpcast for the base wrapper, while the unconverted pointer is kept here. Dispose
 * deletes through delete_HPointKey when owned, clearing the inherited ownership flag before
 * calling base Dispose.
 */
using System;
using System.Runtime.InteropServices;
public class HPointKey : HPoint {
  /// <summary>
  /// Separate from the base class's pointer; holds the unconverted pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, this class the original.
  /// </summary>
  public HPointKey(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HPointKeyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPointKey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HPointKey() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPointKey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HPointKey() : this(HCSMVOPINVOKE.new_HPointKey__SWIG_0(), true) {
  }

  public HPointKey(float X, float Y, float Z) : this(HCSMVOPINVOKE.new_HPointKey__SWIG_1(X, Y, Z), true) {
  }

  public HPointKey(float X, float Y) : this(HCSMVOPINVOKE.new_HPointKey__SWIG_2(X, Y), true) {
  }

  public HPointKey(HPoint p) : this(HCSMVOPINVOKE.new_HPointKey__SWIG_3(HPoint.getCPtr(p)), true) {
  }

}
