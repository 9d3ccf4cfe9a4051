/*
 * Adds an alpha byte to a native RGB pixel. Both constructors create a native pixel owned by this
 * wrapper, the base gets the pointer from HPixelRGBAUpcast, and the two a overloads read or write
 * alpha through this class's own pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An HPixelRGB with an alpha channel. The base reads and writes the colour channels through the
/// upcast pointer.
/// </summary>
public class HPixelRGBA : HPixelRGB {
  private HandleRef swigCPtr;

  public HPixelRGBA(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HPixelRGBAUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPixelRGBA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HPixelRGBA() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited, not declared here; it reads false by the time
        // base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPixelRGBA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HPixelRGBA(byte R, byte G, byte B, byte A) : this(HCSMVOPINVOKE.new_HPixelRGBA__SWIG_0(R, G, B, A), true) {
  }

  public HPixelRGBA() : this(HCSMVOPINVOKE.new_HPixelRGBA__SWIG_1(), true) {
  }

  public byte a() {
    byte ret = HCSMVOPINVOKE.HPixelRGBA_a__SWIG_0(swigCPtr);
    return ret;
  }

  public void a(byte A) {
    HCSMVOPINVOKE.HPixelRGBA_a__SWIG_1(swigCPtr, A);
  }
}
