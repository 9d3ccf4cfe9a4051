/*
 * Exercises start-up of the database, model and view wrappers: unique ID order, the driver type,
 * the global database lookup, model keys and flags, and double disposal. NewView gives the other
 * test classes an initialized model wrapped in a view. Parallel runs are turned off for the
 * assembly because these tests share static HDB state.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests {
  /// <summary>
  /// A view over a new, initialized model, for the tests that need one.
  /// </summary>
  public static HBaseView NewView() {
    HBaseModel model = new HBaseModel();
    model.Init();
    return new HBaseView(model);
  }

  [Fact]
  public void DatabaseModelAndViewStart() {
    HDB db = new HDB();
    db.Init();
    int first = HDB.GetUniqueID();
    Assert.True(HDB.GetUniqueID() > first);
    HDB.SetDriverType("opengl");
    Assert.Equal("opengl", HDB.GetDriverType());
    // Wrappers are compared by native handle, so the lookup must return the same database that was
    // built above.
    Assert.Equal(HDB.getCPtr(db).Handle, HDB.getCPtr(HDB.GetHDB()).Handle);
    // The check above drew one more ID, so if first is 10 that call gave at least 11 and this one
    // must give at least 12.
    Assert.True(HDB.GetUniqueID() > first + 1);
    HDB.SetPublishExchangeLicenseSet(true);
    Assert.False(HDB.GetPublishExchangeLicenseSet());

    HBaseModel model = new HBaseModel();
    model.Init();
    long[] keys = { model.GetModelKey(), model.GetModelIncludeKey(), model.GetBBoxKey() };
    Assert.DoesNotContain(0L, keys);
    Assert.Equal(3, new System.Collections.Generic.HashSet<long>(keys).Count);
    model.SetStaticModel(true);
    model.SetObjectCheck(true);
    model.SetBRepGeometry(true);
    Assert.True(model.GetStaticModel() && model.GetObjectCheck() && model.IsBRepGeometry());
    Assert.False(model.IsFEAGeometry());
    model.SetFEAGeometry(true);
    Assert.True(model.IsFEAGeometry());

    HBaseView view = new HBaseView(model);
    Assert.NotEqual(System.IntPtr.Zero, HBaseView.getCPtr(view).Handle);
    Assert.NotNull(HDB.GetHIOManager());
    Assert.NotNull(HDB.GetHTManager());

    // Each Dispose is called twice, so a second call must not throw, and a disposed model's handle
    // reads back as zero.
    view.Dispose();
    view.Dispose();
    model.Dispose();
    model.Dispose();
    Assert.Equal(System.IntPtr.Zero, HBaseModel.getCPtr(model).Handle);
    db.Dispose();
    db.Dispose();
  }
}
