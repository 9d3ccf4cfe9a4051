/*
 * Wraps an unmanaged input-event record bound to an HBaseView. It exposes queries for modifier
 * keys, mouse buttons and arrow keys, for mouse and joystick positions, and for key, timer, wheel
 * and flag values, plus setters that fill these in together with an event type. Each method
 * forwards this object's handle to a matching HCSMVOPINVOKE call and converts the result, so no
 * event state is kept on the managed side. HEventType values cross as int and are cast back on
 * reading. Dispose deletes the record only when the ownership flag is set.
 */
using System;
using System.Runtime.InteropServices;

public class HEventInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HEventInfo() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed even when not owned, so methods called after disposal pass a zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new event record bound to view; a null view is passed as a zero handle.
  /// </summary>
  public HEventInfo(HBaseView view) : this(HCSMVOPINVOKE.new_HEventInfo(HBaseView.getCPtr(view)), true) {
  }

  public bool Control() {
    bool ret = HCSMVOPINVOKE.HEventInfo_Control(swigCPtr);
    return ret;
  }

  public bool Shift() {
    bool ret = HCSMVOPINVOKE.HEventInfo_Shift(swigCPtr);
    return ret;
  }

  public bool Alt() {
    bool ret = HCSMVOPINVOKE.HEventInfo_Alt(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The left and right variants each make their own call; Control, Shift and Alt above are
  /// separate queries, not combinations of these.
  /// </summary>
  public bool LeftAlt() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftAlt(swigCPtr);
    return ret;
  }

  public bool LeftControl() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftControl(swigCPtr);
    return ret;
  }

  public bool LeftShift() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftShift(swigCPtr);
    return ret;
  }

  public bool RightAlt() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightAlt(swigCPtr);
    return ret;
  }

  public bool RightControl() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightControl(swigCPtr);
    return ret;
  }

  public bool RightShift() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightShift(swigCPtr);
    return ret;
  }

  public bool LButton() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LButton(swigCPtr);
    return ret;
  }

  public bool MButton() {
    bool ret = HCSMVOPINVOKE.HEventInfo_MButton(swigCPtr);
    return ret;
  }

  public bool RButton() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RButton(swigCPtr);
    return ret;
  }

  public bool LeftArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftArrow(swigCPtr);
    return ret;
  }

  public bool UpArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_UpArrow(swigCPtr);
    return ret;
  }

  public bool RightArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightArrow(swigCPtr);
    return ret;
  }

  public bool DownArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_DownArrow(swigCPtr);
    return ret;
  }

  public HBaseView GetView() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventInfo_GetView(swigCPtr);
    // The view wrapper is created without ownership, so disposing it leaves the view alive; a zero
    // pointer gives null.
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  public HPoint GetMousePixelPos() {
    // Unlike GetView there is no zero check, so this always returns a new HPoint wrapper; it is
    // created without ownership and never deletes the point it refers to.
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMousePixelPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetMouseWindowPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseWindowPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetMouseWorldPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseWorldPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetMouseViewpointPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseViewpointPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetJoystickRotation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetJoystickRotation(swigCPtr), false);
    return ret;
  }

  public HPoint GetJoystickTranslation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetJoystickTranslation(swigCPtr), false);
    return ret;
  }

  public uint GetChar() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetChar(swigCPtr);
    return ret;
  }

  public uint GetCharRepCount() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetCharRepCount(swigCPtr);
    return ret;
  }

  public uint GetTimerId() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetTimerId(swigCPtr);
    return ret;
  }

  public uint GetFlags() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetFlags(swigCPtr);
    return ret;
  }

  public void SetType(HEventType NewType) {
    // The enum is sent as its int value, and GetEventType casts the returned int back, so an int
    // outside HEventType still converts without error.
    HCSMVOPINVOKE.HEventInfo_SetType(swigCPtr, (int)NewType);
  }

  public HEventType GetEventType() {
    HEventType ret = (HEventType)HCSMVOPINVOKE.HEventInfo_GetEventType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes integer coordinates, whereas SetPixelPos and the other position setters take an HPoint.
  /// </summary>
  public void SetPoint(HEventType NewType, int x, int y, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetPoint(swigCPtr, (int)NewType, x, y, NewFlags);
  }

  public void SetPixelPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetPixelPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    // Only the four HPoint-taking setters check for a pending exception afterwards and rethrow it.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWindowPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetWindowPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWorldPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetWorldPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewpointPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetViewpointPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetKey(HEventType NewType, uint nChar, uint nRepCnt, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetKey(swigCPtr, (int)NewType, nChar, nRepCnt, NewFlags);
  }

  public void SetTimer(HEventType NewType, uint nIDEvent) {
    HCSMVOPINVOKE.HEventInfo_SetTimer(swigCPtr, (int)NewType, nIDEvent);
  }

  public void SetMouseWheelDelta(int NewWheelDelta) {
    HCSMVOPINVOKE.HEventInfo_SetMouseWheelDelta(swigCPtr, NewWheelDelta);
  }

  /// <summary>
  /// Takes an int, whereas GetFlags and the flag arguments of the other setters use uint.
  /// </summary>
  public void SetFlags(int flags) {
    HCSMVOPINVOKE.HEventInfo_SetFlags(swigCPtr, flags);
  }

  public int GetMouseWheelDelta() {
    int ret = HCSMVOPINVOKE.HEventInfo_GetMouseWheelDelta(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from HCSMVOPINVOKE when the class is initialized and not read again afterwards.
  /// </summary>
  public readonly static int MAX_TOUCHES = HCSMVOPINVOKE.HEventInfo_MAX_TOUCHES_get();
}
