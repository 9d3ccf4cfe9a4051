/*
 * Checks the undo manager against Step, a test item that writes each undo and redo into the static
 * calls list so the order in which the manager calls items can be asserted. The other tests check
 * that matrix and camera items keep their inputs, and that a camera item restores the view's
 * camera on undo and redo.
 */
using System.Collections.Generic;
using Xunit;

public class UndoTests {
  static List<string> calls = new List<string>();

  class Step : HUndoItem {
    string name;
    public Step(string name) { this.name = name; }
    public override void Undo(bool setuponly) { calls.Add("undo " + name); }
    public override void Redo(bool setuponly) { calls.Add("redo " + name); }
    public override string GetName() { return name; }
  }

  [Fact]
  public void UndoAndRedoCallTheItemsBackNewestFirst() {
    // calls is static, so it is emptied first to drop entries left by an earlier run.
    calls.Clear();
    HUndoManager manager = new HUndoManager();
    Assert.Equal(0, manager.Undo());
    Step first = new Step("first"), second = new Step("second"), third = new Step("third");
    manager.AddUndoItem(first);
    manager.AddUndoItem(second);
    manager.AddUndoItem(third);
    Assert.Equal("third", manager.Peek().GetName());

    manager.BeginUndoItemIteration();
    List<string> walked = new List<string>();
    for (HUndoItem item = manager.GetNextUndoItem(); item != null; item = manager.GetNextUndoItem()) walked.Add(item.GetName());
    manager.EndUndoItemIteration();
    Assert.Equal(new[] { "third", "second", "first" }, walked);

    // The assertions below hold only if this call adds nothing to calls: it reports 3 for the
    // three items, and the plain calls that follow then undo third, then second and first, and
    // finally find nothing left.
    Assert.Equal(3, manager.Undo(5, true));
    Assert.Equal(1, manager.Undo());
    Assert.Equal(2, manager.Undo(2));
    Assert.Equal(0, manager.Undo());
    // Redo brings back the item undone last, first, which then sits on top again.
    Assert.Equal(1, manager.Redo());
    Assert.Equal(new[] { "undo third", "undo second", "undo first", "redo first" }, calls);
    Assert.Equal("first", manager.Peek().GetName());

    manager.Flush();
    Assert.Null(manager.Peek());
    Assert.Equal(0, manager.Redo());
    // Keeps the three Step objects reachable until the end of the test.
    System.GC.KeepAlive(new object[] { first, second, third });
  }

  [Fact]
  public void MatrixAndCameraItemsKeepWhatTheyAreGiven() {
    HBaseModel model = new HBaseModel();
    model.Init();
    HBaseView view = new HBaseView(model);
    // Room for two matrices of 16 floats each; only the first and last entries are marked, so a
    // lost or swapped half shows up in the comparison.
    float[] matrices = new float[32];
    matrices[0] = 1;
    matrices[31] = 2;
    HUndoItemMatrix item = new HUndoItemMatrix(view, 2, new long[] { 5, 6 }, matrices);
    Assert.Equal(2, item.GetCount());
    long[] keys = new long[2];
    item.GetKey(keys);
    Assert.Equal(new long[] { 5, 6 }, keys);
    float[] got = new float[32];
    item.GetMatrix(got);
    Assert.Equal(matrices, got);
    Assert.Equal("HUndoItemMatrix", item.GetName());
    Assert.NotNull(new HUndoItemCamera(view).GetCamera());
  }

  static HCamera Camera(float z) {
    HCamera camera = new HCamera();
    camera.position = new HPoint(0, 0, z);
    camera.up_vector = new HPoint(0, 1, 0);
    return camera;
  }

  [Fact]
  public void CameraItemUndoesAndRedoesTheViewsCamera() {
    HBaseView view = StartTests.NewView();
    // The view's camera is at z 5 when the item is built and is moved to z 9 afterwards, so undo
    // should give back 5 and redo 9.
    HUtility.SmoothTransition(new HCamera(), Camera(5), view);
    HUndoManager manager = new HUndoManager();
    HUndoItemCamera item = new HUndoItemCamera(view);
    manager.AddUndoItem(item);
    HUtility.SmoothTransition(Camera(5), Camera(9), view);
    HCamera seen = new HCamera();
    Assert.Equal(1, manager.Undo());
    seen.GetFromView(view);
    Assert.Equal(5, seen.position.z);
    Assert.Equal(1, manager.Redo());
    seen.GetFromView(view);
    Assert.Equal(9, seen.position.z);
    System.GC.KeepAlive(item);
  }
}
