/*
 * Wraps a native pie chart object and forwards every call to a matching HCSMVOPINVOKE entry point,
 * passing this wrapper's own pointer. The plot-segment constructor creates a new native chart that
 * this wrapper owns. The IntPtr constructor wraps an existing pointer and hands an upcast copy to
 * the HBaseGraph base. Dispose deletes the native chart only when owned, zeroes the pointer, and
 * then disposes the base. Getters with void results return their text through a caller-supplied
 * StringBuilder.
 */
using System;
using System.Runtime.InteropServices;

public class HPieChart : HBaseGraph {
  /// <summary>
  /// Pie-chart pointer, kept apart from the base class's upcast pointer so that pie-chart calls
  /// receive the derived address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer; when cMemoryOwn is true, Dispose later deletes the native
  /// chart.
  /// </summary>
  public HPieChart(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HPieChartUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPieChart obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owned chart that was never disposed is still
  /// deleted.
  /// </summary>
  ~HPieChart() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the delete call, so a repeated Dispose on the same
    // object cannot delete the chart twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPieChart(swigCPtr);
        }
        // Once the handle is zeroed, later Dispose calls skip the delete, and any further method
        // call passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs on every Dispose, even when the handle was already zero, so the base releases its own
      // handle too.
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native chart for the given segment key; passing true makes this wrapper
  /// responsible for deleting it.
  /// </summary>
  public HPieChart(long plot_seg) : this(HCSMVOPINVOKE.new_HPieChart(plot_seg), true) {
  }

  public override void SetPlotTitle(string title) {
    HCSMVOPINVOKE.HPieChart_SetPlotTitle(swigCPtr, title);
  }

  public override void SetPlotUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HPieChart_SetPlotUnicodeTitle(swigCPtr, title);
  }

  /// <summary>
  /// Returns the native slice id unchanged; the slice and label methods below take this id.
  /// </summary>
  public int AddPieSlice(double size) {
    int ret = HCSMVOPINVOKE.HPieChart_AddPieSlice(swigCPtr, size);
    return ret;
  }

  public void RemovePieSlice(int slice_id) {
    HCSMVOPINVOKE.HPieChart_RemovePieSlice(swigCPtr, slice_id);
  }

  public void SetPieColorMap(string map) {
    HCSMVOPINVOKE.HPieChart_SetPieColorMap(swigCPtr, map);
  }

  public void GetPieColorMap(System.Text.StringBuilder map) {
    HCSMVOPINVOKE.HPieChart_GetPieColorMap(swigCPtr, map);
  }

  /// <summary>
  /// Same as the overload below, with the extra color_space argument passed through.
  /// </summary>
  public void SetPieColorMapByValue(int count, HPoint values, string color_space) {
    HCSMVOPINVOKE.HPieChart_SetPieColorMapByValue__SWIG_0(swigCPtr, count, HPoint.getCPtr(values), color_space);
  }

  public void SetPieColorMapByValue(int count, HPoint values) {
    HCSMVOPINVOKE.HPieChart_SetPieColorMapByValue__SWIG_1(swigCPtr, count, HPoint.getCPtr(values));
  }

  /// <summary>
  /// count is an int array, so the native call can write a value back into it for the caller.
  /// </summary>
  public void GetPieColorMapByValue(int[] count, HPoint values, System.Text.StringBuilder color_space) {
    HCSMVOPINVOKE.HPieChart_GetPieColorMapByValue(swigCPtr, count, HPoint.getCPtr(values), color_space);
  }

  public void AddPieSliceLabel(int slice_id, string str) {
    HCSMVOPINVOKE.HPieChart_AddPieSliceLabel(swigCPtr, slice_id, str);
  }

  public void AddPieSliceUnicodeLabel(int slice_id, ushort[] str) {
    HCSMVOPINVOKE.HPieChart_AddPieSliceUnicodeLabel(swigCPtr, slice_id, str);
  }

  public void RemovePieSliceLabel(int slice_id) {
    HCSMVOPINVOKE.HPieChart_RemovePieSliceLabel(swigCPtr, slice_id);
  }

  public void GetPieSliceLabelContents(int slice_id, System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HPieChart_GetPieSliceLabelContents(swigCPtr, slice_id, str);
  }

  public void GetPieSliceUnicodeLabelContents(int slice_id, ushort[] str) {
    HCSMVOPINVOKE.HPieChart_GetPieSliceUnicodeLabelContents(swigCPtr, slice_id, str);
  }

  public void SetPieSliceLabelTextFont(int slice_id, string font) {
    HCSMVOPINVOKE.HPieChart_SetPieSliceLabelTextFont(swigCPtr, slice_id, font);
  }

  public void GetPieSliceLabelTextFont(int slice_id, System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HPieChart_GetPieSliceLabelTextFont(swigCPtr, slice_id, font);
  }

  public bool GetPieEdgeVisibility() {
    bool ret = HCSMVOPINVOKE.HPieChart_GetPieEdgeVisibility(swigCPtr);
    return ret;
  }

  public void SetPieEdgeVisibility(bool vis) {
    HCSMVOPINVOKE.HPieChart_SetPieEdgeVisibility(swigCPtr, vis);
  }

  public void GetPieEdgeColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HPieChart_GetPieEdgeColor(swigCPtr, color);
  }

  public void SetPieEdgeColor(string color) {
    HCSMVOPINVOKE.HPieChart_SetPieEdgeColor(swigCPtr, color);
  }

  public double GetPieRadius() {
    double ret = HCSMVOPINVOKE.HPieChart_GetPieRadius(swigCPtr);
    return ret;
  }

  public void SetPieRadius(double radius) {
    HCSMVOPINVOKE.HPieChart_SetPieRadius(swigCPtr, radius);
  }

  /// <summary>
  /// Unlike the other calls here, this one checks for a pending native error right after the call
  /// and rethrows it as a managed exception.
  /// </summary>
  public void SetPlotOrigin(HPoint origin) {
    HCSMVOPINVOKE.HPieChart_SetPlotOrigin(swigCPtr, HPoint.getCPtr(origin));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Update() {
    HCSMVOPINVOKE.HPieChart_Update(swigCPtr);
  }

}
