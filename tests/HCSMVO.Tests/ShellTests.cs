/*
 * Checks spatial and topology helpers and shell queries against known answers. It covers a quad
 * tree rejecting an item outside its bounds, a shell-to-region mapper, a B-rep topology store, a
 * unit box shell, model statistics and a material library loaded from a temporary directory. Boxes
 * go into the model's own segment through InsertBox, and the global library set on HDB is reset at
 * the end.
 */
using hoops_mvo1922_cs10;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public class ShellTests {
  [Fact]
  public void QuadTreeTakesOnlyItemsWithinItsBounds() {
    HQuadTree tree = new HQuadTree(0, 0, 100, 100);
    Assert.Equal(HQuadtreeInsertStatus.HQuadtreeInsertStatusSuccess, tree.Insert(new HQuadTreeItem(10, 10, 20, 20)));
    // The item reaches 120 in x, past the tree's bound of 100, so it is rejected as a bad fit.
    Assert.Equal(HQuadtreeInsertStatus.HQuadtreeInsertStatusBadFit, tree.Insert(new HQuadTreeItem(90, 90, 120, 95)));
  }

  [Fact]
  public void MapperAndTopologyFindWhatWasAdded() {
    ShellToRegionMapper mapper = new ShellToRegionMapper();
    mapper.AddRegion(500, 501, 3);
    mapper.AddRegion(500, 502, 4);
    // A lookup needs both the region key and the matching region number, so 501 with region 4
    // gives 0.
    Assert.Equal(500, mapper.GetOriginalShell(501, 3));
    Assert.Equal(0, mapper.GetOriginalShell(501, 4));
    IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
    int[] regions = new int[4];
    // Returns the region count and fills regions, and also writes into slot a pointer to a key
    // array; with 8-byte keys, the second key, 502, sits at offset 8.
    Assert.Equal(2, mapper.GetRegionsFromOriginalShell(500, new SWIGTYPE_p_p_HC_KEY(slot, false), regions));
    Assert.Equal(new[] { 3, 4 }, regions[..2]);
    Assert.Equal(502, Marshal.ReadInt64(Marshal.ReadIntPtr(slot), 8));
    Marshal.FreeHGlobal(slot);

    BREP_Topology topology = new BREP_Topology();
    BREP_Face face = topology.AddFace(700);
    Assert.Equal(BREP_Face.getCPtr(face).Handle, BREP_Face.getCPtr(topology.GetFace(700)).Handle);
    Assert.Null(topology.GetFace(701));
    BREP_Edge edge = topology.AddEdge(11, 800);
    Assert.Equal(800, topology.FindEdge(11).m_edgekey);
    Assert.Null(topology.FindEdge(12));
    // Adding a coedge for an existing edge id returns that same native edge, while a new id, 13,
    // makes a new edge with key 801.
    Assert.Equal(BREP_Edge.getCPtr(edge).Handle, BREP_Edge.getCPtr(face.AddCoEdge(topology, 11, 800)).Handle);
    Assert.Equal(801, face.AddCoEdge(topology, 13, 801).m_edgekey);
    long vertex = topology.AddVertex(21, new HPoint(1, 2, 3));
    Assert.Equal(vertex, topology.FindVertex(21));
    // An unknown vertex id gives 0.
    Assert.Equal(0, topology.FindVertex(22));
  }

  static long InsertBox(HBaseModel model) {
    HUtility.OpenSegmentFromKey(model.GetModelKey(), new StringBuilder(256));
    return HUtility.InsertBox(new HPoint(1, 1, 1), new HPoint(0, 0, 0));
  }

  [Fact]
  public void BoxShellHasSixFacesEightPointsAndOneRegion() {
    HBaseModel model = new HBaseModel();
    model.Init();
    long box = InsertBox(model);
    HShellObject shell = new HShellObject(box);
    Assert.Equal(box, shell.GetKey());
    Assert.Equal(6, shell.GetFaceCount());
    // Each of the six quads takes a count plus four indices, so 6*5 = 30, and each face's entry
    // starts with 4.
    Assert.Equal(30, shell.GetFlistLen());
    int[] flist = new int[30];
    shell.GetFlist(flist);
    Assert.Equal(4, flist[shell.GetFaceFlistIndex(5)]);
    HShellRegion region = shell.GetRegion(0);
    Assert.Equal(6, region.GetFaceCount());
    // All six faces form region 0, and region 1 is empty.
    Assert.Equal(0, shell.GetRegion(1).GetFaceCount());
    HShellFace face = region.GetFace(2);
    Assert.Equal(4, face.GetPointCount());
    Assert.Equal(4, face.GetEdgeCount());
    Assert.NotNull(face.GetEdge(3));
    int[] faces = new int[1], vertices = new int[1], triangles = new int[1];
    HUtility.CountShellData(box, faces, vertices, triangles);
    // Each of the six quads splits into two triangles, giving 12.
    Assert.Equal(new[] { 6, 8, 12 }, new[] { faces[0], vertices[0], triangles[0] });
  }

  [Fact]
  public void ModelInfoCountsTheSegmentsAndShellsUnderAKey() {
    HBaseModel model = new HBaseModel();
    model.Init();
    InsertBox(model);
    InsertBox(model);
    HUtility.InsertRectangle("", 0, 0, 1, 1);
    HModelInfo info = new HModelInfo(model.GetModelKey());
    info.ComputeModelInfo(model.GetModelKey());
    // Two boxes give two shells with 12 faces, 16 vertices and 24 triangles; the rectangle counts
    // as one polyline, not a polygon.
    Assert.Equal(2, info.GetTotalSegments());
    Assert.Equal(2, info.GetTotalShell());
    Assert.Equal(12, info.GetTotalFaces());
    Assert.Equal(16, info.GetTotalVertices());
    Assert.Equal(new[] { 1, 0, 24 }, new[] { info.GetTotalPolyline(), info.GetTotalPolygon(), info.GetTotalTriangles() });
  }

  [Fact]
  public void MaterialLibraryRegistersTheMaterialsOfADirectory() {
    // A unique directory name keeps separate runs from seeing each other's files.
    string directory = Path.Combine(Path.GetTempPath(), "materials-" + Guid.NewGuid());
    Directory.CreateDirectory(directory);
    // Each line of a .mat file declares one tweakable: its name, its type and its default values.
    File.WriteAllText(Path.Combine(directory, "steel.mat"), "roughness float 0.25\ntint float3 0.5 0.5 0.6\n");
    File.WriteAllText(Path.Combine(directory, "wood.mat"), "grain float 2\n");
    HMaterialLibrary library = new HMaterialLibrary();
    Assert.True(library.RegisterMaterials(directory));
    Assert.False(library.RegisterMaterials(Path.Combine(directory, "missing")));
    Assert.Equal("steel;wood", library.GetMaterialList());
    Assert.True(library.IsValidMaterial("wood"));
    Assert.False(library.IsValidMaterial("glass"));

    StringBuilder clone = new StringBuilder(256);
    Assert.True(library.CloneMaterial("steel", clone));
    Assert.True(library.IsValidMaterial(clone.ToString()));
    Assert.True(library.RenameMaterial("wood", "oak"));
    Assert.False(library.RenameMaterial("glass", "pine"));
    // The renamed material keeps its place in the list, and the clone is appended after it.
    Assert.Equal("steel;oak;" + clone, library.GetMaterialList());

    int[] count = new int[1];
    Assert.True(library.GetTweakablesCount("steel", count));
    Assert.Equal(2, count[0]);
    StringBuilder name = new StringBuilder(64), type = new StringBuilder(64);
    Assert.True(library.GetTweakableByIndex("steel", 1, name, type));
    Assert.Equal("tint float3", name + " " + type);
    float[] values = new float[4];
    Assert.True(library.GetTweakableDefaults("steel", 1, values));
    Assert.Equal(new[] { 0.5f, 0.5f, 0.6f }, values[..3]);
    Assert.True(library.Tweak("steel", 1, new float[] { 1, 0, 0 }));
    Assert.False(library.Tweak("glass", 0, new float[] { 1 }));

    // The library is set globally on HDB, then reset to null so it is not used after its directory
    // is deleted.
    HDB.SetMaterialLibrary(library);
    Assert.Equal(HMaterialLibrary.getCPtr(library).Handle, HMaterialLibrary.getCPtr(HDB.GetMaterialLibrary()).Handle);
    HDB.SetMaterialLibrary(null);
    Directory.Delete(directory, true);
  }
}
