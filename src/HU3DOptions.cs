/*
 * Wraps a native options object behind a handle and exposes two boolean export settings, each both
 * as a property and as a getter/setter method pair. Every member forwards straight to
 * HCSMVOPINVOKE. The handle and the ownership flag decide whether Dispose frees the native object,
 * and Dispose runs either when called or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class HU3DOptions : IDisposable
{
    /// <summary>
    /// Holds the native pointer. Dispose sets it to zero, and any member called after that passes
    /// the zero handle on to native code.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object. The constructor sets it and owns_memory can
    /// change it later.
    /// </summary>
    protected bool swigCMemOwn;
    public HU3DOptions(IntPtr cPtr, bool cMemoryOwn)
    {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(HU3DOptions obj)
    {
        // A null wrapper maps to a zero handle instead of throwing.
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }

    public void owns_memory(bool ownMemory)
    {
        this.swigCMemOwn = ownMemory;
    }

    ~HU3DOptions()
    {
        this.Dispose();
    }

    public virtual void Dispose()
    {
        // Dispose clears the flag before the native delete, so a second call, such as the
        // finalizer's, deletes nothing. It zeroes the handle even when the object is not owned.
        lock (this)
        {
            if (this.swigCPtr.Handle != IntPtr.Zero)
            {
                if (this.swigCMemOwn)
                {
                    this.swigCMemOwn = false;
                    HCSMVOPINVOKE.delete_HU3DOptions(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Creates a fresh native object and takes ownership of it.
    /// </summary>
    public HU3DOptions() : this(HCSMVOPINVOKE.new_HU3DOptions(), true)
    {
    }

    public void Reset()
    {
        HCSMVOPINVOKE.HU3DOptions_Reset(this.swigCPtr);
    }

    public bool m_bExportLines
    {
        get
        {
            bool ret = HCSMVOPINVOKE.HU3DOptions_m_bExportLines_get(this.swigCPtr);
            return ret;
        }
        set
        {
            HCSMVOPINVOKE.HU3DOptions_m_bExportLines_set(this.swigCPtr, value);
        }
    }

    public bool m_bExportAnnotations
    {
        get
        {
            bool ret = HCSMVOPINVOKE.HU3DOptions_m_bExportAnnotations_get(this.swigCPtr);
            return ret;
        }
        set
        {
            HCSMVOPINVOKE.HU3DOptions_m_bExportAnnotations_set(this.swigCPtr, value);
        }
    }

    public bool ExportLines()
    {
        bool ret = HCSMVOPINVOKE.HU3DOptions_ExportLines__SWIG_0(this.swigCPtr);
        return ret;
    }

    public void ExportLines(bool onoff)
    {
        HCSMVOPINVOKE.HU3DOptions_ExportLines__SWIG_1(this.swigCPtr, onoff);
    }

    public bool ExportAnnotations()
    {
        bool ret = HCSMVOPINVOKE.HU3DOptions_ExportAnnotations__SWIG_0(this.swigCPtr);
        return ret;
    }

    public void ExportAnnotations(bool onoff)
    {
        HCSMVOPINVOKE.HU3DOptions_ExportAnnotations__SWIG_1(this.swigCPtr, onoff);
    }
}
