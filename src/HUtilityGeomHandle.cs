/// <summary>
/// Wraps a native geometry-handle object in a managed class. Each instance holds a native pointer
/// and an ownership flag, and every method forwards its arguments to a matching native entry point
/// in HCSMVOPINVOKE. HPoint and HBaseView arguments become native pointers through their getCPtr
/// helpers, so passing null sends a zero pointer. Instance methods act through the held pointer and
/// a handle key, while static methods work only from keys and views. After many calls a
/// pending-exception slot is checked, so that an error raised natively surfaces as a managed
/// exception. This wrapper frees the native object at most once, through Dispose or the finalizer,
/// and only when it owns it.
/// </summary>
public class HUtilityGeomHandle : System.IDisposable {
    /// <summary>
    /// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
    /// collected while a native call that received it is still running; Dispose resets it to a zero
    /// handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; the public constructor takes it from
    /// cMemoryOwn and the parameterless constructor passes true.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper later deletes it,
    /// so pass false for objects whose lifetime is managed natively.
    /// </summary>
    public HUtilityGeomHandle(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets callers pass a null HUtilityGeomHandle: null maps to a zero handle instead of throwing
    /// a null reference exception.
    /// </summary>
    public static System.Runtime.InteropServices.HandleRef getCPtr(HUtilityGeomHandle obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Changes ownership after construction; clearing it before Dispose or finalization leaves the
    /// native object in place, and setting it makes this wrapper delete it.
    /// </summary>
    public void owns_memory(bool ownMemory) {
      swigCMemOwn = ownMemory;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~HUtilityGeomHandle() {
        Dispose();
    }

    public virtual void Dispose() {
      // Locking the wrapper keeps two Dispose calls on different threads from both seeing a
      // nonzero handle and deleting twice.
      lock(this) {
        // A zero handle means already disposed or never bound, so a repeated call does nothing
        // beyond suppressing finalization.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so even if that delete throws, a later
            // Dispose will not try to delete again.
            swigCMemOwn = false;
            HCSMVOPINVOKE.delete_HUtilityGeomHandle(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so any later method
          // call hands a zero pointer to native code.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public static void RegisterCallbacks() {
      HCSMVOPINVOKE.HUtilityGeomHandle_RegisterCallbacks();
    }

    /// <summary>
    /// Returns the long produced natively for the inserted handle. Each shorter overload below
    /// calls its own native entry point rather than forwarding here, so whatever stands in for
    /// omitted arguments is decided natively.
    /// </summary>
    public virtual long Insert(HPoint position, bool edges, int level) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(position), edges, level);
      return ret;
    }

    public virtual long Insert(HPoint position, bool edges) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(position), edges);
      return ret;
    }

    public virtual long Insert(HPoint position) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(position));
      return ret;
    }

    public virtual void SetupGeomHandleSegment(bool edges) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupGeomHandleSegment(swigCPtr, edges);
    }

    /// <summary>
    /// After the call the pending-exception slot is checked, so a native error is rethrown here as
    /// a managed exception instead of being left pending.
    /// </summary>
    public virtual void ConstrainToPlane(long handlekey, HPoint p1, HPoint p2, HPoint p3, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToPlane__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPoint.getCPtr(p3), HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToPlane(long handlekey, HPoint p1, HPoint p2, HPoint p3) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToPlane__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPoint.getCPtr(p3));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the plane and ray variants, no pending-exception check follows, so a native error
    /// from this call is not looked for right after it.
    /// </summary>
    public virtual void ConstrainToViewplane(long handlekey, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToViewplane__SWIG_0(swigCPtr, handlekey, HBaseView.getCPtr(view));
    }

    public virtual void ConstrainToViewplane(long handlekey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToViewplane__SWIG_1(swigCPtr, handlekey);
    }

    public virtual void ConstrainToRay(long handlekey, HPoint p1, HPoint p2, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRay__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToRay(long handlekey, HPoint p1, HPoint p2) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRay__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToRotationVector(long handlekey, HPoint p1, HPoint p2, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRotationVector__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToRotationVector(long handlekey, HPoint p1, HPoint p2) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRotationVector__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToScale(long handlekey, HPoint p1, HPoint p2, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToScale__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToScale(long handlekey, HPoint p1, HPoint p2) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToScale__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ConstrainToOnOff(long handlekey, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToOnOff__SWIG_0(swigCPtr, handlekey, HBaseView.getCPtr(view));
    }

    public virtual void ConstrainToOnOff(long handlekey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToOnOff__SWIG_1(swigCPtr, handlekey);
    }

    public virtual void Move(long handlekey, HPoint newposition, long camerakey, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_Move__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(newposition), camerakey, HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Move(long handlekey, HPoint newposition, long camerakey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_Move__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(newposition), camerakey);
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ShowBasePosition(long handlekey, HPoint bp) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ShowBasePosition(swigCPtr, handlekey, HPoint.getCPtr(bp));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void GetConstraintParameters(long handlekey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_GetConstraintParameters(swigCPtr, handlekey);
    }

    /// <summary>
    /// Not virtual, unlike most instance methods here, so a subclass cannot override the managed
    /// side of Rotate.
    /// </summary>
    public void Rotate(long handlekey, float rotangle) {
      HCSMVOPINVOKE.HUtilityGeomHandle_Rotate(swigCPtr, handlekey, rotangle);
    }

    /// <summary>
    /// The pending-exception check runs before the return, so a native error throws instead of
    /// handing back the computed float.
    /// </summary>
    public virtual float CalculatePlaneZ(long handlekey, HPoint point) {
      float ret = HCSMVOPINVOKE.HUtilityGeomHandle_CalculatePlaneZ(swigCPtr, handlekey, HPoint.getCPtr(point));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void AdjustPositionToRay(long handlekey, HPoint C, HPoint A, HPoint B) {
      HCSMVOPINVOKE.HUtilityGeomHandle_AdjustPositionToRay(swigCPtr, handlekey, HPoint.getCPtr(C), HPoint.getCPtr(A), HPoint.getCPtr(B));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The point and the four floats a, b, c and d go to the native routine unchanged; nothing is
    /// validated here.
    /// </summary>
    public virtual void CalculatePositionOnPlane(long handlekey, HPoint p, float a, float b, float c, float d) {
      HCSMVOPINVOKE.HUtilityGeomHandle_CalculatePositionOnPlane(swigCPtr, handlekey, HPoint.getCPtr(p), a, b, c, d);
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Also non-virtual, and it takes a camera segment key alongside the view pointer.
    /// </summary>
    public void AdjustPointToRay(long geomhandlekey, HPoint p, long camerasegment, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_AdjustPointToRay(swigCPtr, geomhandlekey, HPoint.getCPtr(p), camerasegment, HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void AdjustPositionToPlane(long handlekey, HPoint p, float a, float b, float c, float d, long camerakey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_AdjustPositionToPlane(swigCPtr, handlekey, HPoint.getCPtr(p), a, b, c, d, camerakey);
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a long rather than a bool: whatever the native check yields for the key comes back
    /// with no conversion.
    /// </summary>
    public static long IsGeomHandle(long key) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_IsGeomHandle(key);
      return ret;
    }

    /// <summary>
    /// Static, so it needs no wrapper instance, only a key; the native bool is returned as is.
    /// </summary>
    public static bool ContainsGeomHandles(long key) {
      bool ret = HCSMVOPINVOKE.HUtilityGeomHandle_ContainsGeomHandles(key);
      return ret;
    }

    public virtual void CalculateTransformedPosition(long handlekey, HPoint t, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_CalculateTransformedPosition(swigCPtr, handlekey, HPoint.getCPtr(t), HBaseView.getCPtr(view));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Casts the native integer straight to HConstrainType; C# does no range check, so a value with
    /// no named member still comes back as an unnamed enum value.
    /// </summary>
    public HConstrainType GetConstraintType(long handlekey) {
      HConstrainType ret = (HConstrainType)HCSMVOPINVOKE.HUtilityGeomHandle_GetConstraintType(swigCPtr, handlekey);
      return ret;
    }

    public virtual void ShowHandle(long handlekey, float sf, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ShowHandle__SWIG_0(swigCPtr, handlekey, sf, HBaseView.getCPtr(view));
    }

    public virtual void ShowHandle(long handlekey, float sf) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ShowHandle__SWIG_1(swigCPtr, handlekey, sf);
    }

    public virtual void ShowHandle(long handlekey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ShowHandle__SWIG_2(swigCPtr, handlekey);
    }

    public virtual void ResetHandle(long handlekey, float scale, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ResetHandle__SWIG_0(swigCPtr, handlekey, scale, HBaseView.getCPtr(view));
    }

    public virtual void ResetHandle(long handlekey, float scale) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ResetHandle__SWIG_1(swigCPtr, handlekey, scale);
    }

    public virtual void ResetHandle(long handlekey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ResetHandle__SWIG_2(swigCPtr, handlekey);
    }

    public virtual void Scale(long handlekey, float scalex, float scaley, float scalez) {
      HCSMVOPINVOKE.HUtilityGeomHandle_Scale(swigCPtr, handlekey, scalex, scaley, scalez);
    }

    public virtual void TurnOff(long handlekey) {
      HCSMVOPINVOKE.HUtilityGeomHandle_TurnOff(swigCPtr, handlekey);
    }

    public virtual HPoint GetRotationAxis(long handlekey) {
      // A zero pointer becomes null, so callers must check for null before using the axis.
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HUtilityGeomHandle_GetRotationAxis(swigCPtr, handlekey);
      // The HPoint is created without ownership, so disposing or finalizing it leaves the native
      // point alone; its memory belongs to the native side.
      HPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Static: acts on the given view alone, with no wrapper instance involved.
    /// </summary>
    public static void ClearAllHandles(HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_ClearAllHandles(HBaseView.getCPtr(view));
    }

    public static long SelectHandle(HBaseView view, HPoint pos) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SelectHandle(HBaseView.getCPtr(view), HPoint.getCPtr(pos));
      return ret;
    }

    /// <summary>
    /// Returns the long produced natively; unlike most methods with point arguments, no
    /// pending-exception check follows.
    /// </summary>
    public static long SelectObject(HBaseView view, HPoint pos, long oldkey, bool exclude, float proximity) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SelectObject__SWIG_0(HBaseView.getCPtr(view), HPoint.getCPtr(pos), oldkey, exclude, proximity);
      return ret;
    }

    public static long SelectObject(HBaseView view, HPoint pos, long oldkey, bool exclude) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SelectObject__SWIG_1(HBaseView.getCPtr(view), HPoint.getCPtr(pos), oldkey, exclude);
      return ret;
    }

    public static void SetupObject(long key, HBaseView view, float boxzoom) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupObject__SWIG_0(key, HBaseView.getCPtr(view), boxzoom);
    }

    public static void SetupObject(long key, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupObject__SWIG_1(key, HBaseView.getCPtr(view));
    }

    public static void SetupTextObject(long key, HBaseView view, float boxzoom, float scale) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupTextObject__SWIG_0(key, HBaseView.getCPtr(view), boxzoom, scale);
    }

    public static void SetupTextObject(long key, HBaseView view, float boxzoom) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupTextObject__SWIG_1(key, HBaseView.getCPtr(view), boxzoom);
    }

    public static void SetupTextObject(long key, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupTextObject__SWIG_2(key, HBaseView.getCPtr(view));
    }

    public static void SetupCuttingPlane(long key, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlane(key, HBaseView.getCPtr(view));
    }

    /// <summary>
    /// The six boolean flags pick which parts to add. Shorter overloads drop flags from the end and
    /// each calls a separate native entry point, so flags left out are handled natively.
    /// </summary>
    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane, bool AddAxismove, bool AddAxisrotate, bool AddViewplaneMove) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_0(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane, AddAxismove, AddAxisrotate, AddViewplaneMove);
      return ret;
    }

    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane, bool AddAxismove, bool AddAxisrotate) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_1(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane, AddAxismove, AddAxisrotate);
      return ret;
    }

    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane, bool AddAxismove) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_2(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane, AddAxismove);
      return ret;
    }

    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_3(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane);
      return ret;
    }

    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_4(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale);
      return ret;
    }

    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_5(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale);
      return ret;
    }

    public static long SetupManipulator(long startkey, HBaseView view, HPoint mp) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_6(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp));
      return ret;
    }

    /// <summary>
    /// Same pattern as SetupManipulator: overloads drop trailing arguments, each maps to its own
    /// native call, and none returns a key.
    /// </summary>
    public static void SetupCuttingPlaneManipulator(long startkey, HBaseView view, HPoint midpoint, bool omit_rotate) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_0(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(midpoint), omit_rotate);
    }

    public static void SetupCuttingPlaneManipulator(long startkey, HBaseView view, HPoint midpoint) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_1(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(midpoint));
    }

    public static void SetupCuttingPlaneManipulator(long startkey, HBaseView view) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_2(startkey, HBaseView.getCPtr(view));
    }

    public static long GetMMSegment(long handlekey) {
      long ret = HCSMVOPINVOKE.HUtilityGeomHandle_GetMMSegment(handlekey);
      return ret;
    }

    /// <summary>
    /// Returns nothing itself; the point is passed as a native pointer, and the pending-exception
    /// check afterwards rethrows any native error.
    /// </summary>
    public static void GetCenterPoint(long objectkey, HPoint centerpoint) {
      HCSMVOPINVOKE.HUtilityGeomHandle_GetCenterPoint(objectkey, HPoint.getCPtr(centerpoint));
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The visibility string goes to the native call as given, with no checks here.
    /// </summary>
    public static void SetVisibilityForAll(long startkey, string visibility) {
      HCSMVOPINVOKE.HUtilityGeomHandle_SetVisibilityForAll(startkey, visibility);
    }

    /// <summary>
    /// Creates a new native object and takes ownership, so Dispose or the finalizer deletes it.
    /// </summary>
    public HUtilityGeomHandle() : this(HCSMVOPINVOKE.new_HUtilityGeomHandle(), true) {
    }
}
