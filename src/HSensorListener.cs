/*
 * Wraps a native sensor-listener object so managed code can call it, and lets a subclass receive
 * its callbacks by overriding the virtual methods. Each wrapper keeps its own native handle, while
 * HEventListener keeps the upcast one; Dispose deletes the native object only while this wrapper
 * owns it, then chains to the base. The parameterless constructor creates and owns a new native
 * listener, then connects delegates for whichever virtual methods a subclass overrides, so native
 * calls can reach those overrides. Each public virtual picks between two native entries by testing
 * whether the runtime type is exactly HSensorListener.
 */
using System;
using System.Runtime.InteropServices;

public class HSensorListener : HEventListener {
  private HandleRef swigCPtr;
  private SwigDelegateHSensorListener_0 swigDelegate0;
  private SwigDelegateHSensorListener_1 swigDelegate1;
  private SwigDelegateHSensorListener_2 swigDelegate2;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original cPtr, so each class
  /// passes its own handle to its own native calls.
  /// </summary>
  public HSensorListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSensorListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSensorListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSensorListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the inherited ownership flag before base.Dispose runs means the base sees no
          // ownership and does not delete the same native object a second time.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSensorListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HSensorListener_GetEventType();
    return ret;
  }

  public override HEventListener CreateListenerManager() {
    // A plain HSensorListener takes the ordinary entry and any subclass takes the SwigExplicit
    // one, so an override calling base.CreateListenerManager reaches the explicit path; the result
    // is wrapped without ownership, so disposing it never deletes the native listener.
    IntPtr cPtr = (GetType() == typeof(HSensorListener)) ? HCSMVOPINVOKE.HSensorListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HSensorListener_CreateListenerManagerSwigExplicitHSensorListener(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int SensorActivatedEvent(SWIGTYPE_p_HBhvSensor sensor) {
    int ret = (GetType() == typeof(HSensorListener)) ? HCSMVOPINVOKE.HSensorListener_SensorActivatedEvent(swigCPtr, SWIGTYPE_p_HBhvSensor.getCPtr(sensor)) : HCSMVOPINVOKE.HSensorListener_SensorActivatedEventSwigExplicitHSensorListener(swigCPtr, SWIGTYPE_p_HBhvSensor.getCPtr(sensor));
    return ret;
  }

  public virtual int SensorActionEvent(string action) {
    int ret = (GetType() == typeof(HSensorListener)) ? HCSMVOPINVOKE.HSensorListener_SensorActionEvent(swigCPtr, action) : HCSMVOPINVOKE.HSensorListener_SensorActionEventSwigExplicitHSensorListener(swigCPtr, action);
    return ret;
  }

  public HSensorListener() : this(HCSMVOPINVOKE.new_HSensorListener(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when a subclass declares the method; the rest stay null. For
    // example, a subclass overriding only SensorActionEvent passes null, null and one delegate.
    // The fields keep the delegates reachable while native code holds them.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHSensorListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("SensorActivatedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHSensorListener_1(SwigDirectorSensorActivatedEvent);
    if (SwigDerivedClassHasMethod("SensorActionEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHSensorListener_2(SwigDirectorSensorActionEvent);
    HCSMVOPINVOKE.HSensorListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type for an instance method, public or not, with exactly these
    // parameter types, and reports whether it is declared below HSensorListener.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HSensorListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    // A null result from the override becomes IntPtr.Zero, because getCPtr maps null to a zero
    // handle.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorSensorActivatedEvent(IntPtr sensor) {
    // The incoming pointer is wrapped without ownership, and a zero pointer reaches the override
    // as null.
    return SensorActivatedEvent((sensor == IntPtr.Zero) ? null : new SWIGTYPE_p_HBhvSensor(sensor, false));
  }

  private int SwigDirectorSensorActionEvent(string action) {
    return SensorActionEvent(action);
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SWIGTYPE_p_HBhvSensor) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string) };
  public delegate IntPtr SwigDelegateHSensorListener_0();
  public delegate int SwigDelegateHSensorListener_1(IntPtr sensor);
  public delegate int SwigDelegateHSensorListener_2(string action);
}
