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
