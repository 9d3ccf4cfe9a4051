/// <summary>
/// Wraps a native graph object and forwards every call through HCSMVOPINVOKE with the stored
/// handle, so the title, frame, labels, legend and point conversion all live on the native side.
/// Narrow text goes in as string and comes back through a caller-supplied StringBuilder. The
/// Unicode variants use ushort arrays in both directions. Labels and legend entries are added with
/// an int result that later calls take as an id. Most methods that pass an HPoint check
/// HCSMVOPINVOKE's pending exception afterwards, and HPoint results come back as new wrappers that
/// own their pointer.
/// </summary>
public class HBaseGraph : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. No constructor here allocates a native graph, so
  /// cMemoryOwn alone decides whether Dispose deletes it.
  /// </summary>
  public HBaseGraph(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can still be passed to native calls.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HBaseGraph obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes who deletes the native graph after construction. With false, Dispose only drops the
  /// handle and leaves the native object alive.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned graph that was never disposed is still deleted when
  /// collected.
  /// </summary>
  ~HBaseGraph() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from both reaching the delete. The flag is
  /// cleared before the native delete and the handle is zeroed after it, so any repeat call skips
  /// the native call and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseGraph(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The title is written into the caller's StringBuilder rather than returned, so the caller must
  /// create the buffer before the call.
  /// </summary>
  public void GetPlotTitle(System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitle(swigCPtr, title);
  }

  /// <summary>
  /// Unicode form of GetPlotTitle: the text comes back as ushort code units in an array the caller
  /// supplies.
  /// </summary>
  public void GetPlotUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotUnicodeTitle(swigCPtr, title);
  }

  /// <summary>
  /// This method, the Unicode setter and both title color accessors are virtual, so a subclass can
  /// override them before forwarding to the native call.
  /// </summary>
  public virtual void SetPlotTitle(string title) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitle(swigCPtr, title);
  }

  public virtual void SetPlotUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotUnicodeTitle(swigCPtr, title);
  }

  public virtual void GetPlotTitleColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitleColor(swigCPtr, color);
  }

  public virtual void SetPlotTitleColor(string color) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleColor(swigCPtr, color);
  }

  public void GetPlotTitleTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitleTextFont(swigCPtr, font);
  }

  public void SetPlotTitleTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleTextFont(swigCPtr, font);
  }

  /// <summary>
  /// The returned HPoint takes ownership of the pointer the native call hands back, so disposing or
  /// collecting it frees that native point.
  /// </summary>
  public HPoint GetPlotTitleLocation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetPlotTitleLocation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null loc is sent as a zero handle. Any exception the native layer queued during the call is
  /// thrown here, after the call has returned.
  /// </summary>
  public void SetPlotTitleLocation(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleLocation(swigCPtr, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetPlotTitleLocation, this returns a new owning HPoint wrapper.
  /// </summary>
  public HPoint GetPlotOrigin() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetPlotOrigin(swigCPtr), true);
    return ret;
  }

  public void SetPlotOrigin(HPoint origin) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotOrigin(swigCPtr, HPoint.getCPtr(origin));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFrameVisibility() {
    bool ret = HCSMVOPINVOKE.HBaseGraph_GetFrameVisibility(swigCPtr);
    return ret;
  }

  public void SetFrameVisibility(bool visible) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameVisibility(swigCPtr, visible);
  }

  /// <summary>
  /// The frame pattern and color getters fill a caller-supplied StringBuilder, the same way the
  /// title getters do.
  /// </summary>
  public void GetFramePattern(System.Text.StringBuilder pattern) {
    HCSMVOPINVOKE.HBaseGraph_GetFramePattern(swigCPtr, pattern);
  }

  public void SetFramePattern(string pattern) {
    HCSMVOPINVOKE.HBaseGraph_SetFramePattern(swigCPtr, pattern);
  }

  public void GetFrameColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetFrameColor(swigCPtr, color);
  }

  public void SetFrameColor(string color) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameColor(swigCPtr, color);
  }

  public float GetFrameWeight() {
    float ret = HCSMVOPINVOKE.HBaseGraph_GetFrameWeight(swigCPtr);
    return ret;
  }

  public void SetFrameWeight(float weight) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameWeight(swigCPtr, weight);
  }

  /// <summary>
  /// Each AddLabel overload calls its own native entry point. The shorter overloads omit trailing
  /// arguments and leave them to the native side. format is cast to int because the native call
  /// takes the enum's integer value. The int that comes back is the value passed later as label_id.
  /// </summary>
  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector, float zvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_0(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector, zvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_1(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_2(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_3(swigCPtr, str, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest form: only the text and location are sent, and format and the three vector components
  /// are left to the native side.
  /// </summary>
  public int AddLabel(string str, HPoint loc) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_4(swigCPtr, str, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload set as AddLabel, but the text is ushort code units instead of a managed string.
  /// The returned int is again a label id, and the pending-exception check after each call is the
  /// same.
  /// </summary>
  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format, float xvector, float yvector, float zvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_0(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector, zvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format, float xvector, float yvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_1(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format, float xvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_2(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_3(swigCPtr, str, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_4(swigCPtr, str, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an id returned by AddLabel or AddUnicodeLabel. Nothing on the managed side checks the
  /// id, so an unknown id is handled only by the native side.
  /// </summary>
  public void RemoveLabel(int label_id) {
    HCSMVOPINVOKE.HBaseGraph_RemoveLabel(swigCPtr, label_id);
  }

  /// <summary>
  /// Fills the caller's StringBuilder with the text of the label identified by label_id.
  /// </summary>
  public void GetLabelContents(int label_id, System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelContents(swigCPtr, label_id, str);
  }

  /// <summary>
  /// Unicode counterpart: the label text is written into the caller's ushort array.
  /// </summary>
  public void GetLabelUnicodeContents(int label_id, ushort[] str) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelUnicodeContents(swigCPtr, label_id, str);
  }

  public void SetLabelContents(int label_id, string str) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelContents(swigCPtr, label_id, str);
  }

  public void SetLabelUnicodeContents(int label_id, ushort[] str) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelUnicodeContents(swigCPtr, label_id, str);
  }

  public void SetLabelTextFont(int label_id, string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextFont(swigCPtr, label_id, font);
  }

  public void GetLabelTextFont(int label_id, System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextFont(swigCPtr, label_id, font);
  }

  public void SetLabelTextColor(int label_id, string color) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextColor(swigCPtr, label_id, color);
  }

  public void GetLabelTextColor(int label_id, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextColor(swigCPtr, label_id, color);
  }

  public void SetLabelTextAlignment(int label_id, string alignment) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextAlignment(swigCPtr, label_id, alignment);
  }

  public void GetLabelTextAlignment(int label_id, System.Text.StringBuilder alignment) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextAlignment(swigCPtr, label_id, alignment);
  }

  /// <summary>
  /// Unlike the other label setters, both SetLabelLocation overloads pass an HPoint and check for a
  /// queued native exception afterwards. This overload also sends the format as an int.
  /// </summary>
  public void SetLabelLocation(int label_id, HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelLocation__SWIG_0(swigCPtr, label_id, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without a format leaves the format choice to the native entry point.
  /// </summary>
  public void SetLabelLocation(int label_id, HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelLocation__SWIG_1(swigCPtr, label_id, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper that owns the native point it is given, like the other HPoint getters.
  /// </summary>
  public HPoint GetLabelLocation(int label_id) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetLabelLocation(swigCPtr, label_id), true);
    return ret;
  }

  /// <summary>
  /// The three components go across as separate floats, in x, y, z order.
  /// </summary>
  public void SetLabelTextPath(int label_id, float xvector, float yvector, float zvector) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextPath(swigCPtr, label_id, xvector, yvector, zvector);
  }

  /// <summary>
  /// The components come back through the three float arrays, which the caller allocates so the
  /// native call can write into them.
  /// </summary>
  public void GetLabelTextPath(int label_id, float[] xvector, float[] yvector, float[] zvector) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextPath(swigCPtr, label_id, xvector, yvector, zvector);
  }

  /// <summary>
  /// Unlike AddLabel, both AddLegend overloads return nothing. The overload without format leaves
  /// it to the native side.
  /// </summary>
  public void AddLegend(HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_AddLegend__SWIG_0(swigCPtr, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddLegend(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_AddLegend__SWIG_1(swigCPtr, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLegend() {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegend(swigCPtr);
  }

  public void SetLegendTitle(string title) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTitle(swigCPtr, title);
  }

  public void GetLegendTitle(System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTitle(swigCPtr, title);
  }

  public void RemoveLegendTitle() {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegendTitle(swigCPtr);
  }

  public void SetLegendUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendUnicodeTitle(swigCPtr, title);
  }

  public void GetLegendUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeTitle(swigCPtr, title);
  }

  public void SetLegendTitleTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTitleTextFont(swigCPtr, font);
  }

  public void GetLegendTitleTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTitleTextFont(swigCPtr, font);
  }

  public void SetLegendTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTextFont(swigCPtr, font);
  }

  public void GetLegendTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTextFont(swigCPtr, font);
  }

  /// <summary>
  /// Returns an int that RemoveLegendEntry and GetLegendEntry take as entry_id. color is passed as
  /// a string and ltype is cast to int. No pending-exception check follows this call.
  /// </summary>
  public int AddLegendEntry(string str, string color, HGraphLegendEntryType ltype) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendEntry__SWIG_0(swigCPtr, str, color, (int)ltype);
    return ret;
  }

  public int AddLegendEntry(string str, string color) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendEntry__SWIG_1(swigCPtr, str, color);
    return ret;
  }

  /// <summary>
  /// Unicode text with a narrow-string color. The returned int is an entry id, as with
  /// AddLegendEntry.
  /// </summary>
  public int AddLegendUnicodeEntry(ushort[] str, string color, HGraphLegendEntryType ltype) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendUnicodeEntry__SWIG_0(swigCPtr, str, color, (int)ltype);
    return ret;
  }

  public int AddLegendUnicodeEntry(ushort[] str, string color) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendUnicodeEntry__SWIG_1(swigCPtr, str, color);
    return ret;
  }

  public void RemoveLegendEntry(int entry_id) {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegendEntry(swigCPtr, entry_id);
  }

  /// <summary>
  /// The two StringBuilders are filled by the native call. entry_type is an opaque pointer wrapper
  /// whose raw pointer is passed through its getCPtr.
  /// </summary>
  public void GetLegendEntry(int entry_id, System.Text.StringBuilder str, System.Text.StringBuilder color, SWIGTYPE_p_HGraphLegendEntryType entry_type) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendEntry__SWIG_0(swigCPtr, entry_id, str, color, SWIGTYPE_p_HGraphLegendEntryType.getCPtr(entry_type));
  }

  /// <summary>
  /// Same call without the entry type, which is then not reported back.
  /// </summary>
  public void GetLegendEntry(int entry_id, System.Text.StringBuilder str, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendEntry__SWIG_1(swigCPtr, entry_id, str, color);
  }

  /// <summary>
  /// Unicode form: the entry text fills a ushort array while the color still fills a StringBuilder.
  /// </summary>
  public void GetLegendUnicodeEntry(int entry_id, ushort[] str, System.Text.StringBuilder color, SWIGTYPE_p_HGraphLegendEntryType entry_type) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeEntry__SWIG_0(swigCPtr, entry_id, str, color, SWIGTYPE_p_HGraphLegendEntryType.getCPtr(entry_type));
  }

  public void GetLegendUnicodeEntry(int entry_id, ushort[] str, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeEntry__SWIG_1(swigCPtr, entry_id, str, color);
  }

  /// <summary>
  /// A null loc is sent as a zero handle, and a queued native exception is thrown after the call.
  /// </summary>
  public void SetLegendLocation(HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendLocation__SWIG_0(swigCPtr, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLegendLocation(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendLocation__SWIG_1(swigCPtr, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper that owns the point the native call hands back.
  /// </summary>
  public HPoint GetLegendLocation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetLegendLocation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sends in_count, both point handles and both formats as ints straight to the native call. No
  /// pending-exception check follows, so any error stays on the native side.
  /// </summary>
  public void ConvertPoints(uint in_count, HPoint in_points, HGraphPointFormat in_system, HPoint out_points, HGraphPointFormat out_system) {
    HCSMVOPINVOKE.HBaseGraph_ConvertPoints(swigCPtr, in_count, HPoint.getCPtr(in_points), (int)in_system, HPoint.getCPtr(out_points), (int)out_system);
  }

  /// <summary>
  /// The boolean overload sets the value explicitly.
  /// </summary>
  public void PreserveData(bool preserve) {
    HCSMVOPINVOKE.HBaseGraph_PreserveData__SWIG_0(swigCPtr, preserve);
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry point and leaves the flag value to
  /// the native side.
  /// </summary>
  public void PreserveData() {
    HCSMVOPINVOKE.HBaseGraph_PreserveData__SWIG_1(swigCPtr);
  }

  public void SetAutomaticUpdates(bool automatic) {
    HCSMVOPINVOKE.HBaseGraph_SetAutomaticUpdates__SWIG_0(swigCPtr, automatic);
  }

  /// <summary>
  /// The parameterless overload leaves the flag value to the native entry point, like
  /// PreserveData().
  /// </summary>
  public void SetAutomaticUpdates() {
    HCSMVOPINVOKE.HBaseGraph_SetAutomaticUpdates__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads back the value set by SetAutomaticUpdates.
  /// </summary>
  public bool GetAutomaticUpdates() {
    bool ret = HCSMVOPINVOKE.HBaseGraph_GetAutomaticUpdates(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can change what an update does. The base version only forwards to the
  /// native call with the graph's handle.
  /// </summary>
  public virtual void Update() {
    HCSMVOPINVOKE.HBaseGraph_Update(swigCPtr);
  }

}
