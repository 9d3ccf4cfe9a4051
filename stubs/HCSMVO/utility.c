/* Stand-in for the native HCSMVO library (see standin.h): the HUtility helpers whose names state
 * their arithmetic, file-name and URI text handling, and zlib compression, which hands on to zlib;
 * and the helpers over the stand-in's segments: their names, contents, includes, user
 * options, pushed attributes and the geometry that they insert. Points, vectors and matrices are
 * worked out for real; matrices are 4x4, row by row, for row vectors. */
#include <ctype.h>
#include <dirent.h>
#include <limits.h>
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <strings.h>
#include <time.h>
#include <zlib.h>
#include "standin.h"

EXPORT void HUtility_ComputeDoublePrecisionCrossProduct(double *a, double *b, double *out) {
  double x = a[1] * b[2] - a[2] * b[1], y = a[2] * b[0] - a[0] * b[2], z = a[0] * b[1] - a[1] * b[0];
  out[0] = x, out[1] = y, out[2] = z;
}

EXPORT double HUtility_ComputeDoublePrecisionDotProduct(double *a, double *b) {
  return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
}

EXPORT double HUtility_ComputeDoublePrecisionVectorLength(double *a) {
  return sqrt(HUtility_ComputeDoublePrecisionDotProduct(a, a));
}

EXPORT void HUtility_NormalizeDoublePrecisionVector(double *a) {
  double length = HUtility_ComputeDoublePrecisionVectorLength(a);
  if (length > 0) a[0] /= length, a[1] /= length, a[2] /= length;
}

/* The angle between two vectors, in degrees. */
EXPORT float HUtility_ComputeAngleBetweenVector(Point *p1, Point *p2) {
  if (!standin_given(p1, "p1") || !standin_given(p2, "p2")) return 0;
  double a[3] = {p1->x, p1->y, p1->z}, b[3] = {p2->x, p2->y, p2->z};
  double lengths = HUtility_ComputeDoublePrecisionVectorLength(a) * HUtility_ComputeDoublePrecisionVectorLength(b);
  if (lengths == 0) return 0;
  double cosine = HUtility_ComputeDoublePrecisionDotProduct(a, b) / lengths;
  return (float)(acos(cosine > 1 ? 1 : cosine < -1 ? -1 : cosine) * 180 / M_PI);
}

/* The text after the last dot of the file name, without the dot. */
EXPORT void HUtility_FindFileNameExtension__SWIG_1(const char *filename, char *extension) {
  strcpy(extension, standin_extension(filename));
}

/* As much of it as the buffer of the given size holds. */
EXPORT void HUtility_FindFileNameExtension__SWIG_0(const char *filename, char *extension, int size) {
  if (size > 0) snprintf(extension, size, "%s", standin_extension(filename));
}

/* The position of a segment's scale-independent geometry, by the segment's key. */
typedef struct KeyedPosition {
  long long key;
  Point position;
} KeyedPosition;

static List positions;

static KeyedPosition *position_of(long long key, int add) {
  GUARD;
  for (int i = 0; i < positions.count; i++)
    if (((KeyedPosition *)positions.items[i])->key == key) return positions.items[i];
  if (!add) return NULL;
  KeyedPosition *entry = calloc(1, sizeof *entry);
  entry->key = key;
  list_add(&positions, entry);
  return entry;
}

EXPORT void HUtility_SetScaleIndependentGeomPosition(long long key, float x, float y, float z) {
  position_of(key, 1)->position = (Point){x, y, z};
}

EXPORT void HUtility_GetScaleIndependentGeomPosition(long long key, float *x, float *y, float *z) {
  KeyedPosition *entry = position_of(key, 0);
  Point p = entry ? entry->position : (Point){0, 0, 0};
  x[0] = p.x, y[0] = p.y, z[0] = p.z;
}

/* Percent-encodes the first n bytes, all but letters, digits and - _ . ~ */
EXPORT void HUtility_URIencode(const char *text, unsigned long long n, char *out) {
  for (unsigned long long i = 0; i < n && text[i]; i++) {
    unsigned char c = text[i];
    if (isalnum(c) || strchr("-_.~", c)) *out++ = c;
    else out += sprintf(out, "%%%02X", c);
  }
  *out = 0;
}

EXPORT void HUtility_URIdecode(const char *text, char *out, unsigned long long *n) {
  char *start = out;
  while (*text) {
    unsigned int c;
    if (text[0] == '%' && isxdigit((unsigned char)text[1]) && isxdigit((unsigned char)text[2]) && sscanf(text + 1, "%2x", &c) == 1) {
      *out++ = (char)c;
      text += 3;
    } else {
      *out++ = *text++;
    }
  }
  *out = 0;
  n[0] = out - start;
}

/* out_len holds the room in out_buf on the way in, and the length written on the way out. */
EXPORT int HUtility_ZlibCompress(int in_len, unsigned char *in_buf, int *out_len, unsigned char *out_buf) {
  uLongf length = out_len[0];
  if (compress(out_buf, &length, in_buf, in_len) != Z_OK) return 0;
  out_len[0] = (int)length;
  return 1;
}

EXPORT int HUtility_ZlibDecompress(int in_len, unsigned char *in_buf, int *out_len, unsigned char *out_buf) {
  uLongf length = out_len[0];
  if (uncompress(out_buf, &length, in_buf, in_len) != Z_OK) return 0;
  out_len[0] = (int)length;
  return 1;
}

EXPORT int HUtility_IsIdentityMatrix(float *m) {
  for (int i = 0; i < 16; i++)
    if (m[i] != (i % 5 == 0 ? 1 : 0)) return 0;
  return 1;
}

/* Matrices are 4x4, row by row, for row vectors; a quaternion is x y z w. */
EXPORT void HUtility_QuaternionToMatrix(float *q, float *m) {
  float x = q[0], y = q[1], z = q[2], w = q[3];
  float rotation[16] = {
    1 - 2 * (y * y + z * z), 2 * (x * y + z * w), 2 * (x * z - y * w), 0,
    2 * (x * y - z * w), 1 - 2 * (x * x + z * z), 2 * (y * z + x * w), 0,
    2 * (x * z + y * w), 2 * (y * z - x * w), 1 - 2 * (x * x + y * y), 0,
    0, 0, 0, 1
  };
  memcpy(m, rotation, sizeof rotation);
}

EXPORT void HUtility_MatrixToQuaternion(float *m, float *q) {
  float trace = m[0] + m[5] + m[10], s;
  if (trace > 0) {
    s = 0.5f / sqrtf(trace + 1);
    q[0] = (m[6] - m[9]) * s, q[1] = (m[8] - m[2]) * s, q[2] = (m[1] - m[4]) * s, q[3] = 0.25f / s;
  } else if (m[0] > m[5] && m[0] > m[10]) {
    s = 2 * sqrtf(1 + m[0] - m[5] - m[10]);
    q[0] = 0.25f * s, q[1] = (m[1] + m[4]) / s, q[2] = (m[8] + m[2]) / s, q[3] = (m[6] - m[9]) / s;
  } else if (m[5] > m[10]) {
    s = 2 * sqrtf(1 + m[5] - m[0] - m[10]);
    q[0] = (m[1] + m[4]) / s, q[1] = 0.25f * s, q[2] = (m[6] + m[9]) / s, q[3] = (m[8] - m[2]) / s;
  } else {
    s = 2 * sqrtf(1 + m[10] - m[0] - m[5]);
    q[0] = (m[8] + m[2]) / s, q[1] = (m[6] + m[9]) / s, q[2] = 0.25f * s, q[3] = (m[1] - m[4]) / s;
  }
}

/* The eight corners: the face at min z counter-clockwise from min, then the face at max z. */
EXPORT void HUtility_GenerateCuboidPoints(Point *max, Point *min, Point *points) {
  for (int i = 0; i < 8; i++) {
    int right = i % 4 == 1 || i % 4 == 2, up = i % 4 >= 2, back = i >= 4;
    points[i] = (Point){right ? max->x : min->x, up ? max->y : min->y, back ? max->z : min->z};
  }
}

/* Constants: pi, the stand-in's tolerance, and the axes, which CalculateMajorAxis and
 * CreateAxisCircle use. */
enum { X = 1, Y = 2, Z = 4, W = 8, XY = X | Y, XZ = X | Z, YZ = Y | Z };
EXPORT float HUtility_PI_get(void) { return (float)M_PI; }
EXPORT float HUtility_EH_Epsilon_get(void) { return EH_EPSILON; }
EXPORT int HUtility_X_get(void) { return X; }
EXPORT int HUtility_Y_get(void) { return Y; }
EXPORT int HUtility_Z_get(void) { return Z; }
EXPORT int HUtility_W_get(void) { return W; }
EXPORT int HUtility_XY_get(void) { return XY; }
EXPORT int HUtility_XZ_get(void) { return XZ; }
EXPORT int HUtility_YZ_get(void) { return YZ; }
EXPORT void *new_HUtility(void) { return calloc(1, 1); }
EXPORT void delete_HUtility(void *utility) { free(utility); }

/* Vectors */
static int near(Point a, Point b) {
  return fabsf(a.x - b.x) <= EH_EPSILON && fabsf(a.y - b.y) <= EH_EPSILON && fabsf(a.z - b.z) <= EH_EPSILON;
}

/* The matrix whose rows are the axes x, y, z and the translation t. */
static void axes_matrix(Point x, Point y, Point z, Point t, float *m) {
  float rows[16] = {x.x, x.y, x.z, 0, y.x, y.y, y.z, 0, z.x, z.y, z.z, 0, t.x, t.y, t.z, 1};
  memcpy(m, rows, sizeof rows);
}

/* The rotation that turns the unit vector a onto the unit vector b. */
static void rotation_between(Point a, Point b, float *m) {
  Point v = point_cross(a, b);
  float c = point_dot(a, b), k = c > -1 + EH_EPSILON ? 1 / (1 + c) : 0;
  if (k == 0) {
    Point axis = point_unit(fabsf(a.x) < 0.9f ? point_cross(a, (Point){1, 0, 0}) : point_cross(a, (Point){0, 1, 0}));
    axes_matrix(point_sub(point_scale(point_scale(axis, axis.x), 2), (Point){1, 0, 0}), point_sub(point_scale(point_scale(axis, axis.y), 2), (Point){0, 1, 0}),
                point_sub(point_scale(point_scale(axis, axis.z), 2), (Point){0, 0, 1}), (Point){0, 0, 0}, m);
    return;
  }
  axes_matrix((Point){c + k * v.x * v.x, k * v.x * v.y + v.z, k * v.x * v.z - v.y}, (Point){k * v.y * v.x - v.z, c + k * v.y * v.y, k * v.y * v.z + v.x},
              (Point){k * v.z * v.x + v.y, k * v.z * v.y - v.x, c + k * v.z * v.z}, (Point){0, 0, 0}, m);
}

static Camera *view_camera(View *view) { return view ? standin_camera(view->scene_key) : NULL; }

EXPORT int HUtility_PointsEqual(Point *a, Point *b) { return a && b && near(*a, *b); }

EXPORT int HUtility_CamerasEqual(Camera *a, Camera *b) {
  if (!standin_given(a, "camera1") || !standin_given(b, "camera2")) return 0;
  return near(a->position, b->position) && near(a->target, b->target) && near(a->up_vector, b->up_vector) &&
         fabsf(a->field_width - b->field_width) <= EH_EPSILON && fabsf(a->field_height - b->field_height) <= EH_EPSILON &&
         strcmp(a->projection ? a->projection : "", b->projection ? b->projection : "") == 0;
}

/* One and two swap coordinates so that one holds the smaller of each. */
EXPORT void HUtility_Order(Point *one, Point *two) {
  if (!one || !two) return;
  Point a = *one, b = *two;
  *one = (Point){fminf(a.x, b.x), fminf(a.y, b.y), fminf(a.z, b.z)};
  *two = (Point){fmaxf(a.x, b.x), fmaxf(a.y, b.y), fmaxf(a.z, b.z)};
}

EXPORT void HUtility_IntersectionLinePlane(Point *p1, Point *p2, float *plane, Point *result) {
  if (!p1 || !p2 || !plane || !result) return;
  Point normal = {plane[0], plane[1], plane[2]}, d = point_sub(*p2, *p1);
  float along = point_dot(normal, d);
  if (fabsf(along) > EH_EPSILON) *result = point_add(*p1, point_scale(d, -(point_dot(normal, *p1) + plane[3]) / along));
}

EXPORT void HUtility_ComputeVectorToVectorRotationMatrix(float *matrix, Point *v1, Point *v2) {
  if (standin_given(v1, "v1") && standin_given(v2, "v2")) rotation_between(point_unit(*v1), point_unit(*v2), matrix);
}

/* The translation of the matrix, kept along the vector only. */
EXPORT int HUtility_ConstrainToVector(float *in, Point *vector, float *out) {
  if (!standin_given(vector, "vector")) return 0;
  Point v = point_unit(*vector), t = {in[12], in[13], in[14]};
  memcpy(out, in, 16 * sizeof *out);
  t = point_scale(v, point_dot(t, v));
  out[12] = t.x, out[13] = t.y, out[14] = t.z;
  return 1;
}

/* The normal at p3 on the edge from p1 to p2, between n1 and n2 as p3 lies between the ends. */
EXPORT void HUtility_InterpolateNormalAlongEdge(Point *p1, Point *n1, Point *p2, Point *n2, Point *p3, Point *n3) {
  if (!standin_given(p1, "p1") || !standin_given(n1, "n1") || !standin_given(p2, "p2") || !standin_given(n2, "n2") || !standin_given(p3, "p3") ||
      !standin_given(n3, "n3"))
    return;
  Point edge = point_sub(*p2, *p1);
  float length = point_dot(edge, edge), t = length > 0 ? point_dot(point_sub(*p3, *p1), edge) / length : 0;
  *n3 = point_unit(point_add(point_scale(*n1, 1 - t), point_scale(*n2, t)));
}

/* A position moved onto the plane through a point, facing the view's camera. */
EXPORT void HUtility_AdjustPositionToPlane(View *view, Point *position, Point *point) {
  if (!standin_given(position, "position") || !standin_given(point, "point_in_plane") || !view) return;
  Camera *camera = view_camera(view);
  Point normal = point_unit(point_sub(camera->target, camera->position));
  *position = point_sub(*position, point_scale(normal, point_dot(point_sub(*position, *point), normal)));
}

/* The segment's bounds, their size and their middle. */
EXPORT void HUtility_CalculateBoundingInfo(long long key, Point *min, Point *max, Point *delta, Point *mid) {
  if (!standin_given(min, "min") || !standin_given(max, "max") || !standin_given(delta, "delta") || !standin_given(mid, "mid")) return;
  standin_bounds(key, min, max);
  *delta = point_sub(*max, *min);
  *mid = point_scale(point_add(*min, *max), 0.5f);
}

/* The average of the points at and below the segment, moved by the matrix. */
static void sum_points(long long key, Point *sum, int *count) {
  Item *item = standin_item(key);
  for (int i = 0; item && i < item->point_count; i++) *sum = point_add(*sum, item->points[i]), ++*count;
  for (int i = 0; i < standin_item_count(); i++)
    if (standin_item_at(i)->owner == key) sum_points(standin_item_at(i)->key, sum, count);
}

static Point centroid(long long key) {
  GUARD;
  Point sum = {0, 0, 0};
  int count = 0;
  sum_points(key, &sum, &count);
  return count ? point_scale(sum, 1.0f / count) : sum;
}

EXPORT Point *HUtility_GetCentroid(long long key) { return standin_new_point(centroid(key)); }
EXPORT Point *HUtility_GetTransformedCentroid__SWIG_0(long long key, float *matrix) { return standin_new_point(point_transform(centroid(key), matrix)); }

EXPORT Point *HUtility_GetTransformedCentroid__SWIG_1(long long key) {
  float matrix[16];
  standin_get_matrix(key, matrix);
  return HUtility_GetTransformedCentroid__SWIG_0(key, matrix);
}

/* The axis nearest to the direction that the view's camera looks in. */
EXPORT int HUtility_CalculateMajorAxis(View *view) {
  Camera *camera = view_camera(view);
  Point d = camera ? point_sub(camera->target, camera->position) : (Point){0, 0, 0};
  float x = fabsf(d.x), y = fabsf(d.y), z = fabsf(d.z);
  return x >= y && x >= z ? X : y >= z ? Y : Z;
}

/* A circle about the axis through the centre, inserted as three of its points. */
EXPORT int HUtility_CreateAxisCircle__SWIG_0(Point *center, float radius, int axis, int convert) {
  if (!standin_given(center, "center")) return 0;
  Point u = axis == X ? (Point){0, 1, 0} : (Point){1, 0, 0}, v = axis == Z ? (Point){0, 1, 0} : (Point){0, 0, 1};
  Point points[3] = {point_add(*center, point_scale(u, radius)), point_add(*center, point_scale(v, radius)), point_sub(*center, point_scale(u, radius))};
  standin_insert_points(standin_open_segment(), KIND_CIRCLE, 3, points);
  return 1;
}

EXPORT int HUtility_CreateAxisCircle__SWIG_1(Point *center, float radius, int axis) { return HUtility_CreateAxisCircle__SWIG_0(center, radius, axis, 0); }

/* The unit normal of the face that starts at the index of a shell's face list. */
static Point face_normal(Item *shell, int start) {
  int count = abs(shell->face_list[start]);
  Point n = {0, 0, 0};
  for (int v = 0; v < count; v++) n = point_add(n, point_cross(shell->points[shell->face_list[start + 1 + v]], shell->points[shell->face_list[start + 1 + (v + 1) % count]]));
  return point_unit(n);
}

/* The normal of a shell's first face. */
EXPORT void HUtility_ComputeShellNormal(long long key, Point *normal) {
  if (!standin_given(normal, "tnormal")) return;
  Item *shell = standin_item(key);
  *normal = shell && shell->face_list_length ? face_normal(shell, 0) : (Point){0, 0, 0};
}

/* The rotation that turns the z axis onto the direction from start to end, for the open segment;
 * with the translation, moved to start. */
EXPORT void HUtility_RotateToVector__SWIG_0(Point *start, Point *end, int translate) {
  if (!standin_given(start, "start") || !standin_given(end, "end")) return;
  float matrix[16];
  rotation_between((Point){0, 0, 1}, point_unit(point_sub(*end, *start)), matrix);
  if (translate) matrix[12] = start->x, matrix[13] = start->y, matrix[14] = start->z;
  standin_set_matrix(standin_open_segment(), matrix);
}

EXPORT void HUtility_RotateToVector__SWIG_1(Point *start, Point *end) { HUtility_RotateToVector__SWIG_0(start, end, 1); }
EXPORT void HUtility_ShowModellingMatrix(float *matrix) { standin_get_matrix(standin_open_segment(), matrix); }

/* Quaternions, x y z w: the spherical interpolation at t. */
EXPORT void HUtility_TransitionQuaternion(float *from, float *to, float t, float *out) {
  float cosine = from[0] * to[0] + from[1] * to[1] + from[2] * to[2] + from[3] * to[3], sign = cosine < 0 ? -1 : 1, a = 1 - t, b = t;
  cosine *= sign;
  if (cosine < 1 - EH_EPSILON) {
    float angle = acosf(cosine), s = sinf(angle);
    a = sinf((1 - t) * angle) / s, b = sinf(t * angle) / s;
  }
  for (int i = 0; i < 4; i++) out[i] = a * from[i] + b * sign * to[i];
}

/* Eases in over the time up to a, moves evenly up to b and eases out up to c. */
EXPORT float HUtility_EaseInEaseOut(float t, float a, float b, float c) {
  float speed = 2 / (c + b - a);
  if (t < a) return speed * t * t / (2 * a);
  if (t <= b) return speed * (a / 2 + t - a);
  float rest = t > c ? c - b : t - b;
  return speed * (a / 2 + b - a + rest - rest * rest / (2 * (c - b)));
}

/* Sutherland-Hodgman: the part of the polygon on the side of the plane where a x + b y + c z + d
 * is not negative; no_cut tells whether it kept every vertex. */
EXPORT int HUtility_ClipPolygonAgainstPlane__SWIG_0(int count, Point *vertices, float *plane, Point *result, int *no_cut) {
  int kept = 0, cut = 0;
  for (int i = 0; i < count; i++) {
    Point a = vertices[i], b = vertices[(i + 1) % count];
    float da = plane[0] * a.x + plane[1] * a.y + plane[2] * a.z + plane[3], db = plane[0] * b.x + plane[1] * b.y + plane[2] * b.z + plane[3];
    if (da >= 0) result[kept++] = a;
    else cut = 1;
    if ((da >= 0) != (db >= 0)) result[kept++] = point_add(a, point_scale(point_sub(b, a), da / (da - db)));
  }
  if (no_cut) no_cut[0] = !cut;
  return kept;
}

EXPORT int HUtility_ClipPolygonAgainstPlane__SWIG_1(int count, Point *vertices, float *plane, Point *result) {
  return HUtility_ClipPolygonAgainstPlane__SWIG_0(count, vertices, plane, result, NULL);
}

/* Is the point inside every edge of the face, the face's vertices given by index into the points. */
EXPORT int HUtility_IsPointInsideAllEdges(float *pt, float *points, int length, int *face, float *plane, float fudge) {
  Point p = {pt[0], pt[1], pt[2]}, normal = {plane[0], plane[1], plane[2]};
  for (int i = 0; i < length; i++) {
    float *a = points + 3 * face[i], *b = points + 3 * face[(i + 1) % length];
    Point edge = {b[0] - a[0], b[1] - a[1], b[2] - a[2]}, to = {p.x - a[0], p.y - a[1], p.z - a[2]};
    if (point_dot(point_cross(edge, to), normal) < -fudge) return 0;
  }
  return 1;
}

/* The start of face number index in the face list; -1 beyond its end. */
EXPORT int HUtility_FindFaceByIndex(int index, int *face_list, int length) {
  int i = 0;
  for (int f = 0; f < index && i < length; f++) i += 1 + abs(face_list[i]);
  return i < length ? i : -1;
}

/* A camera's transforms, for row vectors: its view, the projection of its field (perspective when
 * its projection says so) and the two together. */
EXPORT void HUtility_Camera_To_Transform(Camera *camera, float *position, float *projection, float *complete) {
  Point right, up, direction;
  camera_axes(camera, &right, &up, &direction);
  Point eye = camera->position;
  float view[16] = {right.x, up.x, direction.x, 0, right.y, up.y, direction.y, 0, right.z, up.z, direction.z, 0,
                    -point_dot(right, eye), -point_dot(up, eye), -point_dot(direction, eye), 1};
  float distance = sqrtf(point_dot(point_sub(camera->target, eye), point_sub(camera->target, eye)));
  int perspective = camera->projection && strncasecmp(camera->projection, "persp", 5) == 0;
  float w = camera->field_width ? 2 / camera->field_width : 0, h = camera->field_height ? 2 / camera->field_height : 0;
  float p[16] = {w * (perspective ? distance : 1), 0, 0, 0, 0, h * (perspective ? distance : 1), 0, 0, 0, 0, 1, perspective, 0, 0, 0, !perspective};
  if (position) position[0] = eye.x, position[1] = eye.y, position[2] = eye.z;
  if (projection) memcpy(projection, p, sizeof p);
  if (complete) matrix_multiply(view, p, complete);
}

/* A camera from an OpenGL frustum: the eye at the origin looking down -z at the near plane. */
EXPORT void HUtility_GetCameraFromGLFrustum(double left, double right, double bottom, double top, double near_z, double far_z, int perspective,
                                            Point *position, Point *target, Point *up, char *projection, double *width, double *height, double *near_limit) {
  if (!standin_given(position, "pos") || !standin_given(target, "target") || !standin_given(up, "up")) return;
  *position = (Point){0, 0, 0};
  *target = (Point){(left + right) / 2, (bottom + top) / 2, -near_z};
  *up = (Point){0, 1, 0};
  if (projection) strcpy(projection, perspective ? "perspective" : "orthographic");
  if (width) width[0] = right - left;
  if (height) height[0] = top - bottom;
  if (near_limit) near_limit[0] = near_z;
}

/* A camera's matrix: its axes as rows, and its position with the translation added. */
EXPORT void HUtility_GetMatrixFromCamera(Point *target, Point *position, Point *up, Point *translation, float *matrix) {
  if (!standin_given(target, "target") || !standin_given(position, "position") || !standin_given(up, "up_vector") ||
      !standin_given(translation, "translation"))
    return;
  Camera camera = {1, *position, *target, *up};
  Point x, y, z;
  camera_axes(&camera, &x, &y, &z);
  axes_matrix(x, y, z, point_add(*position, *translation), matrix);
}

/* And back: the position is the matrix's translation, the target one unit along its z axis. */
EXPORT void HUtility_GetCameraFromMatrix(float *matrix, Point *target, Point *position, Point *up, Point *translation) {
  Point t = {matrix[12], matrix[13], matrix[14]};
  if (position) *position = t;
  if (target) *target = point_add(t, (Point){matrix[8], matrix[9], matrix[10]});
  if (up) *up = (Point){matrix[4], matrix[5], matrix[6]};
  if (translation) *translation = t;
}

/* A pixel of a window of xres by yres pixels, on the plane of the camera's target. */
EXPORT void HUtility_LocalPixelsToWorld(Camera *camera, int right_handed, float xres, float yres, int x, int y, float *result) {
  Point right, up, direction;
  camera_axes(camera, &right, &up, &direction);
  if (right_handed) right = point_scale(right, -1);
  float wx = xres ? 2 * x / xres - 1 : 0, wy = yres ? 1 - 2 * y / yres : 0;
  Point p = point_add(camera->target, point_add(point_scale(right, wx * camera->field_width / 2), point_scale(up, wy * camera->field_height / 2)));
  result[0] = p.x, result[1] = p.y, result[2] = p.z;
}

/* The view's camera looks along view and up along up. */
EXPORT void HUtility_GetViewplaneVectors(long long key, double *view, double *up) {
  Camera *camera = standin_camera(key);
  Point right, u, direction;
  if (!camera) return;
  camera_axes(camera, &right, &u, &direction);
  view[0] = direction.x, view[1] = direction.y, view[2] = direction.z;
  up[0] = u.x, up[1] = u.y, up[2] = u.z;
}

/* Windows: the stand-in's views have no pixels, so positions in local pixels are local window
 * positions, an image in a corner lies at the window's corner, and a point is clamped to the
 * window's -1 to 1. */
EXPORT void HUtility_ConvertLocalPixelsToLocalWindow__SWIG_0(View *view, Point *in, Point *out) { if (in && out) *out = *in; }
EXPORT void HUtility_ConvertLocalPixelsToLocalWindow__SWIG_1(View *view, Point *in) {}

EXPORT void HUtility_CalculateCornerImagePosition(View *view, int width, int height, int corner, float *x, float *y) {
  x[0] = corner == 0 || corner == 1 ? -1 : 1;
  y[0] = corner == 0 || corner == 3 ? 1 : -1;
}

EXPORT void HUtility_ClampPointToWindow(Point *p) {
  if (!p) return;
  p->x = fminf(1, fmaxf(-1, p->x));
  p->y = fminf(1, fmaxf(-1, p->y));
}

/* Transitions end where they lead: the view's camera, or a segment's modelling matrix. */
static void set_view_camera(View *view, Point *position, Point *target, Point *up, float width, float height) {
  Camera *camera = view_camera(view);
  if (!camera) return;
  camera->position = *position, camera->target = *target, camera->up_vector = *up;
  camera->field_width = width, camera->field_height = height, camera->valid = 1;
}

EXPORT void HUtility_SmoothTransition__SWIG_0(Point *co, Point *to, Point *uo, float wo, float ho, Point *cn, Point *tn, Point *un, float wn, float hn, View *view) {
  if (standin_given(co, "co") && standin_given(to, "to") && standin_given(uo, "uo") && standin_given(cn, "cn") && standin_given(tn, "tn") &&
      standin_given(un, "un") && standin_given(view, "view"))
    set_view_camera(view, cn, tn, un, wn, hn);
}

EXPORT void HUtility_SmoothTransition__SWIG_1(Camera *old_camera, Camera *new_camera, View *view) {
  if (standin_given(old_camera, "old_camera") && standin_given(new_camera, "new_camera") && standin_given(view, "view"))
    standin_copy_camera(view_camera(view), new_camera);
}

EXPORT void HUtility_SmoothMatrixTransition(View *view, long long key, float *matrix) { standin_set_matrix(key, matrix); }

EXPORT void HUtility_MultiSmoothTransitions__SWIG_1(View *view, int count, long long *keys, float *matrices) {
  for (int i = 0; i < count; i++) standin_set_matrix(keys[i], matrices + 16 * i);
}

EXPORT void HUtility_MultiSmoothTransitions__SWIG_0(View *view, int count, long long *keys, float *matrices, Camera *camera) {
  HUtility_MultiSmoothTransitions__SWIG_1(view, count, keys, matrices);
  if (camera) standin_copy_camera(view_camera(view), camera);
}

/* The segment named old takes the modelling matrix of the one named new. */
EXPORT void HUtility_SmoothQuaternionTransition(View *view, const char *old_segment, const char *new_segment, int steps) {
  float matrix[16];
  standin_get_matrix(standin_segment(new_segment, 0), matrix);
  standin_set_matrix(standin_segment(old_segment, 0), matrix);
}

/* The target moves to the middle of the model's bounds. */
EXPORT void HUtility_ReadjustTarget(View *view) {
  Point min, max;
  if (view && view->model && standin_bounds(view->model->model_key, &min, &max)) view_camera(view)->target = point_scale(point_add(min, max), 0.5f);
}

/* Texts */

/* The directory, without the separator, and the file's name. */
EXPORT void HUtility_FindFileNameAndDirectory__SWIG_0(const char *path, char *directory, char *name) {
  const char *base = standin_file_name(path);
  size_t length = base > path ? base - path - 1 : 0;
  strcpy(name, base);
  memcpy(directory, path, length);
  directory[length] = 0;
}

EXPORT void HUtility_FindUnicodeFileNameExtension(unsigned short *path, char *extension) {
  char *utf8 = standin_utf8(path);
  strcpy(extension, standin_extension(utf8));
  free(utf8);
}

EXPORT void HUtility_ascii_to_unicode(const char *ascii, unsigned short *unicode) {
  size_t i = 0;
  for (; ascii && ascii[i]; i++) unicode[i] = (unsigned char)ascii[i];
  unicode[i] = 0;
}

/* Characters beyond ASCII become question marks. */
EXPORT void HUtility_unicode_to_ascii(unsigned short *unicode, char *ascii) {
  size_t i = 0;
  for (; unicode && unicode[i]; i++) ascii[i] = unicode[i] < 128 ? (char)unicode[i] : '?';
  ascii[i] = 0;
}

EXPORT int HUtility_strlen16(unsigned short *text) {
  int length = 0;
  while (text && text[length]) length++;
  return length;
}

EXPORT int HUtility_ustrlen(unsigned short *text) { return HUtility_strlen16(text); }

/* A new UTF-16 copy of the text, which nothing frees. */
EXPORT unsigned short *HUtility_uconvert(const char *text) { return standin_utf16(text); }
EXPORT char *HUtility_extra_pointer_format(void) { return strdup("%p"); }

/* Three numbers of the text, whatever stands between them. */
EXPORT int HUtility_ExtractRGB(const char *text, float *r, float *g, float *b) {
  float rgb[3];
  int found = 0;
  for (const char *c = text; c && *c && found < 3;) {
    char *end;
    float value = strtof(c, &end);
    if (end == c) c++;
    else rgb[found++] = value, c = end;
  }
  if (found < 3) return 0;
  r[0] = rgb[0], g[0] = rgb[1], b[0] = rgb[2];
  return 1;
}

/* Run lengths: a count up to 255 and the byte that repeats, in turn. */
EXPORT int HUtility_RLECompress(int in_length, unsigned char *in, int *out_length, unsigned char *out) {
  int n = 0;
  for (int i = 0; i < in_length;) {
    int run = 1;
    while (i + run < in_length && run < 255 && in[i + run] == in[i]) run++;
    out[n++] = run, out[n++] = in[i];
    i += run;
  }
  out_length[0] = n;
  return 1;
}

/* The value of an option in a text of comma-separated options ("name=value", "name" or "no
 * name"): 1 when on, 0 when off, -1 when absent; as much of the value as the room holds is copied
 * into the buffer given. */
static int texture_option(const char *text, const char *name, char *value, size_t room) {
  size_t length = strlen(name);
  for (const char *c = text; c && *c;) {
    while (*c == ',' || isspace((unsigned char)*c)) c++;
    const char *end = c;
    for (int depth = 0; *end && (depth || *end != ','); end++) depth += *end == '(' ? 1 : *end == ')' ? -1 : 0;
    int off = strncasecmp(c, "no ", 3) == 0;
    const char *word = off ? c + 3 : c;
    if (strncasecmp(word, name, length) == 0 && (word + length == end || word[length] == '=' || isspace((unsigned char)word[length]))) {
      const char *equals = memchr(word, '=', end - word);
      if (value && equals) {
        equals++;
        while (isspace((unsigned char)*equals)) equals++;
        snprintf(value, (size_t)(end - equals) < room ? (size_t)(end - equals) + 1 : room, "%s", equals);
      }
      return !off;
    }
    c = end;
  }
  return -1;
}

static void texture_text(const char *text, const char *name, char *value) {
  if (!value) return;
  value[0] = 0;
  texture_option(text, name, value, SIZE_MAX);
}

EXPORT void HUtility_DecipherTextureString__SWIG_0(char *texdef, char *source, int *down_sampling, int *down_sampling_set, char *parameterization,
                                                   char *interpolation, char *decimation, char *layout, char *tiling, int *value_scale_set,
                                                   int *value_scale, float *value_min, float *value_max, char *blending) {
  texture_text(texdef, "source", source);
  int down = texture_option(texdef, "down sampling", NULL, 0);
  if (down_sampling) down_sampling[0] = down == 1;
  if (down_sampling_set) down_sampling_set[0] = down >= 0;
  texture_text(texdef, "parameterization source", parameterization);
  texture_text(texdef, "interpolation filter", interpolation);
  texture_text(texdef, "decimation filter", decimation);
  texture_text(texdef, "layout", layout);
  texture_text(texdef, "tiling", tiling);
  char range[256] = "";
  int scaled = texture_option(texdef, "value scale", range, sizeof range);
  if (value_scale_set) value_scale_set[0] = scaled >= 0;
  if (value_scale) value_scale[0] = scaled == 1;
  float low = 0, high = 0;
  sscanf(range, " ( %f , %f", &low, &high);
  if (value_min) value_min[0] = low;
  if (value_max) value_max[0] = high;
  texture_text(texdef, "blending mode", blending);
}

#define DECIPHER(N, PARAMETERS, ...) \
  EXPORT void HUtility_DecipherTextureString__SWIG_##N PARAMETERS { HUtility_DecipherTextureString__SWIG_0(__VA_ARGS__); }
#define TEXTURE_PARAMETERS char *t, char *s, int *ds, int *dss
DECIPHER(1, (TEXTURE_PARAMETERS, char *p, char *i, char *d, char *l, char *ti, int *vss, int *vs, float *mn, float *mx), t, s, ds, dss, p, i, d, l, ti, vss, vs, mn, mx, NULL)
DECIPHER(2, (TEXTURE_PARAMETERS, char *p, char *i, char *d, char *l, char *ti, int *vss, int *vs, float *mn), t, s, ds, dss, p, i, d, l, ti, vss, vs, mn, NULL, NULL)
DECIPHER(3, (TEXTURE_PARAMETERS, char *p, char *i, char *d, char *l, char *ti, int *vss, int *vs), t, s, ds, dss, p, i, d, l, ti, vss, vs, NULL, NULL, NULL)
DECIPHER(4, (TEXTURE_PARAMETERS, char *p, char *i, char *d, char *l, char *ti, int *vss), t, s, ds, dss, p, i, d, l, ti, vss, NULL, NULL, NULL, NULL)
DECIPHER(5, (TEXTURE_PARAMETERS, char *p, char *i, char *d, char *l, char *ti), t, s, ds, dss, p, i, d, l, ti, NULL, NULL, NULL, NULL, NULL)
DECIPHER(6, (TEXTURE_PARAMETERS, char *p, char *i, char *d, char *l), t, s, ds, dss, p, i, d, l, NULL, NULL, NULL, NULL, NULL, NULL)
DECIPHER(7, (TEXTURE_PARAMETERS, char *p, char *i, char *d), t, s, ds, dss, p, i, d, NULL, NULL, NULL, NULL, NULL, NULL, NULL)
DECIPHER(8, (TEXTURE_PARAMETERS, char *p, char *i), t, s, ds, dss, p, i, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)
DECIPHER(9, (TEXTURE_PARAMETERS, char *p), t, s, ds, dss, p, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)
DECIPHER(10, (TEXTURE_PARAMETERS), t, s, ds, dss, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)
DECIPHER(11, (char *t, char *s, int *ds), t, s, ds, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)
DECIPHER(12, (char *t, char *s), t, s, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)

/* The time in seconds since the stand-in was loaded into the process. */
static struct timespec loaded;
__attribute__((constructor)) static void note_load_time(void) { clock_gettime(CLOCK_MONOTONIC, &loaded); }

EXPORT float HUtility_GetTime(void) {
  struct timespec now;
  clock_gettime(CLOCK_MONOTONIC, &now);
  return (now.tv_sec - loaded.tv_sec) + (now.tv_nsec - loaded.tv_nsec) / 1e9f;
}

/* Segments and their contents */

EXPORT int HUtility_SegmentExists(const char *path) { return standin_segment(path, 0) != 0; }

EXPORT int HUtility_IsSegmentKey(long long key) {
  Item *item = standin_item(key);
  return item && item->kind == KIND_SEGMENT;
}

EXPORT void HUtility_RenameSegment(long long key, const char *name) {
  Item *item = standin_item(key);
  if (item && item->kind == KIND_SEGMENT) standin_set_text(&item->text, name);
}

/* The segment of a key: the key when it is a segment, else the segment that holds it. */
EXPORT long long HUtility_GrabSegment(long long key) {
  Item *item = standin_item(key);
  return item && item->kind != KIND_SEGMENT ? item->owner : key;
}

EXPORT void HUtility_MoveToTemp(long long key, long long temp) {
  Item *item = standin_item(key);
  if (item && standin_item(temp)) item->owner = temp;
}

/* The keys from the child up to the owner, the owner last; their number, 0 when the child is not
 * below the owner. */
static int path_up(long long owner, long long child, long long *keys, int room) {
  int count = 0;
  for (Item *item = standin_item(child); item; item = standin_item(item->owner)) {
    if (keys && count < room) keys[count] = item->key;
    count++;
    if (item->key == owner) return count;
  }
  return 0;
}

EXPORT int HUtility_IsChildOf__SWIG_0(long long owner, long long child, long long *keys) { return path_up(owner, child, keys, INT_MAX); }
EXPORT int HUtility_IsChildOf__SWIG_1(long long owner, long long child) { return path_up(owner, child, NULL, 0); }
EXPORT int HUtility_IsModelKey(long long model, long long key) { return standin_within(key, model); }

/* The keys from the start up to the top, then the view's scene that shows them. */
EXPORT int HUtility_CalculateKeyPath(long long start, View *view, long long *keys, int room) {
  int count = 0;
  for (Item *item = standin_item(start); item && count < room; item = standin_item(item->owner)) keys[count++] = item->key;
  if (view && count < room && (!count || keys[count - 1] != view->scene_key)) keys[count++] = view->scene_key;
  return count;
}

/* The path of segment names from one segment to another: up with .. to the segment above both,
 * then down by name (or @ and the key for an unnamed one); . for the same segment. */
static void append_name(char *path, Item *segment) {
  if (segment->text) strcat(path, segment->text);
  else sprintf(path + strlen(path), "@%llx", segment->key);
}

EXPORT void HUtility_Find_Relative_Path(long long from, long long to, char *path) {
  GUARD;
  long long common = from, below[256];
  int count = 0;
  path[0] = 0;
  for (Item *item = standin_item(common); item && !standin_within(to, common); item = standin_item(common)) {
    strcat(path, path[0] ? "/.." : "..");
    common = item->owner;
  }
  for (Item *item = standin_item(to); item && item->key != common && count < 256; item = standin_item(item->owner)) below[count++] = item->key;
  for (int i = count - 1; i >= 0; i--) {
    if (path[0]) strcat(path, "/");
    append_name(path, standin_item(below[i]));
  }
  if (!path[0]) strcpy(path, ".");
}

/* Closing segments opens the one given, or none. */
EXPORT void HUtility_CloseAllSegments__SWIG_0(long long end) { standin_set_open_segment(end); }
EXPORT void HUtility_CloseAllSegments__SWIG_1(void) { standin_set_open_segment(0); }

/* The contents of the open segment, one key a call, from its first; 0 when there are no more. */
EXPORT int HUtility_FindContents(long long *key) {
  GUARD;
  static long long segment = -1;
  static int next;
  if (segment != standin_open_segment()) segment = standin_open_segment(), next = 0;
  for (; next < standin_item_count(); next++)
    if (standin_item_at(next)->owner == segment) {
      key[0] = standin_item_at(next++)->key;
      return 1;
    }
  segment = -1;
  return 0;
}

/* The first item of a kind, by its name, in the open segment, or below it too. */
static long long find_kind(long long segment, const char *kind, int below) {
  for (int i = 0; i < standin_item_count(); i++) {
    Item *item = standin_item_at(i);
    if (item->owner != segment) continue;
    if (strcasecmp(standin_kind_names[item->kind], kind) == 0) return item->key;
    long long found = below && item->kind == KIND_SEGMENT ? find_kind(item->key, kind, 1) : 0;
    if (found) return found;
  }
  return 0;
}

EXPORT long long HUtility_FindOneObject__SWIG_0(const char *kind, int below) {
  GUARD;
  return kind ? find_kind(standin_open_segment(), kind, below) : 0;
}

EXPORT long long HUtility_FindOneObject__SWIG_1(const char *kind) { return HUtility_FindOneObject__SWIG_0(kind, 0); }

/* Paths of the open segment's contents of the kinds named (separated by commas): a list of
 * records of the path's length and its keys, from the item up to the open segment. */
typedef struct ContentsPath {
  int len;
  long long *path;
} ContentsPath;

static int names_kind(const char *kinds, const char *name) {
  for (const char *c = kinds; c && *c;) {
    while (*c == ',' || *c == ' ') c++;
    size_t length = strcspn(c, ",");
    while (length && c[length - 1] == ' ') length--;
    if (length && length == strlen(name) && strncasecmp(c, name, length) == 0) return 1;
    c += strcspn(c, ",");
  }
  return 0;
}

EXPORT void HUtility_ShowContentsWithPath__SWIG_0(const char *kinds, List **paths, int store_path, int include_includes, int filter_includes) {
  GUARD;
  if (!paths) return;
  *paths = calloc(1, sizeof(List));
  long long open = standin_open_segment();
  for (int i = 0; i < standin_item_count(); i++) {
    Item *item = standin_item_at(i);
    int depth = path_up(open, item->key, NULL, 0);
    if (depth < 2 || !names_kind(kinds, standin_kind_names[item->kind])) continue;
    ContentsPath *record = malloc(sizeof *record);
    record->len = store_path ? depth - 1 : 1;
    record->path = malloc(depth * sizeof *record->path);
    path_up(open, item->key, record->path, depth);
    list_add(*paths, record);
  }
}

EXPORT void HUtility_ShowContentsWithPath__SWIG_1(const char *k, List **p, int s, int i) { HUtility_ShowContentsWithPath__SWIG_0(k, p, s, i, 0); }
EXPORT void HUtility_ShowContentsWithPath__SWIG_2(const char *k, List **p, int s) { HUtility_ShowContentsWithPath__SWIG_0(k, p, s, 0, 0); }
EXPORT void HUtility_ShowContentsWithPath__SWIG_3(const char *k, List **p) { HUtility_ShowContentsWithPath__SWIG_0(k, p, 0, 0, 0); }
EXPORT ContentsPath *new_HShowContentsWithPathType(void) { return calloc(1, sizeof(ContentsPath)); }
EXPORT void delete_HShowContentsWithPathType(ContentsPath *record) { free(record->path); free(record); }
FIELD(HShowContentsWithPathType, len, ContentsPath, int, len)

/* Includes: an include key stands for the segment that it includes. */
static long long unwind(long long key) {
  for (Item *item = standin_item(key); item && item->kind == KIND_INCLUDE; item = standin_item(key)) key = item->target;
  return key;
}

EXPORT void HUtility_UnwindIncludes__SWIG_0(long long *key) { key[0] = unwind(key[0]); }
EXPORT void HUtility_UnwindIncludes__SWIG_1(long long *new_key, long long *keys, int count) { new_key[0] = count > 0 ? unwind(keys[0]) : 0; }

/* The full path of an object included by the include list (from the top down): the object, then
 * the includes from the last up; cut after the key to match, when one is given. */
EXPORT int HUtility_BuildIncludePath__SWIG_0(long long object, long long *includes, int count, long long *path, int *length, long long match) {
  int n = 0, matched = match == 0;
  path[n++] = object;
  matched |= object == match;
  for (int i = count - 1; i >= 0 && !(match && matched); i--) {
    path[n++] = includes[i];
    matched |= includes[i] == match;
  }
  length[0] = n;
  return matched;
}

EXPORT int HUtility_BuildIncludePath__SWIG_1(long long object, long long *includes, int count, long long *path, int *length) {
  return HUtility_BuildIncludePath__SWIG_0(object, includes, count, path, length, 0);
}

long long HSelectionItem_GetKey(void *item);
int HSelectionItem_GetIncludeCount(void *item);
long long *HSelectionItem_GetIncludeKeys__SWIG_0(void *item);

EXPORT void HUtility_BuildIncludePathFromSelection(void *item, int *length, long long *path) {
  if (item) HUtility_BuildIncludePath__SWIG_1(HSelectionItem_GetKey(item), HSelectionItem_GetIncludeKeys__SWIG_0(item), HSelectionItem_GetIncludeCount(item), path, length);
}

/* Unnamed segments at and below the key are named by their keys, as @ and the key in hex. */
static void name_segments(long long key) {
  Item *segment = standin_item(key);
  if (!segment || segment->kind != KIND_SEGMENT) return;
  if (!segment->text) segment->text = calloc(1, 24), append_name(segment->text, segment);
  for (int i = 0; i < standin_item_count(); i++)
    if (standin_item_at(i)->owner == key) name_segments(standin_item_at(i)->key);
}

EXPORT void HUtility_NameSegments(long long *key, View *view) {
  GUARD;
  name_segments(key[0]);
}

/* Keys renumbered by a user: 1, 2, and so on. */
EXPORT long long HUtility_GetNextRenumberedKey(View *view) {
  static long long next;
  return ++next;
}

/* A scale-independent segment holds the segment of its geometry. */
EXPORT long long HUtility_CreateScaleIndependentSegment__SWIG_0(const char *name, int callback) {
  long long segment = standin_insert(standin_open_segment(), KIND_SEGMENT);
  standin_set_text(&standin_item(segment)->text, name);
  standin_insert(segment, KIND_SEGMENT);
  return segment;
}

EXPORT long long HUtility_CreateScaleIndependentSegment__SWIG_1(const char *name) { return HUtility_CreateScaleIndependentSegment__SWIG_0(name, 1); }

EXPORT long long HUtility_GetScaleIndependentGeomSegmentKey(long long segment) {
  for (int i = 0; i < standin_item_count(); i++)
    if (standin_item_at(i)->owner == segment && standin_item_at(i)->kind == KIND_SEGMENT) return standin_item_at(i)->key;
  return 0;
}

/* User options of the open segment, and of a key's segment */

static const char *option_value(const char *options, const char *name, size_t *length) {
  for (const char *o = options; o && *o;) {
    size_t pair = strcspn(o, ","), named = strcspn(o, "=,");
    if (named == strlen(name) && strncasecmp(o, name, named) == 0) {
      *length = pair - named - (o[named] == '=');
      return o + named + (o[named] == '=');
    }
    o += pair + (o[pair] == ',');
  }
  return NULL;
}

/* Each name=value pair given replaces the one of its name, or is added. */
static void set_options(Item *segment, const char *options) {
  for (const char *c = options; *c;) {
    size_t pair = strcspn(c, ","), named = strcspn(c, "=,");
    char *kept = calloc(1, (segment->options ? strlen(segment->options) : 0) + pair + 2);
    for (const char *o = segment->options; o && *o;) {
      size_t other = strcspn(o, ","), other_named = strcspn(o, "=,");
      if (other_named != named || strncasecmp(o, c, named) != 0) sprintf(kept + strlen(kept), "%s%.*s", kept[0] ? "," : "", (int)other, o);
      o += other + (o[other] == ',');
    }
    sprintf(kept + strlen(kept), "%s%.*s", kept[0] ? "," : "", (int)pair, c);
    free(segment->options);
    segment->options = kept;
    c += pair + (c[pair] == ',');
  }
}

EXPORT int HUtility_SafeSetUserOption(const char *options) {
  Item *segment = standin_item(standin_open_segment());
  if (!segment || !options) return 0;
  set_options(segment, options);
  return 1;
}

EXPORT int HUtility_SafeShowUserOption(char *options) {
  Item *segment = standin_item(standin_open_segment());
  strcpy(options, segment && segment->options ? segment->options : "");
  return segment && segment->options && segment->options[0];
}

static int show_option(Item *segment, const char *name, char *value) {
  size_t length = 0;
  const char *found = segment && name ? option_value(segment->options, name, &length) : NULL;
  if (value) snprintf(value, found ? length + 1 : 1, "%s", found ? found : "");
  return found != NULL;
}

EXPORT int HUtility_ShowOneUserOption(const char *name, char *value) { return show_option(standin_item(standin_open_segment()), name, value); }

/* The key of the segment, at the key or above it, that has the option; its value in result. */
EXPORT long long HUtility_UserOptionExists(long long key, const char *name, char *value) {
  for (Item *item = standin_item(key); item; item = standin_item(item->owner))
    if (show_option(item, name, value)) return item->key;
  if (value) value[0] = 0;
  return 0;
}

/* Animation is suppressed by an option of the open segment, for it and what lies below. */
EXPORT void HUtility_SuppressAnimation(void) { HUtility_SafeSetUserOption("suppress animation"); }
EXPORT int HUtility_GetAllowAnimation(long long key) { return !HUtility_UserOptionExists(key, "suppress animation", NULL); }

/* The stand-in keeps no heuristics or rendering options. */
EXPORT int HUtility_ShowOneHeuristic__SWIG_0(const char *type, char *value) { if (value) value[0] = 0; return 0; }
EXPORT int HUtility_ShowOneHeuristic__SWIG_1(const char *type) { return 0; }
EXPORT int HUtility_ShowOneRenderingOption__SWIG_0(const char *type, char *value) { if (value) value[0] = 0; return 0; }
EXPORT int HUtility_ShowOneRenderingOption__SWIG_1(const char *type) { return 0; }

/* Unsetting takes the open segment's user options and modelling matrix away. */
EXPORT void HUtility_UnsetAttributes(void) {
  Item *segment = standin_item(standin_open_segment());
  if (!segment) return;
  standin_set_text(&segment->options, NULL);
  segment->has_matrix = 0;
}

/* Attributes pushed by name, each with its text, the newest found first. An HUserOptions is, here,
 * a place for a pointer to the text shown, which the caller frees. */
typedef struct Pushed {
  char *name, *text;
} Pushed;

static List pushed;

static Pushed *find_pushed(const char *name) {
  for (int i = pushed.count - 1; name && i >= 0; i--)
    if (strcmp(((Pushed *)pushed.items[i])->name, name) == 0) return pushed.items[i];
  return NULL;
}

EXPORT void HUtility_PushAttribute__SWIG_1(const char *name, const char *text) {
  GUARD;
  Pushed *attribute = malloc(sizeof *attribute);
  *attribute = (Pushed){standin_strdup(name), standin_strdup(text)};
  list_add(&pushed, attribute);
}

EXPORT int HUtility_PushAttribute__SWIG_0(const char *name) {
  HUtility_PushAttribute__SWIG_1(name, NULL);
  return 1;
}

EXPORT int HUtility_PopAttribute(const char *name) {
  GUARD;
  Pushed *attribute = find_pushed(name);
  if (!attribute) return 0;
  list_remove(&pushed, attribute);
  free(attribute->name);
  free(attribute->text);
  free(attribute);
  return 1;
}

EXPORT int HUtility_ModifyPushedAttribute(const char *name, const char *text) {
  GUARD;
  Pushed *attribute = find_pushed(name);
  if (attribute) standin_set_text(&attribute->text, text ? text : "");
  return attribute != NULL;
}

EXPORT int HUtility_ShowPushedAttribute(const char *name, char **text) {
  GUARD;
  if (!standin_given(text, "attText")) return 0;
  Pushed *attribute = find_pushed(name);
  if (attribute) *text = strdup(attribute->text);
  return attribute != NULL;
}

/* Reading every file of the directory with the extension into the model. */
int HBaseModel_Read__SWIG_3(Model *model, const char *filename);

EXPORT void HUtility_BatchRead(Model *model, const char *directory, const char *extension) {
  DIR *dir = model && directory ? opendir(directory) : NULL;
  if (!dir) return;
  for (struct dirent *entry; (entry = readdir(dir)) != NULL;) {
    char path[4096];
    if (entry->d_name[0] == '.' || strcasecmp(standin_extension(entry->d_name), extension ? extension : "") != 0) continue;
    snprintf(path, sizeof path, "%s/%s", directory, entry->d_name);
    HBaseModel_Read__SWIG_3(model, path);
  }
  closedir(dir);
}

/* Inserted geometry */

/* A rectangle in the segment of the path (made when missing), filled as a polygon or outlined. */
EXPORT long long HUtility_InsertRectangle__SWIG_0(const char *segment, float x0, float y0, float x1, float y1, float z, int fill) {
  Point corners[5] = {{x0, y0, z}, {x1, y0, z}, {x1, y1, z}, {x0, y1, z}, {x0, y0, z}};
  long long key = segment && segment[0] ? standin_segment(segment, 1) : standin_open_segment();
  return standin_insert_points(key, fill ? KIND_POLYGON : KIND_POLYLINE, fill ? 4 : 5, corners)->key;
}

EXPORT long long HUtility_InsertRectangle__SWIG_1(const char *s, float x0, float y0, float x1, float y1, float z) { return HUtility_InsertRectangle__SWIG_0(s, x0, y0, x1, y1, z, 0); }
EXPORT long long HUtility_InsertRectangle__SWIG_2(const char *s, float x0, float y0, float x1, float y1) { return HUtility_InsertRectangle__SWIG_0(s, x0, y0, x1, y1, 0, 0); }

/* A wireframe box is a segment of the twelve edges of the box. */
EXPORT long long HUtility_InsertWireframeBox(Point *max, Point *min) {
  if (!max || !min) return 0;
  Point corners[8];
  HUtility_GenerateCuboidPoints(max, min, corners);
  long long segment = standin_insert(standin_open_segment(), KIND_SEGMENT);
  for (int i = 0; i < 4; i++) {
    int ends[3][2] = {{i, (i + 1) % 4}, {4 + i, 4 + (i + 1) % 4}, {i, 4 + i}};
    for (int e = 0; e < 3; e++) {
      Point edge[2] = {corners[ends[e][0]], corners[ends[e][1]]};
      standin_insert_points(segment, KIND_LINE, 2, edge);
    }
  }
  return segment;
}

/* An arrow along z in the open segment: its stick a cylinder, its tip a cone (a polycylinder whose
 * radius falls to 0), and its text at the tip; reversed, it points the other way; rotated, it
 * stands at the distance along x, turned about z by the angle in degrees. */
static void insert_arrow(float stick, float tip, float distance, float degrees, const char *text, int reverse) {
  float sign = reverse ? -1 : 1, c = cosf(degrees * (float)M_PI / 180), s = sinf(degrees * (float)M_PI / 180);
  Point p[3] = {{distance, 0, 0}, {distance, 0, sign * stick}, {distance, 0, sign * (stick + tip)}};
  for (int i = 0; i < 3; i++) p[i] = (Point){p[i].x * c, p[i].x * s, p[i].z};
  long long segment = standin_open_segment();
  standin_insert_points(segment, KIND_CYLINDER, 2, p);
  standin_insert_points(segment, KIND_POLYCYLINDER, 2, p + 1);
  if (text && text[0]) standin_set_text(&standin_insert_points(segment, KIND_TEXT, 1, p + 2)->text, text);
}

#define ARROW_PARAMETERS float stick, float tip, float stick_radius, float tip_radius, const char *text, const char *stick_color, const char *tip_color
EXPORT void HUtility_InsertArrow__SWIG_0(ARROW_PARAMETERS, int sides, float falloff, int reverse) { insert_arrow(stick, tip, 0, 0, text, reverse); }
EXPORT void HUtility_InsertArrow__SWIG_1(ARROW_PARAMETERS, int sides, float falloff) { insert_arrow(stick, tip, 0, 0, text, 0); }
EXPORT void HUtility_InsertArrow__SWIG_2(ARROW_PARAMETERS, int sides) { insert_arrow(stick, tip, 0, 0, text, 0); }
EXPORT void HUtility_InsertArrow__SWIG_3(ARROW_PARAMETERS) { insert_arrow(stick, tip, 0, 0, text, 0); }

EXPORT void HUtility_InsertRotatedArrow(float stick, float tip, float stick_radius, float tip_radius, float distance, int delta, float degrees,
                                        const char *stick_color, const char *tip_color, int sides, float falloff, int reverse) {
  insert_arrow(stick, tip, distance, degrees, NULL, reverse);
}

/* A line from each face's middle along its normal, of the length given, beside the shell. */
EXPORT void HUtility_ShowNormals(long long key, float length) {
  Item *shell = standin_item(key);
  for (int i = 0; shell && shell->kind == KIND_SHELL && i < shell->face_list_length; i += 1 + abs(shell->face_list[i])) {
    int n = abs(shell->face_list[i]);
    Point middle = {0, 0, 0};
    for (int v = 0; v < n; v++) middle = point_add(middle, point_scale(shell->points[shell->face_list[i + 1 + v]], 1.0f / n));
    Point line[2] = {middle, point_add(middle, point_scale(face_normal(shell, i), length))};
    standin_insert_points(shell->owner, KIND_LINE, 2, line);
  }
}

/* A shell flattened onto the plane of its first face. */
EXPORT void HUtility_ProjectShell(long long key) {
  Item *shell = standin_item(key);
  Point normal;
  HUtility_ComputeShellNormal(key, &normal);
  if (!shell || !shell->point_count || !shell->face_list_length) return;
  Point origin = shell->points[shell->face_list[1]];
  for (int i = 0; i < shell->point_count; i++) shell->points[i] = point_sub(shell->points[i], point_scale(normal, point_dot(point_sub(shell->points[i], origin), normal)));
}

/* Merging shells: one shell of all their points and faces, in the first one's segment. */
static Item *merge(long long *keys, int count, int delete_originals) {
  GUARD;
  Item *first = NULL;
  int points = 0, faces = 0;
  for (int i = 0; i < count; i++) {
    Item *shell = standin_item(keys[i]);
    if (!shell || shell->kind != KIND_SHELL) continue;
    if (!first) first = shell;
    points += shell->point_count, faces += shell->face_list_length;
  }
  if (!first) return NULL;
  Item *merged = standin_insert_points(first->owner, KIND_SHELL, points, NULL);
  merged->points = realloc(merged->points, (points + 1) * sizeof(Point));
  merged->face_list = malloc((faces + 1) * sizeof(int));
  for (int i = 0; i < count; i++) {
    Item *shell = standin_item(keys[i]);
    if (!shell || shell->kind != KIND_SHELL) continue;
    memcpy(merged->points + merged->point_count, shell->points, shell->point_count * sizeof(Point));
    for (int f = 0; f < shell->face_list_length; f += 1 + abs(shell->face_list[f])) {
      merged->face_list[merged->face_list_length++] = shell->face_list[f];
      for (int v = 1; v <= abs(shell->face_list[f]); v++) merged->face_list[merged->face_list_length++] = shell->face_list[f + v] + merged->point_count;
    }
    merged->point_count += shell->point_count;
  }
  for (int i = 0; delete_originals && i < count; i++)
    if (keys[i] != merged->key) standin_delete(keys[i]);
  return merged;
}

EXPORT long long HUtility_MergeShells(long long shell1, long long shell2) {
  long long keys[2] = {shell1, shell2};
  Item *merged = merge(keys, 2, 0);
  return merged ? merged->key : 0;
}

EXPORT long long HUtility_Merge_Shells_Generate_Regions__SWIG_0(int count, long long *keys, int delete_originals) {
  Item *merged = merge(keys, count, delete_originals);
  return merged ? merged->key : 0;
}

EXPORT long long HUtility_Merge_Shells_Generate_Regions__SWIG_1(int count, long long *keys) { return HUtility_Merge_Shells_Generate_Regions__SWIG_0(count, keys, 0); }

/* The shells of the open segment, and below it with recurse. */
static void collect_shells(long long segment, int recurse, List *found) {
  for (int i = 0; i < standin_item_count(); i++) {
    Item *item = standin_item_at(i);
    if (item->owner != segment) continue;
    if (item->kind == KIND_SHELL) list_add(found, item);
    else if (recurse && item->kind == KIND_SEGMENT) collect_shells(item->key, 1, found);
  }
}

static long long merge_open_segment(int recurse, int delete_originals) {
  GUARD;
  List found = {0};
  collect_shells(standin_open_segment(), recurse, &found);
  long long *keys = malloc((found.count + 1) * sizeof *keys);
  for (int i = 0; i < found.count; i++) keys[i] = ((Item *)found.items[i])->key;
  Item *merged = merge(keys, found.count, delete_originals);
  if (merged) merged->owner = standin_open_segment();
  free(keys);
  free(found.items);
  return merged ? merged->key : 0;
}

EXPORT long long HUtility_Merge_Shells__SWIG_0(int recurse, int delete_originals, int optimize, int regions) { return merge_open_segment(recurse, delete_originals); }
EXPORT long long HUtility_Merge_Shells__SWIG_1(int recurse, int delete_originals, int optimize) { return merge_open_segment(recurse, delete_originals); }
EXPORT long long HUtility_Merge_Shells__SWIG_2(int recurse, int delete_originals) { return merge_open_segment(recurse, delete_originals); }
EXPORT long long HUtility_Merge_Shells__SWIG_3(int recurse) { return merge_open_segment(recurse, 0); }

/* The HShell records of a shell search: the points and face-list entries of all the open
 * segment's shells together, and of the largest one. */
typedef struct ShellInfo {
  int point_count, face_list_length;
} ShellInfo;

EXPORT void HUtility_Shell_Search(ShellInfo *total, ShellInfo *largest, int recurse) {
  GUARD;
  List found = {0};
  collect_shells(standin_open_segment(), recurse, &found);
  ShellInfo sum = {0, 0}, max = {0, 0};
  for (int i = 0; i < found.count; i++) {
    Item *shell = found.items[i];
    sum.point_count += shell->point_count, sum.face_list_length += shell->face_list_length;
    if (shell->point_count > max.point_count) max = (ShellInfo){shell->point_count, shell->face_list_length};
  }
  free(found.items);
  if (total) *total = sum;
  if (largest) *largest = max;
}

EXPORT int HUtility_Segment_Shell_Allocate(ShellInfo *total, ShellInfo *largest, int recurse) {
  HUtility_Shell_Search(total, largest, recurse);
  return total != NULL;
}

EXPORT void HUtility_Recursive_Merge_Shells__SWIG_0(ShellInfo *total, ShellInfo *largest, int recurse, int delete_originals, int null_lods) {
  HUtility_Shell_Search(total, largest, recurse);
  merge_open_segment(recurse, delete_originals);
}

EXPORT void HUtility_Recursive_Merge_Shells__SWIG_1(ShellInfo *t, ShellInfo *l, int recurse, int d) { HUtility_Recursive_Merge_Shells__SWIG_0(t, l, recurse, d, 0); }
EXPORT void HUtility_Recursive_Merge_Shells__SWIG_2(ShellInfo *t, ShellInfo *l, int recurse) { HUtility_Recursive_Merge_Shells__SWIG_0(t, l, recurse, 0, 0); }

/* Polylines of the open segment that meet end to start are joined into one. */
EXPORT void HUtility_MergePolylines(void) {
  GUARD;
  for (int again = 1; again;) {
    again = 0;
    for (int i = 0; i < standin_item_count() && !again; i++) {
      Item *a = standin_item_at(i);
      for (int j = 0; a->owner == standin_open_segment() && a->kind == KIND_POLYLINE && a->point_count && j < standin_item_count() && !again; j++) {
        Item *b = standin_item_at(j);
        if (b == a || b->owner != a->owner || b->kind != KIND_POLYLINE || !b->point_count || !near(a->points[a->point_count - 1], b->points[0])) continue;
        a->points = realloc(a->points, (a->point_count + b->point_count) * sizeof(Point));
        memcpy(a->points + a->point_count, b->points + 1, (b->point_count - 1) * sizeof(Point));
        a->point_count += b->point_count - 1;
        standin_delete(b->key);
        again = 1;
      }
    }
  }
}

/* Each point to merge takes the index of the shell point within the tolerance of it; one with none
 * is added after the shell's points, with add, or gets -1. The count is that of the points after. */
EXPORT void HUtility_MergePointsIntoShell(int count, Point *points, int face_list_length, int *face_list, int merge_count, Point *merge_points,
                                          Point *merge_vectors, float tolerance, int add_extra, int *indices, int *new_count) {
  int total = count;
  for (int m = 0; m < merge_count; m++) {
    int found = -1;
    for (int p = 0; p < count && found < 0; p++) {
      Point d = point_sub(points[p], merge_points[m]);
      if (point_dot(d, d) <= tolerance * tolerance) found = p;
    }
    indices[m] = found >= 0 ? found : add_extra ? total++ : -1;
  }
  new_count[0] = total;
}

/* Subdividing: a grid of cell segments in the new segment, each shell at and below the start
 * copied into the cell of its middle, and the mapper told which shell each copy came from. */
void ShellToRegionMapper_AddRegion__SWIG_1(void *mapper, long long original, long long shell, int region);

EXPORT void HUtility_SubdivideShells__SWIG_0(long long segment, long long start, long long target, int nx, int ny, int nz, void *mapper, int cut,
                                             int delete_originals, int break_shells) {
  GUARD;
  Point min, max;
  List found = {0};
  if (!standin_item(target) || !standin_bounds(start, &min, &max) || nx < 1 || ny < 1 || nz < 1) return;
  collect_shells(start, 1, &found);
  long long *cells = calloc(nx * ny * nz, sizeof *cells);
  for (int i = 0; i < found.count; i++) {
    Item *shell = found.items[i];
    Point middle = centroid(shell->key), size = point_sub(max, min);
    int x = size.x > 0 ? fminf(nx - 1, (middle.x - min.x) / size.x * nx) : 0, y = size.y > 0 ? fminf(ny - 1, (middle.y - min.y) / size.y * ny) : 0;
    int z = size.z > 0 ? fminf(nz - 1, (middle.z - min.z) / size.z * nz) : 0, cell = (z * ny + y) * nx + x;
    if (!cells[cell]) cells[cell] = standin_insert(target, KIND_SEGMENT);
    long long keys[1] = {shell->key};
    Item *copy = merge(keys, 1, 0);
    copy->owner = cells[cell];
    if (mapper) ShellToRegionMapper_AddRegion__SWIG_1(mapper, shell->key, copy->key, 0);
    if (delete_originals) standin_delete(keys[0]);
  }
  free(cells);
  free(found.items);
}

#define SUBDIVIDE_PARAMETERS long long s, long long st, long long t, int x, int y, int z
EXPORT void HUtility_SubdivideShells__SWIG_1(SUBDIVIDE_PARAMETERS, void *m, int c, int d) { HUtility_SubdivideShells__SWIG_0(s, st, t, x, y, z, m, c, d, 0); }
EXPORT void HUtility_SubdivideShells__SWIG_2(SUBDIVIDE_PARAMETERS, void *m, int c) { HUtility_SubdivideShells__SWIG_0(s, st, t, x, y, z, m, c, 0, 0); }
EXPORT void HUtility_SubdivideShells__SWIG_3(SUBDIVIDE_PARAMETERS, void *m) { HUtility_SubdivideShells__SWIG_0(s, st, t, x, y, z, m, 0, 0, 0); }
EXPORT void HUtility_SubdivideShells__SWIG_4(SUBDIVIDE_PARAMETERS) { HUtility_SubdivideShells__SWIG_0(s, st, t, x, y, z, NULL, 0, 0, 0); }

/* The tree is kept as it is: the optimized segment is the old one, and the model stays. Levels of
 * detail are for drawing, which the stand-in does not do. */
EXPORT void HUtility_OptimizeSegmentTree__SWIG_0(long long old, long long *new_key, int transform, int merge, int regions) { new_key[0] = old; }
EXPORT void HUtility_OptimizeSegmentTree__SWIG_1(long long old, long long *new_key, int transform, int merge) { new_key[0] = old; }
EXPORT void HUtility_OptimizeSegmentTree__SWIG_2(long long old, long long *new_key, int transform) { new_key[0] = old; }
EXPORT void HUtility_OptimizeSegmentTree__SWIG_3(long long old, long long *new_key) { new_key[0] = old; }
EXPORT void HUtility_OptimizeModelByGrid(View *view, void *mapper) {}
EXPORT void HUtility_Generate_LODs__SWIG_0(int recurse, int delete_originals, int null_lods, int levels, float ratio) {}
EXPORT void HUtility_Generate_LODs__SWIG_1(int recurse, int delete_originals, int null_lods, int levels) {}
EXPORT void HUtility_Generate_LODs__SWIG_2(int recurse, int delete_originals, int null_lods) {}
EXPORT void HUtility_Generate_LODs__SWIG_3(int recurse, int delete_originals) {}
EXPORT void HUtility_Generate_LODs__SWIG_4(int recurse) {}
EXPORT void HUtility_Generate_LODs__SWIG_5(void) {}

/* Nothing is drawn, printed or picked. */
enum { HIO_FAIL = 3 };
EXPORT void HUtility_RegisterCallbacks(void) {}
EXPORT void HUtility_MakeViewSnapshot__SWIG_0(View *view, int width, int height, char **data) {}
EXPORT void HUtility_MakeViewSnapshot__SWIG_1(View *view, long long image) {}
EXPORT int HUtility_TwoPassPrint(const char *driver, void *options) { return HIO_FAIL; }

EXPORT void HUtility_CreateZebraStripeTexture(int width, int height, int stripe, int horizontal, Pixel *stripes, Pixel *background) {
  (void)(standin_given(stripes, "colorstripes") && standin_given(background, "colorbackground"));
}

EXPORT long long HUtility_SelectUnderCursor__SWIG_0(View *view, float x, float y, int select, int deselect) { return 0; }
EXPORT long long HUtility_SelectUnderCursor__SWIG_1(View *view, float x, float y, int select) { return 0; }
EXPORT long long HUtility_SelectUnderCursor__SWIG_2(View *view, float x, float y) { return 0; }
EXPORT long long HUtility_SmartSelectUnderCursor__SWIG_0(View *view, float x, float y, int select, int deselect) { return 0; }
EXPORT long long HUtility_SmartSelectUnderCursor__SWIG_1(View *view, float x, float y, int select) { return 0; }
EXPORT long long HUtility_SmartSelectUnderCursor__SWIG_2(View *view, float x, float y) { return 0; }
