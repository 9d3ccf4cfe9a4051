/*
 * Wraps a native measurement annotation that derives from HUtilityAnnotation. The constructor
 * hands the base an upcast pointer while this class keeps its own pointer, and both share the
 * inherited ownership flag. The Insert and InsertWithEncoding overloads each drop trailing
 * arguments and call a distinct native entry point, unwrapping every HPoint and HBaseView to its
 * handle on the way. Only the MoveText overloads check for an exception raised on the native side.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityAnnotationMeasure : HUtilityAnnotation
{
    /// <summary>
    /// Points at the derived native object. The base class holds the upcast pointer separately, so
    /// the two handles may differ in value.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The upcast converts cPtr to the base-type pointer before the base constructor stores it. The
    /// same ownership flag goes to the base, and this class never declares a flag of its own.
    /// </summary>
    public HUtilityAnnotationMeasure(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUtilityAnnotationMeasureUpcast(cPtr), cMemoryOwn)
    {
        this.swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(HUtilityAnnotationMeasure obj)
    {
        // A null wrapper yields a zero handle, so a null argument reaches native code as a zero
        // pointer rather than throwing.
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }

    ~HUtilityAnnotationMeasure()
    {
        this.Dispose();
    }

    public override void Dispose()
    {
        // The native delete uses the derived entry point while this object owns the memory.
        // Clearing the inherited flag first leaves it false by the time base.Dispose runs. Calling
        // base.Dispose last lets the base reset its own handle after the derived one is already
        // zero.
        lock (this)
        {
            if (this.swigCPtr.Handle != IntPtr.Zero)
            {
                if (this.swigCMemOwn)
                {
                    this.swigCMemOwn = false;
                    HCSMVOPINVOKE.delete_HUtilityAnnotationMeasure(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }

    public override string GetHType()
    {
        // The result comes from the native side. This override replaces whatever type name
        // HUtilityAnnotation reports.
        string str = HCSMVOPINVOKE.HUtilityAnnotationMeasure_GetHType(this.swigCPtr);

        return str;
    }

    /// <summary>
    /// The full form also takes a key path array and its explicit length, and both are passed
    /// through unchanged. Each shorter overload below omits one more trailing argument:
    /// key_path_length, then key_path, useArrow, bg_type and layer_key.
    /// </summary>
    public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_0(this.swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    }

    public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_1(this.swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    }

    public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_2(this.swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    }

    public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_3(this.swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    }

    public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_4(this.swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    }

    public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_5(this.swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    }


    /// <summary>
    /// Same ladder as the point-only overloads, with the annotation text passed in as a managed
    /// string.
    /// </summary>
    public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_6(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    }

    public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_7(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    }

    public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_8(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    }

    public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_9(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    }

    public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_10(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    }

    public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_11(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    }

    /// <summary>
    /// Takes the text as an array of 16-bit units instead of a string, and otherwise follows the
    /// same ladder of trailing arguments as Insert.
    /// </summary>
    public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_0(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    }

    public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_1(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    }

    public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_2(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    }

    public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_3(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    }

    public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_4(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    }

    public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView)
    {
        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_5(this.swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    }

    public virtual void MoveText(HPoint position)
    {
        // After the native call returns, any exception recorded on the native side is rethrown
        // here. Without this check the failure would stay pending and could surface on an
        // unrelated later call.
        HCSMVOPINVOKE.HUtilityAnnotationMeasure_MoveText__SWIG_0(this.swigCPtr, HPoint.getCPtr(position));
        if (HCSMVOPINVOKE.SWIGPendingException.Pending)
        {
            throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public virtual void MoveText(HPoint A, HPoint B)
    {
        // The two-point form uses a separate native entry and makes the same pending-exception
        // check.
        HCSMVOPINVOKE.HUtilityAnnotationMeasure_MoveText__SWIG_1(this.swigCPtr, HPoint.getCPtr(A), HPoint.getCPtr(B));
        if (HCSMVOPINVOKE.SWIGPendingException.Pending)
        {
            throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Static, so it needs only a key and no wrapper instance. The answer comes entirely from the
    /// native side.
    /// </summary>
    public static bool IsMeasurement(long key)
    {

        return HCSMVOPINVOKE.HUtilityAnnotationMeasure_IsMeasurement(key);
    }

    public override void SetNote(long noteskey, HBaseView view)
    {
        // Passes the notes key and the unwrapped view handle unchanged.
        HCSMVOPINVOKE.HUtilityAnnotationMeasure_SetNote(this.swigCPtr, noteskey, HBaseView.getCPtr(view));
    }


    public static void drawLineCallbackDummy(SWIGTYPE_p_HIC_Rendition rendition, int count, SWIGTYPE_p_HIC_DC_Point p)
    {
        // Static. The two pointer wrappers are unwrapped to handles and count is passed as given.
        HCSMVOPINVOKE.HUtilityAnnotationMeasure_drawLineCallbackDummy(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), count, SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
    }

    /// <summary>
    /// Creates a new native measurement and owns it, so Dispose or the finalizer will delete it.
    /// </summary>
    public HUtilityAnnotationMeasure() : this(HCSMVOPINVOKE.new_HUtilityAnnotationMeasure(), true)
    {
    }
}
