/*
 * Checks the behaviour manager against the timer manager, the call schedule of timer clients by
 * style, and text parsing of matrices and quaternions. The first test moves ticks through the
 * shared timer manager and checks that the current tick advances only while the behaviour manager
 * is both registered and playing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

public class AnimationTests {
  [Fact]
  public void BehaviorManagerPlaysOnTheTimerManagersTicks() {
    HBaseModel model = new HBaseModel();
    model.Init();
    HBhvBehaviorManager behaviors = new HBhvBehaviorManager(model, 10);
    Assert.False(behaviors.HasAnimations());
    Assert.NotNull(behaviors.AddAnimation("spin", "SPATH:MODEL", new HPoint(0, 0, 0)));
    Assert.NotNull(behaviors.FindAnimationByName("spin"));
    Assert.Null(behaviors.FindAnimationByName("unknown"));
    behaviors.DeleteAnimation(behaviors.AddAnimation("fade", "SPATH:MODEL", new HPoint(0, 0, 0)));
    Assert.Null(behaviors.FindAnimationByName("fade"));
    behaviors.AddPositionKeyframe("spin", 0, new HPoint(0, 0, 0), true);
    behaviors.AddPositionKeyframe("spin", 20, new HPoint(1, 0, 0), true);
    Assert.Equal(20, behaviors.GetLastTick());
    Assert.True(behaviors.HasAnimations());
    behaviors.SetTicksPerSecond(5);
    Assert.Equal(5, behaviors.GetTicksPerSecond());

    HTManager timers = HDB.GetHTManager();
    timers.RegisterClient(behaviors);
    // Registered but not yet playing, so these ticks must not move the current tick.
    timers.Tick(100);
    timers.Tick(101);
    Assert.Equal(0, behaviors.GetCurrentTick());
    behaviors.Play();
    Assert.True(behaviors.IsPlaying());
    timers.Tick(102);
    timers.Tick(103);
    Assert.Equal(5, behaviors.GetCurrentTick());
    behaviors.Stop();
    timers.Tick(104);
    Assert.Equal(5, behaviors.GetCurrentTick());
    behaviors.Play();
    // Playing again but unregistered, so ticks no longer reach the manager and the current tick
    // stays at 5.
    timers.UnRegisterClient(behaviors);
    timers.Tick(105);
    timers.Tick(106);
    Assert.Equal(5, behaviors.GetCurrentTick());
    behaviors.Rewind();
    Assert.Equal(0, behaviors.GetCurrentTick());
    behaviors.SetCurrentTick(7);
    Assert.Equal(7, behaviors.GetCurrentTick());

    HTClient client = new HTClient(0.5f, HTCStyle.HTCS_Once);
    client.SetInterval(0.25f);
    client.SetStyle(HTCStyle.HTCS_Periodic);
    Assert.Equal(0.25f, client.GetInterval());
    Assert.Equal(HTCStyle.HTCS_Periodic, client.GetStyle());
  }

  delegate bool TickFunction(float request_time, float actual_time, IntPtr user_data);

  [Fact]
  public void TimerManagerCallsClientsAtTheirRequestsByStyle() {
    List<string> calls = new List<string>();
    // Records each call as client@request/actual, formatted invariantly so decimals print with a
    // point.
    TickFunction tick = (request, actual, client) => { calls.Add(FormattableString.Invariant($"{client}@{request}/{actual}")); return true; };
    // The delegate becomes a native function pointer; GC.KeepAlive(tick) at the end keeps it alive
    // while the timers can still call it.
    SWIGTYPE_p_f_float_float_p_void__bool function = new SWIGTYPE_p_f_float_float_p_void__bool(Marshal.GetFunctionPointerForDelegate(tick), false);
    HTManager timers = new HTManager();
    HTClient periodic = new HTClient(1, HTCStyle.HTCS_Periodic, function, 1), once = new HTClient(5, HTCStyle.HTCS_Once, function, 2);
    HTClient skip = new HTClient(2, HTCStyle.HTCS_PeriodicSkip, function, 3);
    timers.RegisterClient(periodic);
    timers.RegisterClient(once);
    timers.RegisterClient(skip);
    foreach (float time in new[] { 100, 100.5f, 101, 103.2f, 106 }) timers.Tick(time);
    // At 103.2 the periodic client is called for each missed second, 102 and 103, while the skip
    // client runs once for 102; at 106 periodic catches up 104 to 106 and skip runs for 104 only,
    // so its next request is 108. The once client runs only at 100.
    Assert.Equal(new[] { "1@100/100", "2@100/100", "3@100/100", "1@101/101", "1@102/103.2", "1@103/103.2", "3@102/103.2",
                         "1@104/106", "1@105/106", "1@106/106", "3@104/106" }, calls);
    Assert.Equal(108, skip.GetNextRequest());
    GC.KeepAlive(tick);
  }

  [Fact]
  public void UtilityParsesMatricesAndQuaternions() {
    float[] matrix = new float[16];
    HBhvUtility.GetMatrix("1 0 0 0 0 1 0 0 0 0 1 0 0 0 0 1", matrix);
    Assert.Equal(new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }, matrix);
    HQuat quat = new HQuat();
    HBhvUtility.GetQuatPoint("[0.5 -0.5 0.25 1]", quat);
    Assert.Equal(new[] { 0.5f, -0.5f, 0.25f, 1f }, new[] { quat.x, quat.y, quat.z, quat.w });
  }
}
