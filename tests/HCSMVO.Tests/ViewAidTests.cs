/*
 * Runs the smaller view aids through their public calls: snapping a point to a grid, mapping
 * between a sub-window and its outer window, tracking touches, annotation text, geometry handles,
 * NURBS vertices, shadow settings, cutting tolerances, export options and frame-rate
 * simplification types. Each test builds its own view with StartTests.NewView and checks values
 * read back against the ones given.
 */
using System;
using System.Text;
using Xunit;

public class ViewAidTests {
  [Fact]
  public void SnapGridAbsoluteWindowAndTouches() {
    HBaseView view = StartTests.NewView();
    HSnapGrid grid = new HSnapGrid(view);
    // Cells are 2 units along x and y, 10 per side, so (2.9, 5.2, 1) snaps to (2, 6, 0), with z
    // dropped onto the grid plane.
    Assert.True(grid.Create(new HPoint(0, 0, 0), new HPoint(2, 0, 0), new HPoint(0, 2, 0), 10, 10));
    HPoint p = new HPoint(2.9f, 5.2f, 1);
    Assert.True(grid.GetSnappedWorldPos(p));
    Assert.Equal(new[] { 2f, 6f, 0f }, new[] { p.x, p.y, p.z });
    // Points past the grid are held to its edge: 50 becomes 20, ten cells of 2, and -3 becomes 0.
    p.Set(50, -3, 0);
    grid.GetSnappedWorldPos(p);
    Assert.Equal(new[] { 20f, 0f }, new[] { p.x, p.y });
    // Without cell counts, this grid on the x-z plane with unit cells snaps -2.6 to -3, past the
    // origin, and 0.4 to 0.
    grid.Create(new HPoint(0, 0, 0), new HPoint(1, 0, 0), new HPoint(0, 0, 1));
    p.Set(-2.6f, 1, 0.4f);
    grid.GetSnappedWorldPos(p);
    Assert.Equal(new[] { -3f, 0f, 0f }, new[] { p.x, p.y, p.z });

    // The checks below expect a window at (10, 10) that is 100 wide and 50 high: y 70 lies past
    // 60, and (50, 30) maps to local (40, 20).
    HAbsoluteWindow window = new HAbsoluteWindow(view, 0, 10, 10, 100, 50);
    Assert.True(window.IsPositionInWindow(50, 30));
    Assert.False(window.IsPositionInWindow(50, 70));
    float[] x = new float[1], y = new float[1];
    window.CalculateLocalWindowPos(50, 30, x, y);
    Assert.Equal(new[] { 40f, 20f }, new[] { x[0], y[0] });
    window.CalculateOuterWindowPos(40, 20, x, y);
    Assert.Equal(new[] { 50f, 30f }, new[] { x[0], y[0] });

    HTouchManager touches = new HTouchManager();
    Assert.NotNull(touches.AddTouch(1, 2, 0.1f, 1, 7));
    touches.AddTouch(3, 4, 0.2f, 1, 8);
    Assert.Equal(2, touches.GetTouchCount());
    // Touches are removed by the last value passed to AddTouch; an unknown value such as 99
    // returns false.
    Assert.True(touches.RemoveTouch(7));
    Assert.False(touches.RemoveTouch(99));
    Assert.Equal(1, touches.GetTouchCount());
    touches.ClearTouches();
    Assert.Equal(0, touches.GetTouchCount());
  }

  [Fact]
  public void AnnotationsHandlesAndSurfaceVertices() {
    HBaseView view = StartTests.NewView();
    // Both annotation kinds are expected to store the text and report its length of 4, both
    // through GetTextLength and through the length array.
    foreach (HUtilityAnnotation note in new[] { new HUtilityAnnotation(), new HUtilityAnnotationMeasure() }) {
      long key = note.Insert("note", new HPoint(0, 0, 0), new HPoint(1, 1, 0), 0, view);
      Assert.NotEqual(0, key);
      Assert.Equal(4, note.GetTextLength());
      StringBuilder text = new StringBuilder(64);
      int[] length = new int[1];
      note.GetText(text, length);
      Assert.Equal("note", text.ToString());
      Assert.Equal(4, length[0]);
    }

    HUtilityGeomHandle handle = new HUtilityGeomHandle();
    long handleKey = handle.Insert(new HPoint(1, 2, 3));
    // IsGeomHandle gives back the key for a handle and 0 for a key that is not one.
    Assert.Equal(handleKey, HUtilityGeomHandle.IsGeomHandle(handleKey));
    Assert.Equal(0, HUtilityGeomHandle.IsGeomHandle(handleKey + 1000));
    HPoint onPlane = new HPoint(1, 2, 7);
    // The plane 2z - 6 = 0 is z = 3, so (1, 2, 7) moves to (1, 2, 3) with x and y kept.
    handle.CalculatePositionOnPlane(handleKey, onPlane, 0, 0, 2, -6);
    Assert.Equal(new[] { 1f, 2f, 3f }, new[] { onPlane.x, onPlane.y, onPlane.z });

    HNurbsSurface surface = new HNurbsSurface();
    surface.UpdateVertex(3, 1, 2, 3);
    HPoint vertex = new HPoint();
    surface.ShowVertex(3, vertex);
    Assert.Equal(new[] { 1f, 2f, 3f }, new[] { vertex.x, vertex.y, vertex.z });
    Assert.Throws<ArgumentNullException>(() => surface.ShowVertex(3, null));
  }

  [Fact]
  public void RenderSettingsRoundTrip() {
    HBaseView view = StartTests.NewView();
    // Both shadow kinds must return what they are set to and reject a null light position.
    foreach (HShadow shadow in new[] { new HShadow(1, 2), new HHardShadow(1, 2) }) {
      shadow.SetShadowLightPos(new HPoint(1, 10, 1));
      HPoint light = new HPoint();
      shadow.GetShadowLightPos(light);
      Assert.Equal(10, light.y);
      shadow.SetShadowGroundPlane(new HPlane(0, 1, 0, 5));
      HPlane plane = new HPlane(0, 0, 0, 0);
      shadow.GetShadowGroundPlane(plane);
      Assert.Equal(5, plane.d());
      shadow.SetShadowBrightness(200);
      Assert.Equal(200, shadow.GetShadowBrightness());
      Assert.Throws<ArgumentNullException>(() => shadow.SetShadowLightPos(null));
    }

    HImCuttingGeometry cutting = new HImCuttingGeometry();
    cutting.SetTolerance(0.01f);
    cutting.SetSmallestFeature(0.5f);
    Assert.Equal(new[] { 0.01f, 0.5f }, new[] { cutting.GetTolerance(), cutting.GetSmallestFeature() });
    Assert.NotEqual(IntPtr.Zero, HDebugZBuffer.getCPtr(new HDebugZBuffer(view)).Handle);

    HU3DOptions options = new HU3DOptions();
    options.m_bExportLines = true;
    options.ExportAnnotations(true);
    Assert.True(options.m_bExportLines && options.ExportAnnotations());
    // Reset clears both the public field and the annotation flag.
    options.Reset();
    Assert.False(options.m_bExportLines || options.ExportAnnotations());

    HConstFRSimpType[] types = { new HFrLodClamp(1, 5), new HFrLodThreshold(2, 6), new HFrNoSimpAA(0, 3) };
    // Each Create call must give the same type as the matching constructor.
    HConstFRSimpType[] created = { HFrLodClamp.Create(1, 5), HFrLodThreshold.Create(2, 6), HFrNoSimpAA.Create(0, 3) };
    Assert.Equal(new[] { ConstFRType.ConstFRLodClampType, ConstFRType.ConstFRLodThresholdType, ConstFRType.ConstFRNoSimpAAType }, Array.ConvertAll(types, t => t.GetFRType()));
    Assert.Equal(Array.ConvertAll(types, t => t.GetFRType()), Array.ConvertAll(created, t => t.GetFRType()));
    Assert.Equal(new[] { 1, 5 }, new[] { types[0].GetMinSimpLevel(), types[0].GetMaxSimpLevel() });
  }
}
