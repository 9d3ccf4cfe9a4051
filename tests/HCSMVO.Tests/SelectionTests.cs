/*
 * Checks a selection set over a view: selecting and deselecting keys, the item types created,
 * settings that round-trip, and DeSelectAll calling a managed DeSelect override for each item. It
 * also checks that DeleteSelection removes the selected geometry from the model. Init is called
 * before any selecting.
 */
using System.Collections.Generic;
using Xunit;

public class SelectionTests {
  class Watched : HSelectionSet {
    public List<long> Removed = new List<long>();
    public Watched(HBaseView view) : base(view) { }
    /// <summary>
    /// Records the key and still calls the base, so the item really leaves the set.
    /// </summary>
    public override void DeSelect(long key, bool emit_message) { Removed.Add(key); base.DeSelect(key, emit_message); }
  }

  [Fact]
  public void SelectsAndDeselectsKeys() {
    HSelectionSet selection = new HSelectionSet(StartTests.NewView());
    selection.Init();
    selection.Select(101, 0, null);
    selection.Select(102, 0, null);
    Assert.True(selection.IsSelected(101) && selection.IsSelected(102));
    Assert.Equal(2u, selection.GetSize());
    // Items keep their selection order, so 101 comes first.
    Assert.Equal(101, selection.GetAt(0));
    HSelectionItem item = selection.GetSelectionItem(102);
    // A plain Select creates an HSmartSelItem, while a key that was never selected gives null.
    Assert.IsType<HSmartSelItem>(item);
    Assert.Equal(102, item.GetKey());
    Assert.Null(selection.GetSelectionItem(999));

    selection.DeSelect(101);
    Assert.False(selection.IsSelected(101));
    // Deselecting an absent key changes nothing and leaves the size at 1.
    selection.DeSelect(101);
    Assert.Equal(1u, selection.GetSize());
    selection.DeSelectAll();
    Assert.Equal(0u, selection.GetSize());

    // Selects two faces of key 103, faces 4 and 7, which makes a subentity item.
    selection.SelectSubentity(103, 0, null, 2, new[] { 4, 7 });
    HSubentitySelItem faces = Assert.IsType<HSubentitySelItem>(selection.GetSelectionItem(103));
    Assert.Equal("HSubentitySelItem", faces.GetName());
    Assert.Equal(2, faces.GetFaceCount());
    int[] got = new int[2];
    faces.GetFaces(got);
    Assert.Equal(new[] { 4, 7 }, got);
  }

  [Fact]
  public void SettingsRoundTrip() {
    HSelectionSet selection = new HSelectionSet(StartTests.NewView());
    selection.SetSelectionLevel(HSelectLevel.HSelectEntity);
    Assert.Equal(HSelectLevel.HSelectEntity, selection.GetSelectionLevel());
    selection.SetHighlightMode(HSelectionHighlightMode.HighlightQuickmoves);
    Assert.Equal(HSelectionHighlightMode.HighlightQuickmoves, selection.GetHighlightMode());
    selection.SetSelectionEdgeWeight(2.5f);
    selection.SetSelectionMarkerSize(1.5f);
    Assert.Equal(new[] { 2.5f, 1.5f }, new[] { selection.GetSelectionEdgeWeight(), selection.GetSelectionMarkerSize() });
    selection.SetSelectionFaceColor(new HPixelRGBA(10, 20, 30, 40));
    HPixelRGBA color = new HPixelRGBA();
    selection.GetSelectionFaceColor(color);
    Assert.Equal(new byte[] { 10, 20, 30, 40 }, new[] { color.r(), color.g(), color.b(), color.a() });
  }

  [Fact]
  public void DeselectAllCallsTheOverrideForEachItem() {
    Watched selection = new Watched(StartTests.NewView());
    selection.Init();
    selection.Select(201, 0, null);
    selection.Select(202, 0, null);
    selection.DeSelectAll();
    // The override runs for each item, in selection order.
    Assert.Equal(new long[] { 201, 202 }, selection.Removed);
    Assert.Equal(0u, selection.GetSize());
  }

  [Fact]
  public void DeleteSelectionDeletesTheSelectedGeometry() {
    HBaseModel model = new HBaseModel();
    model.Init();
    HSelectionSet selection = new HSelectionSet(new HBaseView(model));
    // The model's segment is opened so that InsertBox puts the box into it.
    HUtility.OpenSegmentFromKey(model.GetModelKey(), new System.Text.StringBuilder(256));
    long box = HUtility.InsertBox(new HPoint(1, 1, 1), new HPoint(0, 0, 0));
    selection.Select(box, 0, null);
    Assert.True(selection.DeleteSelection());
    Assert.Equal(0u, selection.GetSize());
    // The shell keeps its key but has no faces left; a second delete finds nothing selected and
    // returns false.
    Assert.Equal(0, new HShellObject(box).GetFaceCount());
    Assert.False(selection.DeleteSelection());
  }
}
