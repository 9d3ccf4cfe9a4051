/*
 * Exposes native utility routines to managed code as static methods. Each method forwards its
 * arguments unchanged to a matching entry point on HCSMVOPINVOKE and returns whatever that call
 * returns. Objects such as HPoint, HCamera, HBaseView and HShell cross the boundary as HandleRef
 * values taken from their getCPtr helpers, while arrays and StringBuilders carry values back to
 * the caller. Some wrappers check SWIGPendingException right after the call and rethrow any
 * exception the native side recorded. An instance holds only a handle to a native object, which
 * Dispose or the finalizer deletes once if the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The useful API is static, so most callers never create an instance. An instance matters only for
/// the lifetime of the native object it points to, which is why the class implements IDisposable.
/// </summary>
public class HUtility : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable for the length of any
  /// native call that receives it. Dispose resets it to a zero handle, and that zero value is what
  /// marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so derived wrappers can
  /// read or clear it. Dispose clears it before deleting, so the delete cannot run a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without creating a new object. Pass cMemoryOwn as true only
  /// when nothing else will delete the object. With false, Dispose drops the handle but leaves the
  /// native object alive.
  /// </summary>
  public HUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when an HUtility has to be passed to native code. A null wrapper maps to a zero handle
  /// instead of throwing, so callers can pass null straight through. Whatever then happens with a
  /// zero pointer is decided on the native side.
  /// </summary>
  public static HandleRef getCPtr(HUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes who is responsible for deleting the native object. For example, call
  /// owns_memory(false) before Dispose once the object has been handed to code that deletes it;
  /// Dispose will then only forget the pointer.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It goes
  /// through the same Dispose path, so an owned native object is still deleted when the wrapper is
  /// collected.
  /// </summary>
  ~HUtility() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once. The first call that finds a nonzero handle deletes an owned
  /// native object and zeroes the handle. Later calls find the zero handle and skip both steps,
  /// leaving only the finalizer suppression.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the instance serializes competing Dispose calls, including one from the finalizer
    // thread. Without it, two callers could both see a nonzero handle and both reach
    // delete_HUtility.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_HUtility runs. So even if the delete call throws, a
          // later Dispose cannot try to delete the same object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtility(swigCPtr);
        }
        // The handle is replaced whether or not this wrapper owned the object. A non-owning
        // wrapper therefore also stops handing the old pointer to native calls after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path through Dispose, including when the handle was already zero. After
      // an explicit Dispose, the finalizer will not run again later.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from native code on every access, not cached. The readonly fields at the end of the
  /// class, by contrast, are read only once.
  /// </summary>
  public static float PI {
    get {
      float ret = HCSMVOPINVOKE.HUtility_PI_get();
      return ret;
    } 
  }

  /// <summary>
  /// Each read is a separate native call. In a tight loop, copy it into a local once rather than
  /// reading the property on every comparison.
  /// </summary>
  public static float EH_Epsilon {
    get {
      float ret = HCSMVOPINVOKE.HUtility_EH_Epsilon_get();
      return ret;
    } 
  }

  /// <summary>
  /// Both points are passed by handle to the same native objects the caller holds. Any change the
  /// native routine makes to them is visible through the caller's HPoint instances, since nothing
  /// is returned.
  /// </summary>
  public static void Order( HPoint one, HPoint two ) {
    HCSMVOPINVOKE.HUtility_Order(HPoint.getCPtr(one), HPoint.getCPtr(two));
  }

  /// <summary>
  /// The text result can come back only through path, because the method returns void. The
  /// StringBuilder's capacity is the room the native side has to write into, so size it for the
  /// longest path expected. Both keys pass through as 64-bit values.
  /// </summary>
  public static void Find_Relative_Path( long from_seg_key, long to_seg_key, System.Text.StringBuilder path ) {
    HCSMVOPINVOKE.HUtility_Find_Relative_Path(from_seg_key, to_seg_key, path);
  }

  public static float GetTime() {
    float ret = HCSMVOPINVOKE.HUtility_GetTime();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any adjustment can reach the caller only through the HPoint the handle
  /// refers to.
  /// </summary>
  public static void ClampPointToWindow( HPoint point ) {
    HCSMVOPINVOKE.HUtility_ClampPointToWindow(HPoint.getCPtr(point));
  }

  /// <summary>
  /// The argument order is max first, then min, in both InsertBox and InsertWireframeBox. Swapping
  /// them still compiles, since both are HPoint. The long result comes straight from the native
  /// call.
  /// </summary>
  public static long InsertBox(HPoint max, HPoint min) {
    return HCSMVOPINVOKE.HUtility_InsertBox(HPoint.getCPtr(max), HPoint.getCPtr(min));
  }

  public static long InsertWireframeBox(HPoint max, HPoint min) {
    return HCSMVOPINVOKE.HUtility_InsertWireframeBox(HPoint.getCPtr(max), HPoint.getCPtr(min));
  }

  /// <summary>
  /// points is a single HPoint handle with no length attached, and the managed side performs no
  /// size check on it.
  /// </summary>
  public static void GenerateCuboidPoints( HPoint max, HPoint min, HPoint points ) {
    HCSMVOPINVOKE.HUtility_GenerateCuboidPoints(HPoint.getCPtr(max), HPoint.getCPtr(min), HPoint.getCPtr(points));
  }

  /// <summary>
  /// These overloads do not fill in defaults in C#. Each shorter form calls its own native entry
  /// point (__SWIG_1 without fill, __SWIG_2 without z or fill), so the values used for omitted
  /// arguments are whatever that entry applies. The same pattern holds for every overload set
  /// below.
  /// </summary>
  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1, float z, bool fill) {
    return HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_0(seg, x0, y0, x1, y1, z, fill);
  }

  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1, float z) {
    return HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_1(seg, x0, y0, x1, y1, z);
  }

  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1) {
    return HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_2(seg, x0, y0, x1, y1);
  }

  /// <summary>
  /// Same overload pattern as InsertRectangle. Trailing arguments are dropped in turn from reverse
  /// back to num_sides, and the three strings are passed as plain strings.
  /// </summary>
  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides, float tip_falloff, bool reverse) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_0(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides, tip_falloff, reverse);
  }

  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides, float tip_falloff) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_1(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides, tip_falloff);
  }

  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_2(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides);
  }

  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_3(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color);
  }

  /// <summary>
  /// Arrays carry no length across the call, so the caller sizes them. double[] is blittable and is
  /// pinned for the call, so values written into up are visible in the caller's array afterwards.
  /// </summary>
  public static void ComputeDoublePrecisionCrossProduct( double[] vector1, double[] vector2, double[] up ) {
    HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionCrossProduct(vector1, vector2, up);
  }

  /// <summary>
  /// Returns the native result directly. Neither array's length is checked here.
  /// </summary>
  public static double ComputeDoublePrecisionDotProduct( double[] vector1, double[] vector2 ) {
    double ret = HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionDotProduct(vector1, vector2);
    return ret;
  }

  public static double ComputeDoublePrecisionVectorLength( double[] vector1 ) {
    double ret = HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionVectorLength(vector1);
    return ret;
  }

  /// <summary>
  /// The method returns void, so any result can reach the caller only through view and up. The
  /// caller allocates both arrays.
  /// </summary>
  public static void GetViewplaneVectors(long segment_key, double[] view, double[] up) {
    HCSMVOPINVOKE.HUtility_GetViewplaneVectors(segment_key, view, up);
  }

  /// <summary>
  /// Works in place: with no return value, vector1 is the only channel through which a result comes
  /// back.
  /// </summary>
  public static void NormalizeDoublePrecisionVector( double[] vector1 ) {
    HCSMVOPINVOKE.HUtility_NormalizeDoublePrecisionVector(vector1);
  }

  /// <summary>
  /// Compares the two points in native code and returns that bool unchanged. Unlike CamerasEqual,
  /// no pending-exception check follows the call.
  /// </summary>
  public static bool PointsEqual( HPoint point1, HPoint point2 ) {
    bool ret = HCSMVOPINVOKE.HUtility_PointsEqual(HPoint.getCPtr(point1), HPoint.getCPtr(point2));
    return ret;
  }

  /// <summary>
  /// After the native call, a pending native exception takes priority: it is retrieved and thrown,
  /// and ret is discarded. The check must sit between the call and the return so that the error is
  /// raised by the call that caused it.
  /// </summary>
  public static bool CreateAxisCircle(HPoint center, float radius, int axis, bool convert) {
    bool ret = HCSMVOPINVOKE.HUtility_CreateAxisCircle__SWIG_0(HPoint.getCPtr(center), radius, axis, convert);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The convert argument is left out here, so its value is whatever the __SWIG_1 entry point
  /// applies.
  /// </summary>
  public static bool CreateAxisCircle(HPoint center, float radius, int axis) {
    bool ret = HCSMVOPINVOKE.HUtility_CreateAxisCircle__SWIG_1(HPoint.getCPtr(center), radius, axis);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like CreateAxisCircle, this rethrows any exception the native side recorded. There is no
  /// result to discard here.
  /// </summary>
  public static void RotateToVector( HPoint start, HPoint end, bool doTranslation ) {
    HCSMVOPINVOKE.HUtility_RotateToVector__SWIG_0(HPoint.getCPtr(start), HPoint.getCPtr(end), doTranslation);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RotateToVector( HPoint start, HPoint end ) {
    HCSMVOPINVOKE.HUtility_RotateToVector__SWIG_1(HPoint.getCPtr(start), HPoint.getCPtr(end));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first five values and the next five form two matching groups of three points and two
  /// floats, followed by the view. The native entry receives them by position, so their order must
  /// be kept exactly.
  /// </summary>
  public static void SmoothTransition(HPoint co, HPoint to, HPoint uo, float fieldwidtho, float fieldheighto, HPoint cn, HPoint tn, HPoint un, float fieldwidthn, float fieldheightn, HBaseView view) {
    HCSMVOPINVOKE.HUtility_SmoothTransition__SWIG_0(HPoint.getCPtr(co), HPoint.getCPtr(to), HPoint.getCPtr(uo), fieldwidtho, fieldheighto, HPoint.getCPtr(cn), HPoint.getCPtr(tn), HPoint.getCPtr(un), fieldwidthn, fieldheightn, HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Camera form of the same transition. Both cameras and the view are passed by handle, and any
  /// recorded native exception is rethrown after the call.
  /// </summary>
  public static void SmoothTransition(HCamera old_camera, HCamera new_camera, HBaseView view) {
    HCSMVOPINVOKE.HUtility_SmoothTransition__SWIG_1(HCamera.getCPtr(old_camera), HCamera.getCPtr(new_camera), HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike PointsEqual, this checks for a pending native exception before it returns the
  /// comparison result.
  /// </summary>
  public static bool CamerasEqual( HCamera camera1, HCamera camera2 ) {
    bool ret = HCSMVOPINVOKE.HUtility_CamerasEqual(HCamera.getCPtr(camera1), HCamera.getCPtr(camera2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// matrix is the only channel for the result, since the method returns void. A recorded native
  /// exception is rethrown afterwards.
  /// </summary>
  public static void ComputeVectorToVectorRotationMatrix(float[] matrix, HPoint v1, HPoint v2) {
    HCSMVOPINVOKE.HUtility_ComputeVectorToVectorRotationMatrix(matrix, HPoint.getCPtr(v1), HPoint.getCPtr(v2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); 
  }

  /// <summary>
  /// text is a StringBuilder rather than a string, so the native side can write to it as well as
  /// read it. r, g and b are arrays, so any extracted values are read from their elements after
  /// checking the returned bool.
  /// </summary>
  public static bool ExtractRGB( System.Text.StringBuilder text, float[] r, float[] g, float[] b ) {
    bool ret = HCSMVOPINVOKE.HUtility_ExtractRGB(text, r, g, b);
    return ret;
  }

  /// <summary>
  /// t is passed through without any range check. qt is the only channel for the result.
  /// </summary>
  public static void TransitionQuaternion( float[] quat_old, float[] quat_new, float t, float[] qt ) {
    HCSMVOPINVOKE.HUtility_TransitionQuaternion(quat_old, quat_new, t, qt);
  }

  /// <summary>
  /// MatrixToQuaternion and QuaternionToMatrix both take input first and output second. Passing the
  /// arrays the wrong way round still compiles, because both are float[].
  /// </summary>
  public static void MatrixToQuaternion( float[] matrix, float[] quaternion ) {
    HCSMVOPINVOKE.HUtility_MatrixToQuaternion(matrix, quaternion);
  }

  public static void QuaternionToMatrix( float[] quaternion, float[] matrix ) {
    HCSMVOPINVOKE.HUtility_QuaternionToMatrix(quaternion, matrix);
  }

  /// <summary>
  /// num_of_transitions is passed through unchecked. Both segment names travel as StringBuilders
  /// rather than strings.
  /// </summary>
  public static void SmoothQuaternionTransition(HBaseView m_pView, System.Text.StringBuilder old_seg, System.Text.StringBuilder new_seg, int num_of_transitions) {
    HCSMVOPINVOKE.HUtility_SmoothQuaternionTransition(HBaseView.getCPtr(m_pView), old_seg, new_seg, num_of_transitions);
  }

  /// <summary>
  /// seg_key names the segment and new_matrix is a float[] with no length check here. Nothing comes
  /// back, since the method returns void.
  /// </summary>
  public static void SmoothMatrixTransition(HBaseView m_pView, long seg_key, float[] new_matrix) {
    HCSMVOPINVOKE.HUtility_SmoothMatrixTransition(HBaseView.getCPtr(m_pView), seg_key, new_matrix);
  }

  /// <summary>
  /// Nothing here ties num_keys to seg_key.Length, so the caller must keep the two consistent. The
  /// camera form and the form without a camera call separate native entry points.
  /// </summary>
  public static void MultiSmoothTransitions(HBaseView m_pView, int num_keys, long[] seg_key, float[] new_matrix, HCamera new_camera) {
    HCSMVOPINVOKE.HUtility_MultiSmoothTransitions__SWIG_0(HBaseView.getCPtr(m_pView), num_keys, seg_key, new_matrix, HCamera.getCPtr(new_camera));
  }

  public static void MultiSmoothTransitions(HBaseView m_pView, int num_keys, long[] seg_key, float[] new_matrix) {
    HCSMVOPINVOKE.HUtility_MultiSmoothTransitions__SWIG_1(HBaseView.getCPtr(m_pView), num_keys, seg_key, new_matrix);
  }

  /// <summary>
  /// Wraps the returned pointer in a new HPoint, passing true in the same position as this class's
  /// ownership flag. Each call therefore yields a fresh HPoint object.
  /// </summary>
  public static HPoint GetCentroid(long seg_key) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetCentroid(seg_key), true);
    return ret;
  }

  /// <summary>
  /// Wrapped in the same way as GetCentroid. The form with a matrix and the key-only form below
  /// call different native entry points.
  /// </summary>
  public static HPoint GetTransformedCentroid(long seg_key, float[] matrix) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetTransformedCentroid__SWIG_0(seg_key, matrix), true);
    return ret;
  }

  public static HPoint GetTransformedCentroid(long seg_key) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetTransformedCentroid__SWIG_1(seg_key), true);
    return ret;
  }

  /// <summary>
  /// n is an unsigned 64-bit count passed alongside in_string. It is not derived from
  /// in_string.Length here, so the caller supplies a value that matches the input.
  /// </summary>
  public static void URIencode( string in_string, ulong n, System.Text.StringBuilder out_buffer ) {
    HCSMVOPINVOKE.HUtility_URIencode(in_string, n, out_buffer);
  }

  /// <summary>
  /// The count sits after the output buffer here and is a ulong[], so a count can come back to the
  /// caller through its first element.
  /// </summary>
  public static void URIdecode( string in_string, System.Text.StringBuilder out_buffer, ulong[] n ) {
    HCSMVOPINVOKE.HUtility_URIdecode(in_string, out_buffer, n);
  }

  /// <summary>
  /// This takes the same four points, in the same order (target, position, up_vector, translation),
  /// as GetMatrixFromCamera. The matrix comes first here and last there.
  /// </summary>
  public static void GetCameraFromMatrix(float[] matrix, HPoint target, HPoint position, HPoint up_vector, HPoint translation) {
    HCSMVOPINVOKE.HUtility_GetCameraFromMatrix(matrix, HPoint.getCPtr(target), HPoint.getCPtr(position), HPoint.getCPtr(up_vector), HPoint.getCPtr(translation));
  }

  /// <summary>
  /// Unlike GetCameraFromMatrix, this checks for a pending native exception after the call and
  /// rethrows it.
  /// </summary>
  public static void GetMatrixFromCamera(HPoint target, HPoint position, HPoint up_vector, HPoint translation, float[] matrix) {
    HCSMVOPINVOKE.HUtility_GetMatrixFromCamera(HPoint.getCPtr(target), HPoint.getCPtr(position), HPoint.getCPtr(up_vector), HPoint.getCPtr(translation), matrix);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Apart from the six frustum values and perspective, every argument is a handle, a StringBuilder
  /// or an array. Those are the only channels through which results can reach the caller of this
  /// void method. A recorded native exception is rethrown afterwards.
  /// </summary>
  public static void GetCameraFromGLFrustum(double left, double right, double bottom, double top, double near_z, double far_z, bool perspective, HPoint pos, HPoint target, HPoint up, System.Text.StringBuilder projection, double[] width, double[] height, double[] near_limit) {
    HCSMVOPINVOKE.HUtility_GetCameraFromGLFrustum(left, right, bottom, top, near_z, far_z, perspective, HPoint.getCPtr(pos), HPoint.getCPtr(target), HPoint.getCPtr(up), projection, width, height, near_limit);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument form returns a bool and the two-argument form returns nothing; each calls its
  /// own native entry point. PopAttribute and ModifyPushedAttribute below take the same attName.
  /// </summary>
  public static bool PushAttribute( string attName ) {
    bool ret = HCSMVOPINVOKE.HUtility_PushAttribute__SWIG_0(attName);
    return ret;
  }

  public static void PushAttribute( string attName, string attText ) {
    HCSMVOPINVOKE.HUtility_PushAttribute__SWIG_1(attName, attText);
  }

  public static bool PopAttribute( string attName ) {
    bool ret = HCSMVOPINVOKE.HUtility_PopAttribute(attName);
    return ret;
  }

  public static bool ModifyPushedAttribute( string attName, string newStyle ) {
    bool ret = HCSMVOPINVOKE.HUtility_ModifyPushedAttribute(attName, newStyle);
    return ret;
  }

  /// <summary>
  /// The result goes to an HUserOptions object passed by handle, not to a string. Any pending
  /// native exception is thrown before the bool is returned.
  /// </summary>
  public static bool ShowPushedAttribute( string attName, HUserOptions attText ) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowPushedAttribute(attName, HUserOptions.getCPtr(attText));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads drop insert_null_lods, then delete_orig_shells, each calling its own native
  /// entry point. total_info and max_info are passed by handle.
  /// </summary>
  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse, bool delete_orig_shells, bool insert_null_lods) {
    HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_0(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse, delete_orig_shells, insert_null_lods);
  }

  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse, bool delete_orig_shells) {
    HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_1(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse, delete_orig_shells);
  }

  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse) {
    HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_2(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse);
  }

  /// <summary>
  /// Four overloads, each dropping the last boolean in turn. The long result comes straight from
  /// the chosen native entry.
  /// </summary>
  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells, bool optimize_shell, bool generate_regions) {
    return HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_0(do_recurse, delete_orig_shells, optimize_shell, generate_regions);
  }

  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells, bool optimize_shell) {
    return HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_1(do_recurse, delete_orig_shells, optimize_shell);
  }

  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells) {
    return HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_2(do_recurse, delete_orig_shells);
  }

  public static long Merge_Shells(bool do_recurse) {
    return HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_3(do_recurse);
  }

  /// <summary>
  /// num_shells is separate from shell_keys.Length and is not compared with it here.
  /// </summary>
  public static long Merge_Shells_Generate_Regions(int num_shells, long[] shell_keys, bool delete_orig_shells) {
    return HCSMVOPINVOKE.HUtility_Merge_Shells_Generate_Regions__SWIG_0(num_shells, shell_keys, delete_orig_shells);
  }

  public static long Merge_Shells_Generate_Regions(int num_shells, long[] shell_keys) {
    return HCSMVOPINVOKE.HUtility_Merge_Shells_Generate_Regions__SWIG_1(num_shells, shell_keys);
  }

  /// <summary>
  /// Six overloads, down to one that takes no arguments. reduction_ratio and n_lod_levels are
  /// passed through without checks.
  /// </summary>
  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, bool insert_null_lods, int n_lod_levels, float reduction_ratio) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_0(do_recurse, delete_orig_shells, insert_null_lods, n_lod_levels, reduction_ratio);
  }

  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, bool insert_null_lods, int n_lod_levels) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_1(do_recurse, delete_orig_shells, insert_null_lods, n_lod_levels);
  }

  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, bool insert_null_lods) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_2(do_recurse, delete_orig_shells, insert_null_lods);
  }

  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_3(do_recurse, delete_orig_shells);
  }

  public static void Generate_LODs(bool do_recurse) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_4(do_recurse);
  }

  public static void Generate_LODs() {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_5();
  }

  /// <summary>
  /// Returns the native bool. Shell_Search below takes the same three arguments but returns
  /// nothing.
  /// </summary>
  public static bool Segment_Shell_Allocate(HShell total_info, HShell max_info, bool do_recurse) {
    bool ret = HCSMVOPINVOKE.HUtility_Segment_Shell_Allocate(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse);
    return ret;
  }

  public static void Shell_Search(HShell total_info, HShell max_info, bool do_recurse) {
    HCSMVOPINVOKE.HUtility_Shell_Search(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse);
  }

  /// <summary>
  /// new_seg_key is a long[] rather than a return value, so a key can come back through its first
  /// element. The four overloads drop the trailing booleans in turn.
  /// </summary>
  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool transform_shells, bool merge_shells, bool create_shell_regions) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_0(old_seg_key, new_seg_key, transform_shells, merge_shells, create_shell_regions);
  }

  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool transform_shells, bool merge_shells) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_1(old_seg_key, new_seg_key, transform_shells, merge_shells);
  }

  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool transform_shells) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_2(old_seg_key, new_seg_key, transform_shells);
  }

  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_3(old_seg_key, new_seg_key);
  }

  /// <summary>
  /// Each count has its own int[], so each can come back separately. The shorter overload omits
  /// tristrips and calls a different native entry.
  /// </summary>
  public static void CountShellData(long shell_key, int[] faces, int[] vertices, int[] triangles, int[] tristrips) {
    HCSMVOPINVOKE.HUtility_CountShellData__SWIG_0(shell_key, faces, vertices, triangles, tristrips);
  }

  public static void CountShellData(long shell_key, int[] faces, int[] vertices, int[] triangles) {
    HCSMVOPINVOKE.HUtility_CountShellData__SWIG_1(shell_key, faces, vertices, triangles);
  }

  /// <summary>
  /// With size, the caller states the length of ext_out explicitly; without it, the native entry
  /// decides. In both forms, ext_out's capacity is the room available for the extension text.
  /// </summary>
  public static void FindFileNameExtension( string filename_in, System.Text.StringBuilder ext_out, int size ) {
    HCSMVOPINVOKE.HUtility_FindFileNameExtension__SWIG_0(filename_in, ext_out, size);
  }

  public static void FindFileNameExtension( string filename_in, System.Text.StringBuilder ext_out ) {
    HCSMVOPINVOKE.HUtility_FindFileNameExtension__SWIG_1(filename_in, ext_out);
  }

  /// <summary>
  /// Takes the file name as ushort[] code units instead of a string, the same form that ustrlen and
  /// strlen16 below accept.
  /// </summary>
  public static void FindUnicodeFileNameExtension(ushort[] filename_in, System.Text.StringBuilder ext_out) {
    HCSMVOPINVOKE.HUtility_FindUnicodeFileNameExtension(filename_in, ext_out);
  }

  /// <summary>
  /// The directory and the file name come back in two separate StringBuilders. Give each one enough
  /// capacity for its part.
  /// </summary>
  public static void FindFileNameAndDirectory( string filename_in, System.Text.StringBuilder dir_out, System.Text.StringBuilder filename_out ) {
    HCSMVOPINVOKE.HUtility_FindFileNameAndDirectory__SWIG_0(filename_in, dir_out, filename_out);
  }

  public static string extra_pointer_format() {
    string ret = HCSMVOPINVOKE.HUtility_extra_pointer_format();
    return ret;
  }

  /// <summary>
  /// The one-argument form leaves SetCallback to its own native entry. The long returned is the
  /// same kind of value that the scale-independent methods below take as segkey.
  /// </summary>
  public static long CreateScaleIndependentSegment(string segname, bool SetCallback) {
    return HCSMVOPINVOKE.HUtility_CreateScaleIndependentSegment__SWIG_0(segname, SetCallback);
  }

  public static long CreateScaleIndependentSegment(string segname) {
    return HCSMVOPINVOKE.HUtility_CreateScaleIndependentSegment__SWIG_1(segname);
  }

  public static long GetScaleIndependentGeomSegmentKey(long segkey) {
    return HCSMVOPINVOKE.HUtility_GetScaleIndependentGeomSegmentKey(segkey);
  }

  /// <summary>
  /// This takes the position as three floats. GetScaleIndependentGeomPosition passes three float
  /// arrays in the same order.
  /// </summary>
  public static void SetScaleIndependentGeomPosition(long segkey, float x, float y, float z) {
    HCSMVOPINVOKE.HUtility_SetScaleIndependentGeomPosition(segkey, x, y, z);
  }

  public static void GetScaleIndependentGeomPosition(long segkey, float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HUtility_GetScaleIndependentGeomPosition(segkey, x, y, z);
  }

  public static void RegisterCallbacks()
  {
    HCSMVOPINVOKE.HUtility_RegisterCallbacks();
  }

  public static bool IsModelKey(long modelkey, long objectkey) {
    bool ret = HCSMVOPINVOKE.HUtility_IsModelKey(modelkey, objectkey);
    return ret;
  }

  /// <summary>
  /// Returns a long, not a bool, and also passes result as a StringBuilder, so text can come back
  /// alongside the number.
  /// </summary>
  public static long UserOptionExists(long key, string attrib, System.Text.StringBuilder result)
  {
    return HCSMVOPINVOKE.HUtility_UserOptionExists(key, attrib, result);
  }

  /// <summary>
  /// There are no shorter overloads here, unlike InsertArrow, so every argument must be given.
  /// </summary>
  public static void InsertRotatedArrow(float stick_length, float tip_length, float stick_radius, float tip_radius, float distance, int adelta, float rotang, string stick_color, string tip_color, int num_sides, float tip_falloff, bool reverse) {
    HCSMVOPINVOKE.HUtility_InsertRotatedArrow(stick_length, tip_length, stick_radius, tip_radius, distance, adelta, rotang, stick_color, tip_color, num_sides, tip_falloff, reverse);
  }

  /// <summary>
  /// maxarray is passed separately from keyarray, and nothing here compares the two. The int result
  /// is returned unchanged.
  /// </summary>
  public static int CalculateKeyPath(long startkey, HBaseView view, long[] keyarray, int maxarray) {
    int ret = HCSMVOPINVOKE.HUtility_CalculateKeyPath(startkey, HBaseView.getCPtr(view), keyarray, maxarray);
    return ret;
  }

  public static bool SegmentExists(string segment) {
    bool ret = HCSMVOPINVOKE.HUtility_SegmentExists(segment);
    return ret;
  }

  public static void UnsetAttributes() {
    HCSMVOPINVOKE.HUtility_UnsetAttributes();
  }

  /// <summary>
  /// Returns int rather than bool. The three-argument form also passes klist, while the
  /// two-argument form calls a separate entry without it.
  /// </summary>
  public static int IsChildOf(long owner, long child, long[] klist) {
    int ret = HCSMVOPINVOKE.HUtility_IsChildOf__SWIG_0(owner, child, klist);
    return ret;
  }

  public static int IsChildOf(long owner, long child) {
    int ret = HCSMVOPINVOKE.HUtility_IsChildOf__SWIG_1(owner, child);
    return ret;
  }

  public static bool IsIdentityMatrix(float[] matrix) {
    bool ret = HCSMVOPINVOKE.HUtility_IsIdentityMatrix(matrix);
    return ret;
  }

  /// <summary>
  /// tnormal is a handle and the method returns void, so any normal reaches the caller through that
  /// HPoint. A pending native exception is rethrown afterwards.
  /// </summary>
  public static void ComputeShellNormal(long skey, HPoint tnormal) {
    HCSMVOPINVOKE.HUtility_ComputeShellNormal(skey, HPoint.getCPtr(tnormal));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads, dropping DeSelect and then doSelection. SmartSelectUnderCursor below has the
  /// same shape and calls its own native entries.
  /// </summary>
  public static long SelectUnderCursor(HBaseView view, float x, float y, bool doSelection, bool DeSelect) {
    return HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_0(HBaseView.getCPtr(view), x, y, doSelection, DeSelect);
  }

  public static long SelectUnderCursor(HBaseView view, float x, float y, bool doSelection) {
    return HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_1(HBaseView.getCPtr(view), x, y, doSelection);
  }

  public static long SelectUnderCursor(HBaseView view, float x, float y) {
    return HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_2(HBaseView.getCPtr(view), x, y);
  }

  public static long SmartSelectUnderCursor(HBaseView view, float x, float y, bool doSelection, bool DeSelect) {
    return HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_0(HBaseView.getCPtr(view), x, y, doSelection, DeSelect);
  }

  public static long SmartSelectUnderCursor(HBaseView view, float x, float y, bool doSelection) {
    return HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_1(HBaseView.getCPtr(view), x, y, doSelection);
  }

  public static long SmartSelectUnderCursor(HBaseView view, float x, float y) {
    return HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_2(HBaseView.getCPtr(view), x, y);
  }

  /// <summary>
  /// The form without res still calls the native side, but returns only its bool.
  /// </summary>
  public static bool ShowOneHeuristic(string type, System.Text.StringBuilder res) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneHeuristic__SWIG_0(type, res);
    return ret;
  }

  public static bool ShowOneHeuristic(string type) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneHeuristic__SWIG_1(type);
    return ret;
  }

  public static bool ShowOneRenderingOption(string type, System.Text.StringBuilder res) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneRenderingOption__SWIG_0(type, res);
    return ret;
  }

  public static bool ShowOneRenderingOption(string type) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneRenderingOption__SWIG_1(type);
    return ret;
  }

  /// <summary>
  /// Four floats go in and one comes out, all computed in native code. No clamping of t happens
  /// here.
  /// </summary>
  public static float EaseInEaseOut(float t, float a, float b, float c) {
    float ret = HCSMVOPINVOKE.HUtility_EaseInEaseOut(t, a, b, c);
    return ret;
  }

  /// <summary>
  /// Two forms: one takes a single long[], the other a target array, a source array and a count.
  /// The count is not checked against either array's length.
  /// </summary>
  public static void UnwindIncludes(long[] key) {
    HCSMVOPINVOKE.HUtility_UnwindIncludes__SWIG_0(key);
  }

  public static void UnwindIncludes(long[] newkey, long[] keys, int count) {
    HCSMVOPINVOKE.HUtility_UnwindIncludes__SWIG_1(newkey, keys, count);
  }

  public static bool SafeSetUserOption(string opt) {
    bool ret = HCSMVOPINVOKE.HUtility_SafeSetUserOption(opt);
    return ret;
  }

  public static bool SafeShowUserOption(System.Text.StringBuilder opt) {
    bool ret = HCSMVOPINVOKE.HUtility_SafeShowUserOption(opt);
    return ret;
  }

  public static void ProjectShell(long shellkey) {
    HCSMVOPINVOKE.HUtility_ProjectShell(shellkey);
  }

  /// <summary>
  /// Separate from Merge_Shells above: this takes two keys and returns a long from a different
  /// native entry point.
  /// </summary>
  public static long MergeShells(long shell1, long shell2) {
    return HCSMVOPINVOKE.HUtility_MergeShells(shell1, shell2);
  }

  public static void ShowModellingMatrix(float[] segment_modelling_matrix) {
    HCSMVOPINVOKE.HUtility_ShowModellingMatrix(segment_modelling_matrix);
  }

  /// <summary>
  /// The one-point overload has no out_system, so any converted value can reach the caller only
  /// through in_system itself.
  /// </summary>
  public static void ConvertLocalPixelsToLocalWindow(HBaseView view, HPoint in_system, HPoint out_system) {
    HCSMVOPINVOKE.HUtility_ConvertLocalPixelsToLocalWindow__SWIG_0(HBaseView.getCPtr(view), HPoint.getCPtr(in_system), HPoint.getCPtr(out_system));
  }

  public static void ConvertLocalPixelsToLocalWindow(HBaseView view, HPoint in_system) {
    HCSMVOPINVOKE.HUtility_ConvertLocalPixelsToLocalWindow__SWIG_1(HBaseView.getCPtr(view), HPoint.getCPtr(in_system));
  }

  public static long GrabSegment(long key) {
    return HCSMVOPINVOKE.HUtility_GrabSegment(key);
  }

  public static void RenameSegment(long segkey, string newname) {
    HCSMVOPINVOKE.HUtility_RenameSegment(segkey, newname);
  }

  /// <summary>
  /// The six points are passed by handle in three pairs, and any pending native exception is thrown
  /// after the call.
  /// </summary>
  public static void InterpolateNormalAlongEdge(HPoint p1, HPoint n1, HPoint p2, HPoint n2, HPoint p3, HPoint n3) {
    HCSMVOPINVOKE.HUtility_InterpolateNormalAlongEdge(HPoint.getCPtr(p1), HPoint.getCPtr(n1), HPoint.getCPtr(p2), HPoint.getCPtr(n2), HPoint.getCPtr(p3), HPoint.getCPtr(n3));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ShowNormals(long shellkey, float normallength) {
    HCSMVOPINVOKE.HUtility_ShowNormals(shellkey, normallength);
  }

  public static bool IsSegmentKey(long key) {
    bool ret = HCSMVOPINVOKE.HUtility_IsSegmentKey(key);
    return ret;
  }

  /// <summary>
  /// key is a long[], so a key can come back through it alongside the int result.
  /// </summary>
  public static int FindContents(long[] key) {
    int ret = HCSMVOPINVOKE.HUtility_FindContents(key);
    return ret;
  }

  public static int CalculateMajorAxis(HBaseView view) {
    int ret = HCSMVOPINVOKE.HUtility_CalculateMajorAxis(HBaseView.getCPtr(view));
    return ret;
  }

  /// <summary>
  /// Both arguments pass through unchanged. The one-argument form calls a separate native entry.
  /// </summary>
  public static long FindOneObject(string type, bool l) {
    return HCSMVOPINVOKE.HUtility_FindOneObject__SWIG_0(type, l);
  }

  public static long FindOneObject(string type) {
    return HCSMVOPINVOKE.HUtility_FindOneObject__SWIG_1(type);
  }

  /// <summary>
  /// The form without endkey calls its own native entry point.
  /// </summary>
  public static void CloseAllSegments(long endkey) {
    HCSMVOPINVOKE.HUtility_CloseAllSegments__SWIG_0(endkey);
  }

  public static void CloseAllSegments() {
    HCSMVOPINVOKE.HUtility_CloseAllSegments__SWIG_1();
  }

  public static void ReadjustTarget(HBaseView view) {
    HCSMVOPINVOKE.HUtility_ReadjustTarget(HBaseView.getCPtr(view));
  }

  public static bool GetAllowAnimation(long key) {
    bool ret = HCSMVOPINVOKE.HUtility_GetAllowAnimation(key);
    return ret;
  }

  public static void SuppressAnimation() {
    HCSMVOPINVOKE.HUtility_SuppressAnimation();
  }

  /// <summary>
  /// flen is passed separately from flist.Length and is not checked against it here.
  /// </summary>
  public static int FindFaceByIndex( int findex, int[] flist, int flen ) {
    int ret = HCSMVOPINVOKE.HUtility_FindFaceByIndex(findex, flist, flen);
    return ret;
  }

  public static bool ShowOneUserOption( string option, System.Text.StringBuilder res ) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneUserOption(option, res);
    return ret;
  }

  public static long GetNextRenumberedKey(HBaseView view) {
    return HCSMVOPINVOKE.HUtility_GetNextRenumberedKey(HBaseView.getCPtr(view));
  }

  public static void NameSegments(long[] key, HBaseView view) {
    HCSMVOPINVOKE.HUtility_NameSegments(key, HBaseView.getCPtr(view));
  }

  public static void MoveToTemp(long movekey, long tempkey) {
    HCSMVOPINVOKE.HUtility_MoveToTemp(movekey, tempkey);
  }

  /// <summary>
  /// ret_pathlist is an opaque SWIGTYPE_p_p_vlist_s wrapper passed by handle. The managed side
  /// cannot inspect its contents, and the overloads drop the trailing booleans in turn.
  /// </summary>
  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist, bool storePath, bool includeIncludes, bool filterIncludes) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_0(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist), storePath, includeIncludes, filterIncludes);
  }

  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist, bool storePath, bool includeIncludes) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_1(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist), storePath, includeIncludes);
  }

  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist, bool storePath) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_2(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist), storePath);
  }

  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_3(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist));
  }

  /// <summary>
  /// The array carries no length across the call, and the int count comes back from native code.
  /// </summary>
  public static int ustrlen( ushort[] text ) {
    int ret = HCSMVOPINVOKE.HUtility_ustrlen(text);
    return ret;
  }

  /// <summary>
  /// in_len is passed separately from in_buf.Length, and out_buf is sized by the caller with no
  /// check here. out_len is an int[] so the output length can come back. The bool reports the
  /// native result.
  /// </summary>
  public static bool RLECompress( int in_len, byte[] in_buf, int[] out_len, byte[] out_buf ) {
    bool ret = HCSMVOPINVOKE.HUtility_RLECompress(in_len, in_buf, out_len, out_buf);
    return ret;
  }

  public static bool ZlibCompress( int in_len, byte[] in_buf, int[] out_len, byte[] out_buf ) {
    bool ret = HCSMVOPINVOKE.HUtility_ZlibCompress(in_len, in_buf, out_len, out_buf);
    return ret;
  }

  /// <summary>
  /// Same argument shape as the two compress methods: the input length and buffer first, then an
  /// int[] for the output length and the output buffer.
  /// </summary>
  public static bool ZlibDecompress( int in_len, byte[] in_buf, int[] out_len, byte[] out_buf ) {
    bool ret = HCSMVOPINVOKE.HUtility_ZlibDecompress(in_len, in_buf, out_len, out_buf);
    return ret;
  }

  /// <summary>
  /// Returns the raw IntPtr. No wrapper is built around it here, so nothing in this class ever
  /// releases it.
  /// </summary>
  public static IntPtr uconvert( string text ) {
    return HCSMVOPINVOKE.HUtility_uconvert(text);
  }

  /// <summary>
  /// ilength is a plain int, while fplength is an int[] so a length can come back. The
  /// five-argument form omits matchkey.
  /// </summary>
  public static bool BuildIncludePath( long objectkey, long[] includelist, int ilength, long[] fullpath, int[] fplength, long matchkey ) {
    bool ret = HCSMVOPINVOKE.HUtility_BuildIncludePath__SWIG_0(objectkey, includelist, ilength, fullpath, fplength, matchkey);
    return ret;
  }

  public static bool BuildIncludePath( long objectkey, long[] includelist, int ilength, long[] fullpath, int[] fplength ) {
    bool ret = HCSMVOPINVOKE.HUtility_BuildIncludePath__SWIG_1(objectkey, includelist, ilength, fullpath, fplength);
    return ret;
  }

  /// <summary>
  /// The argument order differs from BuildIncludePath: the length array comes before the path
  /// array.
  /// </summary>
  public static void BuildIncludePathFromSelection( HSmartSelItem sitem, int[] plen, long[] fullpath ) {
    HCSMVOPINVOKE.HUtility_BuildIncludePathFromSelection(HSmartSelItem.getCPtr(sitem), plen, fullpath);
  }

  /// <summary>
  /// One form writes into memory behind an opaque SWIGTYPE_p_p_char handle; the other takes an
  /// image key. Both pass the view by handle.
  /// </summary>
  public static void MakeViewSnapshot( HBaseView view, int width, int height, SWIGTYPE_p_p_char data ) {
    HCSMVOPINVOKE.HUtility_MakeViewSnapshot__SWIG_0(HBaseView.getCPtr(view), width, height, SWIGTYPE_p_p_char.getCPtr(data));
  }

  public static void MakeViewSnapshot( HBaseView view, long image_key ) {
    HCSMVOPINVOKE.HUtility_MakeViewSnapshot__SWIG_1(HBaseView.getCPtr(view), image_key);
  }

  /// <summary>
  /// If a native exception is pending, it is thrown and the int result is discarded.
  /// </summary>
  public static int ConstrainToVector(float[] matrix_in, HPoint vector, float[] matrix_out) {
    int ret = HCSMVOPINVOKE.HUtility_ConstrainToVector(matrix_in, HPoint.getCPtr(vector), matrix_out);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pos, projection_matrix and complete_matrix are caller-allocated arrays. The method returns
  /// nothing, so any results come back through them.
  /// </summary>
  public static void Camera_To_Transform( HCamera camera, float[] pos, float[] projection_matrix, float[] complete_matrix ) {
    HCSMVOPINVOKE.HUtility_Camera_To_Transform(HCamera.getCPtr(camera), pos, projection_matrix, complete_matrix);
  }

  public static void LocalPixelsToWorld( HCamera camera, bool righthanded, float xres, float yres, int xwpix, int ywpix, float[] result ) {
    HCSMVOPINVOKE.HUtility_LocalPixelsToWorld(HCamera.getCPtr(camera), righthanded, xres, yres, xwpix, ywpix, result);
  }

  public static float ComputeAngleBetweenVector(HPoint p1, HPoint p2) {
    float ret = HCSMVOPINVOKE.HUtility_ComputeAngleBetweenVector(HPoint.getCPtr(p1), HPoint.getCPtr(p2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int strlen16(ushort[] p16) {
    int ret = HCSMVOPINVOKE.HUtility_strlen16(p16);
    return ret;
  }

  /// <summary>
  /// Four HPoint handles are passed, and any recorded native exception is rethrown after the call.
  /// </summary>
  public static void CalculateBoundingInfo( long startkey, HPoint min, HPoint max, HPoint delta, HPoint mid ) {
    HCSMVOPINVOKE.HUtility_CalculateBoundingInfo(startkey, HPoint.getCPtr(min), HPoint.getCPtr(max), HPoint.getCPtr(delta), HPoint.getCPtr(mid));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vertexCount is passed separately from the points behind vertex, and the int result comes
  /// straight back. The four-argument form omits noCut.
  /// </summary>
  public static int ClipPolygonAgainstPlane( int vertexCount, HPoint vertex, float[] plane, HPoint result, bool[] noCut ) {
    int ret = HCSMVOPINVOKE.HUtility_ClipPolygonAgainstPlane__SWIG_0(vertexCount, HPoint.getCPtr(vertex), plane, HPoint.getCPtr(result), noCut);
    return ret;
  }

  public static int ClipPolygonAgainstPlane(int vertexCount, HPoint vertex, float[] plane, HPoint result) {
    int ret = HCSMVOPINVOKE.HUtility_ClipPolygonAgainstPlane__SWIG_1(vertexCount, HPoint.getCPtr(vertex), plane, HPoint.getCPtr(result));
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to HFileIOResult. C# does not check such casts, so a value
  /// with no matching member still comes back as an HFileIOResult.
  /// </summary>
  public static HFileIOResult TwoPassPrint( string driver, HOutputHandlerOptions options ) {
    HFileIOResult ret = (HFileIOResult)HCSMVOPINVOKE.HUtility_TwoPassPrint(driver, HOutputHandlerOptions.getCPtr(options));
    return ret;
  }

  public static long OpenSegmentFromKey( long key, System.Text.StringBuilder segment ) {
    return HCSMVOPINVOKE.HUtility_OpenSegmentFromKey(key, segment);
  }

  /// <summary>
  /// len travels separately from points1, and fudge is passed as given without checks.
  /// </summary>
  public static bool IsPointInsideAllEdges( float[] pt, float[] points1, int len, int[] face1, float[] plane1, float fudge ) {
    bool ret = HCSMVOPINVOKE.HUtility_IsPointInsideAllEdges(pt, points1, len, face1, plane1, fudge);
    return ret;
  }

  public static void IntersectionLinePlane(HPoint p1, HPoint p2, HPlane p, HPoint res) {
    HCSMVOPINVOKE.HUtility_IntersectionLinePlane(HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPlane.getCPtr(p), HPoint.getCPtr(res));
  }

  /// <summary>
  /// Every count is passed separately from the matching array or point, and none is checked against
  /// it here. newpointslen is an int[], so a count can come back.
  /// </summary>
  public static void MergePointsIntoShell(int num_shell_points, HPoint plist1, int num_shell_facelist, int[] flist1, int num_merge_points, HPoint merge_points, HPoint merge_vectors, float tolerance, bool AddExtraPoints, int[] newpoints, int[] newpointslen) {
    HCSMVOPINVOKE.HUtility_MergePointsIntoShell(num_shell_points, HPoint.getCPtr(plist1), num_shell_facelist, flist1, num_merge_points, HPoint.getCPtr(merge_points), HPoint.getCPtr(merge_vectors), tolerance, AddExtraPoints, newpoints, newpointslen);
  }

  /// <summary>
  /// Five overloads, dropping breakShells, DeleteOriginalShells, DoCut and then mapper. mapper is
  /// passed by handle.
  /// </summary>
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut, bool DeleteOriginalShells, bool breakShells) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_0(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut, DeleteOriginalShells, breakShells);
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut, bool DeleteOriginalShells) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_1(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut, DeleteOriginalShells);
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_2(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut);
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_3(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper));
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_4(sskey, startkey, newkey, numx, numy, numz);
  }

  public static void MergePolylines() {
    HCSMVOPINVOKE.HUtility_MergePolylines();
  }

  /// <summary>
  /// The two colors are passed by handle, and any pending native exception is rethrown afterwards.
  /// </summary>
  public static void CreateZebraStripeTexture(int width, int height, int stripwidth, bool horizontal, HPixelRGB colorstripes, HPixelRGB colorbackground) {
    HCSMVOPINVOKE.HUtility_CreateZebraStripeTexture(width, height, stripwidth, horizontal, HPixelRGB.getCPtr(colorstripes), HPixelRGB.getCPtr(colorbackground));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// unicode must already be long enough, because native code cannot resize a managed array.
  /// </summary>
  public static void ascii_to_unicode(string ascii, ushort[] unicode) {
    HCSMVOPINVOKE.HUtility_ascii_to_unicode(ascii, unicode);
  }

  public static void unicode_to_ascii(ushort[] unicode, System.Text.StringBuilder ascii) {
    HCSMVOPINVOKE.HUtility_unicode_to_ascii(unicode, ascii);
  }

  public static void BatchRead(HBaseModel model, string directory, string extension) {
    HCSMVOPINVOKE.HUtility_BatchRead(HBaseModel.getCPtr(model), directory, extension);
  }

  public static void AdjustPositionToPlane(HBaseView arg0, HPoint position, HPoint point_in_plane) {
    HCSMVOPINVOKE.HUtility_AdjustPositionToPlane(HBaseView.getCPtr(arg0), HPoint.getCPtr(position), HPoint.getCPtr(point_in_plane));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its integer value, so the native side sees the numeric values
  /// of HWindowCorner's members.
  /// </summary>
  public static void CalculateCornerImagePosition(HBaseView view, int iwidth, int iheight, HWindowCorner corner, float[] posx, float[] posy) {
    HCSMVOPINVOKE.HUtility_CalculateCornerImagePosition(HBaseView.getCPtr(view), iwidth, iheight, (int)corner, posx, posy);
  }

  public static void OptimizeModelByGrid( HBaseView view, ShellToRegionMapper mapper ) {
    HCSMVOPINVOKE.HUtility_OptimizeModelByGrid(HBaseView.getCPtr(view), ShellToRegionMapper.getCPtr(mapper));
  }

  /// <summary>
  /// Thirteen overloads, each dropping the last parameter in turn, down to just texdef and Source.
  /// Text values use StringBuilders and flags or numbers use arrays, so each can come back to the
  /// caller.
  /// </summary>
  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale, float[] ValueScaleMin, float[] ValueScaleMax, System.Text.StringBuilder BlendingMode ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_0(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale, ValueScaleMin, ValueScaleMax, BlendingMode);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale, float[] ValueScaleMin, float[] ValueScaleMax ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_1(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale, ValueScaleMin, ValueScaleMax);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale, float[] ValueScaleMin ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_2(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale, ValueScaleMin);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_3(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_4(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_5(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_6(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_7(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_8(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_9(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_10(texdef, Source, DownSampling, DownSamplingSet);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_11(texdef, Source, DownSampling);
  }

  public static void DecipherTextureString( System.Text.StringBuilder texdef, System.Text.StringBuilder Source ) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_12(texdef, Source);
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public HUtility() : this(HCSMVOPINVOKE.new_HUtility(), true) {
  }

  /// <summary>
  /// These seven values are read from native code once, when the type is initialized, and then stay
  /// fixed. If a native getter fails at that point, the type itself fails to initialize.
  /// </summary>
  public readonly static int X = HCSMVOPINVOKE.HUtility_X_get();
  public readonly static int Y = HCSMVOPINVOKE.HUtility_Y_get();
  public readonly static int Z = HCSMVOPINVOKE.HUtility_Z_get();
  public readonly static int W = HCSMVOPINVOKE.HUtility_W_get();
  public readonly static int XY = HCSMVOPINVOKE.HUtility_XY_get();
  public readonly static int XZ = HCSMVOPINVOKE.HUtility_XZ_get();
  public readonly static int YZ = HCSMVOPINVOKE.HUtility_YZ_get();
}
