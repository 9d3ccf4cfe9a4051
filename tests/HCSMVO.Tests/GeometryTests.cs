/*
 * Checks that the managed wrappers of the geometry types and HUtility helpers return concrete,
 * hand-computed values. The first test covers small holders such as points, planes, cameras,
 * colors and polylines. The second covers vector math, string conversion, zlib compression,
 * matrices and intersections. Native objects are compared by their getCPtr handles, and the test
 * allocates and frees its own unmanaged buffers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public class GeometryTests {
  [Fact]
  public void ValuesKeepAndCompareWhatTheyAreGiven() {
    HPoint p = new HPoint(1, 2, 3);
    // Adding (1,1,1) gives (2,3,4); z differs from 4.05 by 0.05, which is under the 0.1 tolerance,
    // but from 4.5 by 0.5.
    p.Add(1, 1, 1);
    Assert.True(p.Equal(new HPoint(2, 3, 4.05f), 0.1f));
    Assert.False(p.Equal(new HPoint(2, 3, 4.5f), 0.1f));
    p.Set(0, 0, 9);
    Assert.Equal(9, p.z);
    Assert.Equal(5, new HPointKey(5, 6, 7).x);

    HPlane plane = new HPlane(0, 0, 2, -4);
    // The raw, unnormalized plane value a*x+b*y+c*z+d is returned: 0+0+2*5-4 = 6.
    Assert.Equal(6, plane.ClassifyPoint(new HPoint(1, 1, 5)));
    HPoint normal = new HPoint();
    plane.CalculateNormal(normal);
    Assert.Equal(1, normal.z);
    // The d difference of 0.01 exceeds the first tolerance yet passes, so d is judged by the
    // second tolerance; a b difference of 1 fails.
    Assert.True(plane.Equal(new HPlane(0, 0, 2, -4.01f), 0.001f, 0.1f));
    Assert.False(plane.Equal(new HPlane(0, 1, 2, -4), 0.001f, 0.1f));
    Assert.Throws<ArgumentNullException>(() => plane.ClassifyPoint(null));

    HCamera camera = new HCamera(), other = new HCamera();
    camera.projection = "perspective";
    other.projection = "perspective";
    camera.field_width = other.field_width = 2;
    Assert.False(camera.CameraDifferent(other));
    other.position = new HPoint(0, 0, 1);
    Assert.True(camera.CameraDifferent(other));
    Assert.Throws<ArgumentNullException>(() => camera.CameraDifferent(null));

    HQuat quat = new HQuat(1, 2, 3, 4);
    Assert.Equal(4, quat.w);
    HPixelRGB rgb = new HPixelRGB(1, 2, 3);
    // Float channels scale by 255, so 0.5*255 = 127.5 comes out as 128.
    rgb.Setf(1, 0.5f, 0);
    Assert.Equal(new byte[] { 255, 128, 0 }, new[] { rgb.r(), rgb.g(), rgb.b() });
    Assert.Equal(4, new HPixelRGBA(1, 2, 3, 4).a());

    HIntRectangle rectangle = new HIntRectangle();
    rectangle.left = 3;
    rectangle.top = 9;
    Assert.Equal(new[] { 3, 9 }, new[] { rectangle.left, rectangle.top });
    HBSurfVertex vertex = new HBSurfVertex();
    vertex.Set(1, 2, 3, 0.5);
    Assert.Equal(new[] { 1, 0.5 }, new[] { vertex.x, vertex.w });
    HPolyline line = new HPolyline(), next = new HPolyline();
    line.m_PointCount = 3;
    line.m_pNextPolyline = next;
    Assert.Equal(3, line.m_PointCount);
    // Handles are compared because each field read returns a fresh wrapper for the same native
    // polyline.
    Assert.Equal(HPolyline.getCPtr(next).Handle, HPolyline.getCPtr(line.m_pNextPolyline).Handle);
    delimiter_full_t delimiter = new delimiter_full_t();
    delimiter.mc1 = "[";
    delimiter.len = 1;
    Assert.Equal("[", delimiter.mc1);
    Assert.Equal(1, delimiter.len);
    ColorPiece piece = new ColorPiece(new[] { 4, 5 }, 2, 7);
    // The int array is copied to native memory; the int at byte offset 4 is its second element, 5.
    Assert.Equal(new[] { 2, 7, 5 }, new[] { piece.m_len, piece.m_col, Marshal.ReadInt32(piece.m_uvindex, 4) });
  }

  [Fact]
  public void UtilityHelpersComputeWhatTheirNamesSay() {
    double[] x = { 1, 0, 0 }, y = { 0, 1, 0 }, z = new double[3];
    HUtility.ComputeDoublePrecisionCrossProduct(x, y, z);
    Assert.Equal(new double[] { 0, 0, 1 }, z);
    Assert.Equal(0, HUtility.ComputeDoublePrecisionDotProduct(x, y));
    double[] v = { 3, 4, 0 };
    Assert.Equal(5, HUtility.ComputeDoublePrecisionVectorLength(v));
    HUtility.NormalizeDoublePrecisionVector(v);
    Assert.Equal(new[] { 0.6, 0.8, 0 }, v);
    Assert.Equal(90, HUtility.ComputeAngleBetweenVector(new HPoint(1, 0, 0), new HPoint(0, 2, 0)), 3);
    Assert.Throws<ArgumentNullException>(() => HUtility.ComputeAngleBetweenVector(new HPoint(1, 0, 0), null));

    StringBuilder text = new StringBuilder(256);
    // Only the name after the last slash is searched for a dot, so the dot in "my.folder" yields
    // an empty extension, which overwrites the builder.
    HUtility.FindFileNameExtension("dir.v2/part.hsf", text);
    Assert.Equal("hsf", text.ToString());
    HUtility.FindFileNameExtension("my.folder/Makefile", text);
    Assert.Equal("", text.ToString());
    // ü is escaped as its two UTF-8 bytes; 6 is the UTF-8 byte count of the input (four ASCII
    // bytes plus two), the same count URIdecode reports back.
    HUtility.URIencode("a b/ü", 6, text);
    Assert.Equal("a%20b%2F%C3%BC", text.ToString());
    ulong[] length = new ulong[1];
    StringBuilder decoded = new StringBuilder(256);
    HUtility.URIdecode(text.ToString(), decoded, length);
    Assert.Equal("a b/ü", decoded.ToString());
    Assert.Equal(6ul, length[0]);

    byte[] data = Encoding.ASCII.GetBytes("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaabbbbbbbbbbbbbbbbbbbbbb");
    byte[] packed = new byte[256], unpacked = new byte[256];
    // One-element arrays pass the buffer capacity in and the number of bytes written back out.
    int[] packedLength = { packed.Length }, unpackedLength = { unpacked.Length };
    Assert.True(HUtility.ZlibCompress(data.Length, data, packedLength, packed));
    Assert.True(packedLength[0] < data.Length);
    Assert.True(HUtility.ZlibDecompress(packedLength[0], packed, unpackedLength, unpacked));
    Assert.Equal(data, unpacked[..unpackedLength[0]]);
    Assert.False(HUtility.ZlibDecompress(data.Length, data, unpackedLength, unpacked));

    float[] identity = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
    Assert.True(HUtility.IsIdentityMatrix(identity));
    float s = (float)Math.Sqrt(0.5);
    // (0,0,s,s) with s = √0.5 is a quarter turn about z; element 1 = 1 and element 4 = -1 put the
    // rotated x axis (0,1,0) in the first row and the rotated y axis (-1,0,0) in the second.
    float[] quarterTurn = { 0, 0, s, s }, matrix = new float[16], back = new float[4];
    HUtility.QuaternionToMatrix(quarterTurn, matrix);
    Assert.False(HUtility.IsIdentityMatrix(matrix));
    Assert.Equal(1, matrix[1], 5);
    Assert.Equal(-1, matrix[4], 5);
    HUtility.MatrixToQuaternion(matrix, back);
    for (int i = 0; i < 4; i++) Assert.Equal(quarterTurn[i], back[i], 5);

    // Room for eight corners of three 4-byte floats; wrappers made with false don't own this
    // memory, so it is freed by hand afterwards.
    IntPtr corners = Marshal.AllocHGlobal(8 * 12);
    HUtility.GenerateCuboidPoints(new HPoint(1, 2, 3), new HPoint(-1, -2, -3), new HPoint(corners, false));
    HPoint first = new HPoint(corners, false), last = new HPoint(corners + 7 * 12, false);
    Assert.Equal(new float[] { -1, -2, -3, -1, 2, 3 }, new[] { first.x, first.y, first.z, last.x, last.y, last.z });
    Marshal.FreeHGlobal(corners);

    HPoint crossing = new HPoint();
    // Going from z=-1 to z=3, the segment reaches the plane z=1 halfway, at t = 0.5, giving
    // (1,1,1).
    HUtility.IntersectionLinePlane(new HPoint(0, 0, -1), new HPoint(2, 2, 3), new HPlane(0, 0, 1, -1), crossing);
    Assert.Equal(new float[] { 1, 1, 1 }, new[] { crossing.x, crossing.y, crossing.z });
    float[] rotation = new float[16];
    HUtility.ComputeVectorToVectorRotationMatrix(rotation, new HPoint(2, 0, 0), new HPoint(0, 3, 0));
    Assert.Equal(new float[] { 0, 1, 0, -1, 0, 0, 0, 0, 1 }, new[] { rotation[0], rotation[1], rotation[2], rotation[4], rotation[5], rotation[6], rotation[8], rotation[9], rotation[10] });
    ushort[] wide = new ushort[8];
    // Six characters plus the terminating zero fit in the eight slots; strlen16 stops at that
    // zero.
    HUtility.ascii_to_unicode("part 7", wide);
    Assert.Equal(6, HUtility.strlen16(wide));
    HUtility.unicode_to_ascii(wide, text.Clear());
    Assert.Equal("part 7", text.ToString());
    Assert.Equal(Math.PI, HUtility.PI, 5);
    Assert.Equal(3, new HashSet<int> { HUtility.X, HUtility.Y, HUtility.Z }.Count);
  }
}
