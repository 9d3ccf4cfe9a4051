/*
 * Opaque carrier for a native legend-entry-type pointer, with no operations and no Dispose, so it
 * never frees the pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HGraphLegendEntryType {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; only the pointer is stored.
  /// </summary>
  public SWIGTYPE_p_HGraphLegendEntryType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses an instance that holds a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_HGraphLegendEntryType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HGraphLegendEntryType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
