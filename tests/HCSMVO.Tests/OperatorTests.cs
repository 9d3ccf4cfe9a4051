/*
 * Drives operators with synthetic mouse events and checks the state they keep. HEventInfo carries
 * the position, event type, and button and modifier flags. OnMouseMove routes to
 * OnNoButtonDownAndMove or OnLButtonDownAndMove depending on the held buttons. OnLButtonDown
 * starts an operation and records the first point, and OnLButtonUp ends it at the release point.
 * Small subclasses expose protected members or override handlers, to show that managed overrides
 * are called back.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class OperatorTests {
  /// <summary>
  /// Bit flags, combined with | and passed to SetPoint and SetKey.
  /// </summary>
  const uint LButton = 1, Shift = 4, Control = 8;

  static HEventInfo Event(HBaseView view, HEventType type, int x, int y, uint flags) {
    HEventInfo e = new HEventInfo(view);
    e.SetPoint(type, x, y, flags);
    return e;
  }

  class Recorder : HBaseOperator {
    public List<string> Calls = new List<string>();
    public Recorder(HBaseView view) : base(view) { }
    /// <summary>
    /// Logs the drag, then calls the base so the operator's own point tracking still runs.
    /// </summary>
    public override int OnLButtonDownAndMove(HEventInfo e) { Calls.Add("left " + e.GetMousePixelPos().x); return base.OnLButtonDownAndMove(e); }
    public override int OnNoButtonDownAndMove(HEventInfo e) { Calls.Add("none"); return 0; }
  }

  [Fact]
  public void EventInfoKeepsWhatItIsGiven() {
    HBaseView view = StartTests.NewView();
    HEventInfo e = Event(view, HEventType.HE_LButtonDown, 10, 20, LButton | Shift);
    Assert.Equal(10, e.GetMousePixelPos().x);
    Assert.Equal(20, e.GetMousePixelPos().y);
    Assert.Equal(HEventType.HE_LButtonDown, e.GetEventType());
    Assert.True(e.LButton() && e.Shift());
    Assert.False(e.Control() || e.RButton() || e.MButton());
    Assert.Equal(HBaseView.getCPtr(view).Handle, HBaseView.getCPtr(e.GetView()).Handle);
    e.SetKey(HEventType.HE_KeyDown, 'a', 3, Control);
    // The character code and the repeat count come back as given.
    Assert.Equal(new uint[] { 'a', 3 }, new[] { e.GetChar(), e.GetCharRepCount() });
    Assert.True(e.Control());
    e.SetTimer(HEventType.HE_Timer, 7);
    Assert.Equal(7u, e.GetTimerId());
    e.SetMouseWheelDelta(-120);
    Assert.Equal(-120, e.GetMouseWheelDelta());
  }

  [Fact]
  public void CustomOperatorIsDispatchedByTheButtonsHeld() {
    HBaseView view = StartTests.NewView();
    Recorder op = new Recorder(view);
    Assert.Equal("HBaseOperator", op.GetName());
    Assert.Equal(HBaseView.getCPtr(view).Handle, HBaseView.getCPtr(op.GetView()).Handle);

    // With no buttons held, the move goes to OnNoButtonDownAndMove and starts nothing; with
    // LButton held, the later move goes to OnLButtonDownAndMove.
    op.OnMouseMove(Event(view, HEventType.HE_MouseMove, 1, 1, 0));
    Assert.False(op.OperatorStarted());
    op.OnLButtonDown(Event(view, HEventType.HE_LButtonDown, 10, 20, LButton));
    Assert.True(op.OperatorStarted());
    op.OnMouseMove(Event(view, HEventType.HE_MouseMove, 30, 40, LButton));
    Assert.Equal(new[] { "none", "left 30" }, op.Calls);
    Assert.Equal(10, op.GetFirstPoint().x);
    Assert.Equal(40, op.GetNewPoint().y);
    // Release stops the operation and moves the new point to the release position.
    op.OnLButtonUp(Event(view, HEventType.HE_LButtonUp, 50, 60, 0));
    Assert.False(op.OperatorStarted());
    Assert.Equal(50, op.GetNewPoint().x);

    // Clone produces a distinct native operator, whose name is still the base class's rather than
    // Recorder.
    HBaseOperator copy = op.Clone();
    Assert.Equal("HBaseOperator", copy.GetName());
    Assert.NotEqual(HBaseOperator.getCPtr(op).Handle, HBaseOperator.getCPtr(copy).Handle);
  }

  [Fact]
  public void BuiltInOperatorsPressDragAndRelease() {
    HBaseView view = StartTests.NewView();
    HBaseOperator[] ops = {
      new HOpCameraZoom(view), new HOpConstructCuboid(view), new HOpCreateNurbsCurve(view),
      new HOpMarkupAnnotate(view), new HOpMarkupCircle(view), new HOpNavCube(view),
      new HOpNetwork(view), new HOpObjectTranslate(view), new HOpSelectPolygon(view)
    };
    foreach (HBaseOperator op in ops) {
      string name = op.GetType().Name;
      // Each built-in operator names itself after its class.
      Assert.Equal(name, op.GetName());
      op.OnLButtonDown(Event(view, HEventType.HE_LButtonDown, 5, 6, LButton));
      Assert.True(op.OperatorStarted(), name);
      op.OnMouseMove(Event(view, HEventType.HE_MouseMove, 7, 8, LButton));
      // The drag updates the new point, while the first point stays at the press position.
      Assert.Equal(7, op.GetNewPoint().x);
      op.OnLButtonUp(Event(view, HEventType.HE_LButtonUp, 9, 10, 0));
      Assert.False(op.OperatorStarted(), name);
      Assert.Equal(5, op.GetFirstPoint().x);
      Assert.Equal(9, op.GetNewPoint().x);
      Assert.Equal(name, op.Clone().GetName());
    }
  }

  /// <summary>
  /// These subclasses only expose protected setters or fields of their bases, so the values can be
  /// read back.
  /// </summary>
  class Annotate : HOpMarkupAnnotate {
    public Annotate(HBaseView view) : base(view) { }
    public void Round(int type, long key) { SetBackgroundType(type); SetNoteKey(key); }
    public int Background() { return m_iBackgroundType; }
    public long Note() { return GetNoteKey(); }
  }

  class Network : HOpNetwork {
    public Network(HBaseView view) : base(view) { }
    public long[] Keys(long network, long nodes) { m_NetworkKey = network; m_NodesKey = nodes; return new[] { m_NetworkKey, m_NodesKey }; }
  }

  class Translate : HOpObjectTranslate {
    public Translate(HBaseView view) : base(view) { }
    public bool Temporary(bool value) { m_bTemporarySelection = value; return m_bTemporarySelection; }
  }

  class Zoom : HOpCameraZoom {
    public int Drags;
    public Zoom(HBaseView view) : base(view) { }
    /// <summary>
    /// Replaces the drag handler without calling the base, so the new point never moves past the
    /// press position, as asserted below.
    /// </summary>
    public override int OnLButtonDownAndMove(HEventInfo e) { Drags++; return 0; }
  }

  class PlainZoom : HOpCameraZoom {
    public PlainZoom(HBaseView view) : base(view) { }
    /// <summary>
    /// Exposes the protected fields behind OperatorStarted and GetFirstPoint.
    /// </summary>
    public bool Started() { return m_bOpStarted; }
    public HPoint First() { return m_ptFirst; }
  }

  [Fact]
  public void SubclassWithoutOverridesDoesTheOperatorsOwnWork() {
    HBaseView view = StartTests.NewView();
    PlainZoom op = new PlainZoom(view);
    op.OnLButtonDown(Event(view, HEventType.HE_LButtonDown, 3, 4, LButton));
    Assert.True(op.OperatorStarted() && op.Started());
    // Calling the inherited drag handler directly still moves the new point, here to y=6.
    op.OnLButtonDownAndMove(Event(view, HEventType.HE_MouseMove, 5, 6, LButton));
    Assert.Equal(6, op.GetNewPoint().y);
    op.OnLButtonUp(Event(view, HEventType.HE_LButtonUp, 7, 8, 0));
    Assert.False(op.OperatorStarted() || op.Started());
    Assert.Equal(3, op.First().x);
    Assert.Equal(op.GetFirstPoint().y, op.First().y);
    Assert.Equal(7, op.GetNewPoint().x);
  }

  [Fact]
  public void OperatorSettingsRoundTripAndOverridesAreCalledBack() {
    HBaseView view = StartTests.NewView();
    HOpCameraZoom zoom = new HOpCameraZoom(view);
    zoom.SetLightFollowsCamera(true);
    Assert.True(zoom.GetLightFollowsCamera());
    Annotate annotate = new Annotate(view);
    annotate.Round(2, 77);
    Assert.Equal(2, annotate.Background());
    Assert.Equal(77, annotate.Note());
    Assert.Equal(new long[] { 11, 12 }, new Network(view).Keys(11, 12));
    Translate translate = new Translate(view);
    translate.m_ptRecent = new HPoint(1, 2, 3);
    Assert.Equal(3, translate.m_ptRecent.z);
    Assert.True(translate.Temporary(true));

    Zoom sub = new Zoom(view);
    sub.OnLButtonDown(Event(view, HEventType.HE_LButtonDown, 1, 1, LButton));
    sub.OnMouseMove(Event(view, HEventType.HE_MouseMove, 2, 2, LButton));
    Assert.Equal(1, sub.Drags);
    Assert.Equal(1, sub.GetNewPoint().x);

    Assert.Throws<ArgumentNullException>(() => zoom.OnLButtonDown(null));
  }
}
