/* Stand-in for the native HCSMVO library (see standin.h): points, planes, cameras and the other
 * geometry values, with the arithmetic that their names state. A camera is set on, and
 * shown from, the open segment; a view's camera is that of its scene. */
#include <math.h>
#include "standin.h"

Point point_unit(Point a) {
  float length = sqrtf(point_dot(a, a));
  return length > 0 ? point_scale(a, 1 / length) : a;
}

Point point_transform(Point p, const float *m) {
  return (Point){p.x * m[0] + p.y * m[4] + p.z * m[8] + m[12], p.x * m[1] + p.y * m[5] + p.z * m[9] + m[13], p.x * m[2] + p.y * m[6] + p.z * m[10] + m[14]};
}

void matrix_multiply(const float *a, const float *b, float *out) {
  float m[16];
  for (int r = 0; r < 4; r++)
    for (int c = 0; c < 4; c++) m[4 * r + c] = a[4 * r] * b[c] + a[4 * r + 1] * b[4 + c] + a[4 * r + 2] * b[8 + c] + a[4 * r + 3] * b[12 + c];
  memcpy(out, m, sizeof m);
}

void camera_axes(const Camera *camera, Point *right, Point *up, Point *direction) {
  *direction = point_unit(point_sub(camera->target, camera->position));
  *right = point_unit(point_cross(camera->up_vector, *direction));
  *up = point_cross(*direction, *right);
}

Point *standin_new_point(Point p) {
  Point *point = malloc(sizeof *point);
  *point = p;
  return point;
}

EXPORT Point *new_HPoint__SWIG_0(void) { return standin_new_point((Point){0, 0, 0}); }
EXPORT Point *new_HPoint__SWIG_1(float x, float y, float z) { return standin_new_point((Point){x, y, z}); }
EXPORT void delete_HPoint(Point *p) { free(p); }
EXPORT Point *new_HPoint__SWIG_2(float x, float y) { return standin_new_point((Point){x, y, 0}); }
EXPORT Point *new_HPoint__SWIG_3(Point *p) { return standin_new_point(p ? *p : (Point){0, 0, 0}); }
FIELD(HPoint, x, Point, float, x)
FIELD(HPoint, y, Point, float, y)
FIELD(HPoint, z, Point, float, z)

EXPORT Pixel *new_HPixelRGBA__SWIG_0(unsigned char r, unsigned char g, unsigned char b, unsigned char a) {
  Pixel *pixel = malloc(sizeof *pixel);
  *pixel = (Pixel){r, g, b, a};
  return pixel;
}

EXPORT Pixel *new_HPixelRGBA__SWIG_1(void) { return new_HPixelRGBA__SWIG_0(0, 0, 0, 0); }
EXPORT void delete_HPixelRGBA(Pixel *pixel) { free(pixel); }
EXPORT Pixel *HPixelRGBAUpcast(Pixel *pixel) { return pixel; }
SETGET(HPixelRGB_r__SWIG_1, HPixelRGB_r__SWIG_0, Pixel, unsigned char, r)
SETGET(HPixelRGB_g__SWIG_1, HPixelRGB_g__SWIG_0, Pixel, unsigned char, g)
SETGET(HPixelRGB_b__SWIG_1, HPixelRGB_b__SWIG_0, Pixel, unsigned char, b)
SETGET(HPixelRGBA_a__SWIG_1, HPixelRGBA_a__SWIG_0, Pixel, unsigned char, a)

/* A quaternion, x y z w. */
typedef struct Quat {
  float x, y, z, w;
} Quat;

EXPORT Quat *new_HQuat__SWIG_0(void) { return calloc(1, sizeof(Quat)); }
EXPORT void delete_HQuat(Quat *quat) { free(quat); }
FIELD(HQuat, x, Quat, float, x)
FIELD(HQuat, y, Quat, float, y)
FIELD(HQuat, z, Quat, float, z)
FIELD(HQuat, w, Quat, float, w)

EXPORT Quat *new_HQuat__SWIG_1(float x, float y, float z, float w) {
  Quat *quat = malloc(sizeof *quat);
  *quat = (Quat){x, y, z, w};
  return quat;
}

EXPORT void HPoint_Set__SWIG_0(Point *p, float x, float y, float z) { *p = (Point){x, y, z}; }
EXPORT void HPoint_Set__SWIG_1(Point *p, float x, float y) { *p = (Point){x, y, 0}; }
EXPORT void HPoint_Set__SWIG_2(Point *p, Point *q) { if (q) *p = *q; }
EXPORT void HPoint_Add__SWIG_0(Point *p, float x, float y, float z) { p->x += x, p->y += y, p->z += z; }
EXPORT void HPoint_Add__SWIG_1(Point *p, float x, float y) { HPoint_Add__SWIG_0(p, x, y, 0); }

EXPORT int HPoint_Equal__SWIG_0(Point *p, Point *q, float epsilon) {
  return fabsf(p->x - q->x) <= epsilon && fabsf(p->y - q->y) <= epsilon && fabsf(p->z - q->z) <= epsilon;
}

EXPORT int HPoint_Equal__SWIG_1(Point *p, Point *q) { return HPoint_Equal__SWIG_0(p, q, 0); }

EXPORT Point *new_HPointKey__SWIG_0(void) { return new_HPoint__SWIG_0(); }
EXPORT Point *new_HPointKey__SWIG_2(float x, float y) { return new_HPoint__SWIG_2(x, y); }
EXPORT Point *new_HPointKey__SWIG_3(Point *p) { return new_HPoint__SWIG_3(p); }

EXPORT Point *new_HPointKey__SWIG_1(float x, float y, float z) { return standin_new_point((Point){x, y, z}); }
EXPORT void delete_HPointKey(Point *p) { free(p); }
EXPORT Point *HPointKeyUpcast(Point *p) { return p; }

/* A plane a x + b y + c z + d = 0. */
typedef struct Plane {
  float a, b, c, d;
} Plane;

EXPORT Plane *new_HPlane__SWIG_0(float a, float b, float c, float d) {
  Plane *plane = malloc(sizeof *plane);
  *plane = (Plane){a, b, c, d};
  return plane;
}

EXPORT Plane *new_HPlane__SWIG_1(float a, float b, float c) { return new_HPlane__SWIG_0(a, b, c, 0); }
EXPORT Plane *new_HPlane__SWIG_2(float a, float b) { return new_HPlane__SWIG_0(a, b, 0, 0); }
EXPORT Plane *new_HPlane__SWIG_3(float a) { return new_HPlane__SWIG_0(a, 0, 0, 0); }
EXPORT Plane *new_HPlane__SWIG_4(void) { return new_HPlane__SWIG_0(0, 0, 0, 0); }

EXPORT Plane *new_HPlane__SWIG_5(Point *normal, float d) {
  if (!standin_given(normal, "normal")) return NULL;
  return new_HPlane__SWIG_0(normal->x, normal->y, normal->z, d);
}

EXPORT Plane *new_HPlane__SWIG_6(Plane *p) {
  if (!standin_given(p, "p")) return NULL;
  return new_HPlane__SWIG_0(p->a, p->b, p->c, p->d);
}

EXPORT void delete_HPlane(Plane *plane) { free(plane); }
EXPORT void HPlane_Set(Plane *plane, float a, float b, float c, float d) { *plane = (Plane){a, b, c, d}; }
SETGET(HPlane_a__SWIG_1, HPlane_a__SWIG_0, Plane, float, a)
SETGET(HPlane_b__SWIG_1, HPlane_b__SWIG_0, Plane, float, b)
SETGET(HPlane_c__SWIG_1, HPlane_c__SWIG_0, Plane, float, c)
SETGET(HPlane_d__SWIG_1, HPlane_d__SWIG_0, Plane, float, d)

EXPORT double HPlane_ClassifyPoint(Plane *plane, Point *p) {
  if (!standin_given(p, "p")) return 0;
  return (double)plane->a * p->x + (double)plane->b * p->y + (double)plane->c * p->z + plane->d;
}

/* The plane's normal, of unit length. */
EXPORT void HPlane_CalculateNormal(Plane *plane, Point *normal) {
  float length = sqrtf(plane->a * plane->a + plane->b * plane->b + plane->c * plane->c);
  *normal = length > 0 ? (Point){plane->a / length, plane->b / length, plane->c / length} : (Point){0, 0, 0};
}

/* Equal when the normals differ by at most the first epsilon and the offsets by the second. */
EXPORT int HPlane_Equal__SWIG_0(Plane *plane, Plane *other, float normal_epsilon, float offset_epsilon) {
  return fabsf(plane->a - other->a) <= normal_epsilon && fabsf(plane->b - other->b) <= normal_epsilon &&
         fabsf(plane->c - other->c) <= normal_epsilon && fabsf(plane->d - other->d) <= offset_epsilon;
}

EXPORT int HPlane_Equal__SWIG_1(Plane *plane, Plane *other, float normal_epsilon) { return HPlane_Equal__SWIG_0(plane, other, normal_epsilon, 0); }
EXPORT int HPlane_Equal__SWIG_2(Plane *plane, Plane *other) { return HPlane_Equal__SWIG_0(plane, other, 0, 0); }

EXPORT Camera *new_HCamera(void) { return calloc(1, sizeof(Camera)); }

EXPORT void delete_HCamera(Camera *camera) {
  free(camera->projection);
  free(camera);
}

VALUE_FIELD(HCamera, position, Camera, Point, position)
VALUE_FIELD(HCamera, target, Camera, Point, target)
VALUE_FIELD(HCamera, up_vector, Camera, Point, up_vector)
FIELD(HCamera, field_width, Camera, float, field_width)
FIELD(HCamera, field_height, Camera, float, field_height)
TEXT_FIELD(HCamera, projection, Camera, projection)
FIELD(HCamera, valid, Camera, int, valid)

static int points_differ(Point a, Point b) {
  return a.x != b.x || a.y != b.y || a.z != b.z;
}

EXPORT void HCamera_InvalidateCamera(Camera *camera) { camera->valid = 0; }
EXPORT void HCamera_GetFromView(Camera *camera, View *view) { if (view) standin_copy_camera(camera, standin_camera(view->scene_key)); }
EXPORT void HCamera_Set(Camera *camera) { standin_copy_camera(standin_camera(standin_open_segment()), camera); }

EXPORT void HCamera_Show(Camera *camera) {
  Camera *shown = standin_camera(standin_open_segment());
  if (shown) standin_copy_camera(camera, shown);
}

/* Cameras differ by angle when they look, or hold their up vectors, in directions that are not
 * the same within the stand-in's tolerance. */
static int same_direction(Point a, Point b) {
  double la = sqrt(point_dot(a, a)), lb = sqrt(point_dot(b, b));
  return la > 0 && lb > 0 ? point_dot(a, b) / (la * lb) >= 1 - EH_EPSILON : la == lb;
}

EXPORT int HCamera_CameraDifferentByAngle(Camera *camera, Camera *other) {
  if (!standin_given(other, "cam")) return 0;
  Point d1 = point_sub(camera->target, camera->position), d2 = point_sub(other->target, other->position);
  return !same_direction(d1, d2) || !same_direction(camera->up_vector, other->up_vector);
}

EXPORT int HCamera_CameraDifferent(Camera *camera, Camera *other) {
  if (!standin_given(other, "cam")) return 0;
  return points_differ(camera->position, other->position) || points_differ(camera->target, other->target) ||
         points_differ(camera->up_vector, other->up_vector) || camera->field_width != other->field_width ||
         camera->field_height != other->field_height ||
         strcmp(camera->projection ? camera->projection : "", other->projection ? other->projection : "") != 0;
}

EXPORT Pixel *new_HPixelRGB__SWIG_0(unsigned char r, unsigned char g, unsigned char b) { return new_HPixelRGBA__SWIG_0(r, g, b, 0); }
EXPORT Pixel *new_HPixelRGB__SWIG_1(unsigned char r, unsigned char g) { return new_HPixelRGBA__SWIG_0(r, g, 0, 0); }
EXPORT Pixel *new_HPixelRGB__SWIG_2(unsigned char r) { return new_HPixelRGBA__SWIG_0(r, 0, 0, 0); }
EXPORT Pixel *new_HPixelRGB__SWIG_3(void) { return new_HPixelRGBA__SWIG_0(0, 0, 0, 0); }

EXPORT Pixel *new_HPixelRGB__SWIG_4(Pixel *p) {
  if (!standin_given(p, "p")) return NULL;
  return new_HPixelRGBA__SWIG_0(p->r, p->g, p->b, 0);
}

EXPORT void delete_HPixelRGB(Pixel *pixel) { free(pixel); }

EXPORT void HPixelRGB_Set(Pixel *pixel, unsigned char r, unsigned char g, unsigned char b) { pixel->r = r, pixel->g = g, pixel->b = b; }

/* Channels given as fractions from 0 to 1. */
EXPORT void HPixelRGB_Setf(Pixel *pixel, float r, float g, float b) {
  pixel->r = (unsigned char)lroundf(r * 255), pixel->g = (unsigned char)lroundf(g * 255), pixel->b = (unsigned char)lroundf(b * 255);
}

typedef struct IntRectangle {
  int left, right, bottom, top;
} IntRectangle;

EXPORT IntRectangle *new_HIntRectangle(void) { return calloc(1, sizeof(IntRectangle)); }
EXPORT void delete_HIntRectangle(IntRectangle *r) { free(r); }
FIELD(HIntRectangle, left, IntRectangle, int, left)
FIELD(HIntRectangle, right, IntRectangle, int, right)
FIELD(HIntRectangle, bottom, IntRectangle, int, bottom)
FIELD(HIntRectangle, top, IntRectangle, int, top)

typedef struct BSurfVertex {
  double x, y, z, w;
} BSurfVertex;

EXPORT BSurfVertex *new_HBSurfVertex(void) { return calloc(1, sizeof(BSurfVertex)); }
EXPORT void delete_HBSurfVertex(BSurfVertex *v) { free(v); }
EXPORT void HBSurfVertex_Set(BSurfVertex *v, double x, double y, double z, double w) { *v = (BSurfVertex){x, y, z, w}; }
FIELD(HBSurfVertex, x, BSurfVertex, double, x)
FIELD(HBSurfVertex, y, BSurfVertex, double, y)
FIELD(HBSurfVertex, z, BSurfVertex, double, z)
FIELD(HBSurfVertex, w, BSurfVertex, double, w)

typedef struct Polyline {
  int point_count;
  Point *points;
  struct Polyline *next;
} Polyline;

EXPORT Polyline *new_HPolyline(void) { return calloc(1, sizeof(Polyline)); }
EXPORT void delete_HPolyline(Polyline *polyline) { free(polyline); }
EXPORT void HPolyline_m_PointCount_set(Polyline *polyline, int count) { polyline->point_count = count; }
EXPORT int HPolyline_m_PointCount_get(Polyline *polyline) { return polyline->point_count; }
GETTER(HPolyline_m_pHPointArray_get, Polyline, Point *, points)
EXPORT void HPolyline_m_pNextPolyline_set(Polyline *polyline, Polyline *next) { polyline->next = next; }
EXPORT Polyline *HPolyline_m_pNextPolyline_get(Polyline *polyline) { return polyline->next; }

typedef struct Delimiter {
  char *mc1, *mc2;
  int i1, i2, len;
} Delimiter;

EXPORT Delimiter *new_delimiter_full_t(void) { return calloc(1, sizeof(Delimiter)); }

EXPORT void delete_delimiter_full_t(Delimiter *delimiter) {
  free(delimiter->mc1);
  free(delimiter->mc2);
  free(delimiter);
}

TEXT_FIELD(delimiter_full_t, mc1, Delimiter, mc1)
TEXT_FIELD(delimiter_full_t, mc2, Delimiter, mc2)
FIELD(delimiter_full_t, i1, Delimiter, int, i1)
FIELD(delimiter_full_t, i2, Delimiter, int, i2)
FIELD(delimiter_full_t, len, Delimiter, int, len)

/* A colour piece keeps its own copy of the indices it was given, a chain of colour col, and for
 * each index a place in a face list and a length there, which start at 0. */
typedef struct ColorPiece {
  int *uv_index, *fl_index, *fl_len;
  int len, col, done;
} ColorPiece;

EXPORT ColorPiece *new_ColorPiece(int *index, int len, int col) {
  ColorPiece *piece = calloc(1, sizeof *piece);
  piece->uv_index = malloc(len * sizeof *index + 1);
  memcpy(piece->uv_index, index, len * sizeof *index);
  piece->fl_index = calloc(len + 1, sizeof *piece->fl_index);
  piece->fl_len = calloc(len + 1, sizeof *piece->fl_len);
  piece->len = len;
  piece->col = col;
  return piece;
}

EXPORT void delete_ColorPiece(ColorPiece *piece) {
  free(piece->uv_index);
  free(piece->fl_index);
  free(piece->fl_len);
  free(piece);
}

EXPORT int *ColorPiece_m_uvindex_get(ColorPiece *piece) { return piece->uv_index; }
GETTER(ColorPiece_m_flindex_get, ColorPiece, int *, fl_index)
GETTER(ColorPiece_m_fllen_get, ColorPiece, int *, fl_len)
FIELD(ColorPiece, m_len, ColorPiece, int, len)
FIELD(ColorPiece, m_col, ColorPiece, int, col)
FIELD(ColorPiece, m_done, ColorPiece, int, done)

/* A list of colour pieces. A match is the first piece of the colour, not yet done, where the index
 * ii is followed by ii2 (or, reversed, preceded by it): its position, its length and the way
 * round it runs. */
typedef struct ColorPieceList {
  List *pieces;
} ColorPieceList;

EXPORT ColorPieceList *new_ColorPieceList(void) {
  ColorPieceList *list = malloc(sizeof *list);
  list->pieces = calloc(1, sizeof(List));
  return list;
}

EXPORT void delete_ColorPieceList(ColorPieceList *list) {
  for (int i = 0; i < list->pieces->count; i++) delete_ColorPiece(list->pieces->items[i]);
  free(list->pieces->items);
  free(list->pieces);
  free(list);
}

FIELD(ColorPieceList, m_ColorPieceList, ColorPieceList, List *, pieces)
EXPORT void ColorPieceList_AddColorPiece(ColorPieceList *list, int *index, int len, int col) { list_add(list->pieces, new_ColorPiece(index, len, col)); }

EXPORT ColorPiece *ColorPieceList_FindMatch(ColorPieceList *list, int col, int ii, int ii2, int *position, int *length, int *reverse) {
  for (int i = 0; i < list->pieces->count; i++) {
    ColorPiece *piece = list->pieces->items[i];
    for (int p = 0; piece->col == col && !piece->done && p + 1 < piece->len; p++) {
      int forward = piece->uv_index[p] == ii && piece->uv_index[p + 1] == ii2, backward = piece->uv_index[p] == ii2 && piece->uv_index[p + 1] == ii;
      if (!forward && !backward) continue;
      position[0] = p, length[0] = piece->len, reverse[0] = backward;
      return piece;
    }
  }
  return NULL;
}
