/*
 * Lets C# subclasses receive notice strings from native code. The constructor creates an owned
 * native callback, then hands it delegates only for the Notice overloads a subclass overrides, so
 * those native calls reach the C# override. With no override, Notice forwards to the native
 * implementation instead.
 */
using System;
using System.Runtime.InteropServices;

public class HIONoticeCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HIONoticeCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HIONoticeCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HIONoticeCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HIONoticeCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Notice(string notice) {
    HCSMVOPINVOKE.HIONoticeCallback_Notice__SWIG_0(swigCPtr, notice);
  }

  public HIONoticeCallback() : this(HCSMVOPINVOKE.new_HIONoticeCallback(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A delegate is created only when a subclass declares the matching Notice. An unset field is
  /// passed as null, leaving that overload to the native side.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Notice", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHIONoticeCallback_0(SwigDirectorNotice__SWIG_0);
    if (SwigDerivedClassHasMethod("Notice", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHIONoticeCallback_1(SwigDirectorNotice__SWIG_1);
    HCSMVOPINVOKE.HIONoticeCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// GetMethod returns the most-derived declaration with exactly these parameters. For a plain
  /// HIONoticeCallback the declaring type is the class itself, which IsSubclassOf rejects, so the
  /// result is false. A subclass MyCallback that overrides Notice gives MyCallback, so the result
  /// is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HIONoticeCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectorNotice__SWIG_0(string notice) {
    Notice(notice);
  }

  /// <summary>
  /// Converts a pointer to a null-terminated UTF-16 string, then dispatches through the virtual
  /// Notice.
  /// </summary>
  private void SwigDirectorNotice__SWIG_1(IntPtr notice) {
    Notice(Marshal.PtrToStringUni(notice));
  }

  public delegate void SwigDelegateHIONoticeCallback_0(string notice);
  public delegate void SwigDelegateHIONoticeCallback_1(IntPtr notice);

  /// <summary>
  /// Kept in fields so the delegates handed to native code stay reachable for the object's lifetime
  /// and are not collected.
  /// </summary>
  private SwigDelegateHIONoticeCallback_0 swigDelegate0;
  private SwigDelegateHIONoticeCallback_1 swigDelegate1;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
}
