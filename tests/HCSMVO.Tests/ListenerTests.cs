/*
 * Checks that a listener converted into a manager fans each event out to its registered listeners,
 * highest priority first. Managed subclasses override event methods and append to the shared heard
 * list, which each test clears first. The assertions read that list to see which overrides ran and
 * in what order. A manager can also be iterated, and listeners can be removed from it.
 */
using System.Collections.Generic;
using Xunit;

public class ListenerTests {
  /// <summary>
  /// Shared by every subclass below, so the order of calls across different listeners is recorded
  /// in one place.
  /// </summary>
  static List<string> heard = new List<string>();

  /// <summary>
  /// Tags its entries with a name and both flags, so the order and arguments of each dispatch show
  /// in heard.
  /// </summary>
  class Update : HUpdateListener {
    string name;
    public Update(string name) { this.name = name; }
    public override int UpdateEvent(bool antialias, bool forceUpdate) { heard.Add(name + " update " + antialias + " " + forceUpdate); return 0; }
    public override int CameraChangedEvent(HBaseView view) { heard.Add(name + " camera"); return 0; }
  }

  class Moved : HObjectManipulationListener {
    public override int ObjectMovedEvent(HBaseView view, long key, HPoint p) { heard.Add("moved " + key + " " + p.x); return 0; }
  }

  class Sensor : HSensorListener {
    public override int SensorActionEvent(string action) { heard.Add("sensor " + action); return 0; }
  }

  class Keyframes : HAnimationListener {
    public override int KeyframeAddedEvent() { heard.Add("keyframe"); return 0; }
  }

  class Mouse : HBaseOperator {
    string name;
    public Mouse(HBaseView view, string name) : base(view) { this.name = name; }
    public override int OnLButtonDown(HEventInfo e) { heard.Add(name + " down " + e.GetMousePixelPos().x); return 0; }
  }

  [Fact]
  public void ManagersFanEventsOutByPriority() {
    heard.Clear();
    HBaseModel model = new HBaseModel();
    model.Init();
    HBaseView view = new HBaseView(model);

    HUpdateListener updates = new HUpdateListener();
    // After ConvertToManager, events raised on updates reach the listeners added to its manager.
    updates.ConvertToManager();
    HEventListenerManager manager = updates.GetEventListenerManager();
    Update low = new Update("low"), high = new Update("high");
    manager.AddEventListener(low, 1);
    manager.AddEventListener(high, 5);
    // Priority 5 runs before priority 1 for each event in turn, which gives high, low, high, low.
    updates.UpdateEvent(true, false);
    updates.CameraChangedEvent(view);
    Assert.Equal(new[] { "high update True False", "low update True False", "high camera", "low camera" }, heard);

    // After StartQuery, GetEventListener yields the listeners in priority order and then null once
    // they run out.
    manager.StartQuery();
    Assert.Equal(HEventListener.getCPtr(high).Handle, HEventListener.getCPtr(manager.GetEventListener()).Handle);
    Assert.Equal(HEventListener.getCPtr(low).Handle, HEventListener.getCPtr(manager.GetEventListener()).Handle);
    Assert.Null(manager.GetEventListener());

    heard.Clear();
    // Removal reports whether the listener was registered; afterwards only low receives the next
    // event.
    Assert.True(manager.RemoveEventListener(high));
    Assert.False(manager.RemoveEventListener(new Update("never added")));
    updates.UpdateEvent(false, true);
    Assert.Equal(new[] { "low update False True" }, heard);

    heard.Clear();
    Moved moved = new Moved();
    Sensor sensor = new Sensor();
    Keyframes keyframes = new Keyframes();
    HObjectManipulationListener moves = new HObjectManipulationListener();
    moves.ConvertToManager();
    moves.GetEventListenerManager().AddEventListener(moved, 0);
    moves.ObjectMovedEvent(view, 42, new HPoint(3, 0, 0));
    HSensorListener sensors = new HSensorListener();
    sensors.ConvertToManager();
    sensors.GetEventListenerManager().AddEventListener(sensor, 0);
    sensors.SensorActionEvent("open");
    HAnimationListener animations = new HAnimationListener();
    animations.ConvertToManager();
    animations.GetEventListenerManager().AddEventListener(keyframes, 0);
    animations.KeyframeAddedEvent();
    Assert.Equal(new[] { "moved 42 3", "sensor open", "keyframe" }, heard);
    // Keeps the listener objects reachable until here, so their managed overrides are not
    // collected while the managers can still call them.
    System.GC.KeepAlive(new object[] { moved, sensor, keyframes, high });

    // Each listener kind reports its own event type.
    Assert.Equal(4, new HashSet<HEventListenerType> { HUpdateListener.GetEventType(), HObjectManipulationListener.GetEventType(), HSensorListener.GetEventType(), HAnimationListener.GetEventType() }.Count);
    low.SetRequestedPriority(3);
    Assert.Equal(3, low.GetRequestedPriority());
  }

  [Fact]
  public void MouseListenerManagerFansButtonsOutByPriority() {
    heard.Clear();
    HBaseView view = StartTests.NewView();
    HEventListener listeners = new HEventListener();
    listeners.ConvertToManager();
    Mouse low = new Mouse(view, "low"), high = new Mouse(view, "high");
    listeners.GetEventListenerManager().AddEventListener(low, 1);
    listeners.GetEventListenerManager().AddEventListener(high, 2);
    HOpCameraZoom zoom = new HOpCameraZoom(view);
    listeners.GetEventListenerManager().AddEventListener(zoom, 0);
    // The false flag wraps the same native listener without taking ownership, so mouse calls reach
    // the manager built above.
    HMouseListener mouse = new HMouseListener(HEventListener.getCPtr(listeners).Handle, false);
    HEventInfo e = new HEventInfo(view);
    e.SetPoint(HEventType.HE_LButtonDown, 7, 8, 1);
    mouse.OnLButtonDown(e);
    Assert.Equal(new[] { "high down 7", "low down 7" }, heard);
    // The zoom operator at priority 0 is still called after both recorders, and it starts its
    // operation.
    Assert.True(zoom.OperatorStarted());
    System.GC.KeepAlive(new object[] { low, high, zoom });
  }
}
