/* Stand-in for the native HCSMVO library (see standin.h): points, planes, cameras and the other
 * geometry values, with the arithmetic that their names state (job 10). */
#include <math.h>
#include "standin.h"

Point *standin_new_point(Point p) {
  Point *point = malloc(sizeof *point);
  *point = p;
  return point;
}

EXPORT Point *new_HPoint__SWIG_0(void) { return standin_new_point((Point){0, 0, 0}); }
EXPORT Point *new_HPoint__SWIG_1(float x, float y, float z) { return standin_new_point((Point){x, y, z}); }
EXPORT void delete_HPoint(Point *p) { free(p); }
EXPORT float HPoint_x_get(Point *p) { return p->x; }
EXPORT float HPoint_y_get(Point *p) { return p->y; }
EXPORT float HPoint_z_get(Point *p) { return p->z; }

EXPORT Pixel *new_HPixelRGBA__SWIG_0(unsigned char r, unsigned char g, unsigned char b, unsigned char a) {
  Pixel *pixel = malloc(sizeof *pixel);
  *pixel = (Pixel){r, g, b, a};
  return pixel;
}

EXPORT Pixel *new_HPixelRGBA__SWIG_1(void) { return new_HPixelRGBA__SWIG_0(0, 0, 0, 0); }
EXPORT void delete_HPixelRGBA(Pixel *pixel) { free(pixel); }
EXPORT Pixel *HPixelRGBAUpcast(Pixel *pixel) { return pixel; }
EXPORT unsigned char HPixelRGB_r__SWIG_0(Pixel *pixel) { return pixel->r; }
EXPORT unsigned char HPixelRGB_g__SWIG_0(Pixel *pixel) { return pixel->g; }
EXPORT unsigned char HPixelRGB_b__SWIG_0(Pixel *pixel) { return pixel->b; }
EXPORT unsigned char HPixelRGBA_a__SWIG_0(Pixel *pixel) { return pixel->a; }

EXPORT float *new_HQuat__SWIG_0(void) { return calloc(4, sizeof(float)); }
EXPORT void delete_HQuat(float *quat) { free(quat); }
EXPORT float HQuat_x_get(float *quat) { return quat[0]; }
EXPORT float HQuat_y_get(float *quat) { return quat[1]; }
EXPORT float HQuat_z_get(float *quat) { return quat[2]; }
EXPORT float HQuat_w_get(float *quat) { return quat[3]; }
EXPORT float *new_HQuat__SWIG_1(float x, float y, float z, float w) {
  float *quat = malloc(4 * sizeof *quat);
  quat[0] = x, quat[1] = y, quat[2] = z, quat[3] = w;
  return quat;
}


EXPORT void HPoint_Set__SWIG_0(Point *p, float x, float y, float z) { *p = (Point){x, y, z}; }
EXPORT void HPoint_Add__SWIG_0(Point *p, float x, float y, float z) { p->x += x, p->y += y, p->z += z; }

EXPORT int HPoint_Equal__SWIG_0(Point *p, Point *q, float epsilon) {
  return fabsf(p->x - q->x) <= epsilon && fabsf(p->y - q->y) <= epsilon && fabsf(p->z - q->z) <= epsilon;
}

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

EXPORT void delete_HPlane(Plane *plane) { free(plane); }
EXPORT float HPlane_d__SWIG_0(Plane *plane) { return plane->d; }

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

EXPORT Camera *new_HCamera(void) { return calloc(1, sizeof(Camera)); }

EXPORT void delete_HCamera(Camera *camera) {
  free(camera->projection);
  free(camera);
}

EXPORT void HCamera_position_set(Camera *camera, Point *p) { camera->position = *p; }
EXPORT void HCamera_field_width_set(Camera *camera, float value) { camera->field_width = value; }

EXPORT void HCamera_projection_set(Camera *camera, const char *projection) { standin_set_text(&camera->projection, projection); }

static int points_differ(Point a, Point b) {
  return a.x != b.x || a.y != b.y || a.z != b.z;
}

EXPORT int HCamera_CameraDifferent(Camera *camera, Camera *other) {
  if (!standin_given(other, "cam")) return 0;
  return points_differ(camera->position, other->position) || points_differ(camera->target, other->target) ||
         points_differ(camera->up_vector, other->up_vector) || camera->field_width != other->field_width ||
         camera->field_height != other->field_height ||
         strcmp(camera->projection ? camera->projection : "", other->projection ? other->projection : "") != 0;
}

EXPORT Pixel *new_HPixelRGB__SWIG_0(unsigned char r, unsigned char g, unsigned char b) { return new_HPixelRGBA__SWIG_0(r, g, b, 0); }
EXPORT void delete_HPixelRGB(Pixel *pixel) { free(pixel); }

/* Channels given as fractions from 0 to 1. */
EXPORT void HPixelRGB_Setf(Pixel *pixel, float r, float g, float b) {
  pixel->r = (unsigned char)lroundf(r * 255), pixel->g = (unsigned char)lroundf(g * 255), pixel->b = (unsigned char)lroundf(b * 255);
}

typedef struct IntRectangle {
  int left, right, bottom, top;
} IntRectangle;

EXPORT IntRectangle *new_HIntRectangle(void) { return calloc(1, sizeof(IntRectangle)); }
EXPORT void delete_HIntRectangle(IntRectangle *r) { free(r); }
EXPORT void HIntRectangle_left_set(IntRectangle *r, int value) { r->left = value; }
EXPORT int HIntRectangle_left_get(IntRectangle *r) { return r->left; }
EXPORT void HIntRectangle_top_set(IntRectangle *r, int value) { r->top = value; }
EXPORT int HIntRectangle_top_get(IntRectangle *r) { return r->top; }

EXPORT double *new_HBSurfVertex(void) { return calloc(4, sizeof(double)); }
EXPORT void delete_HBSurfVertex(double *v) { free(v); }
EXPORT void HBSurfVertex_Set(double *v, double x, double y, double z, double w) { v[0] = x, v[1] = y, v[2] = z, v[3] = w; }
EXPORT double HBSurfVertex_x_get(double *v) { return v[0]; }
EXPORT double HBSurfVertex_w_get(double *v) { return v[3]; }

typedef struct Polyline {
  int point_count;
  Point *points;
  struct Polyline *next;
} Polyline;

EXPORT Polyline *new_HPolyline(void) { return calloc(1, sizeof(Polyline)); }
EXPORT void delete_HPolyline(Polyline *polyline) { free(polyline); }
EXPORT void HPolyline_m_PointCount_set(Polyline *polyline, int count) { polyline->point_count = count; }
EXPORT int HPolyline_m_PointCount_get(Polyline *polyline) { return polyline->point_count; }
EXPORT void HPolyline_m_pNextPolyline_set(Polyline *polyline, Polyline *next) { polyline->next = next; }
EXPORT Polyline *HPolyline_m_pNextPolyline_get(Polyline *polyline) { return polyline->next; }

typedef struct Delimiter {
  char *mc1, *mc2;
  int i1, i2, len;
} Delimiter;

EXPORT Delimiter *new_delimiter_full_t(void) { return calloc(1, sizeof(Delimiter)); }

EXPORT void delete_delimiter_full_t(Delimiter *delimiter) {
  free(delimiter->mc1);
  free(delimiter);
}

EXPORT void delimiter_full_t_mc1_set(Delimiter *delimiter, const char *value) { standin_set_text(&delimiter->mc1, value); }

EXPORT char *delimiter_full_t_mc1_get(Delimiter *delimiter) { return standin_strdup(delimiter->mc1); }
EXPORT void delimiter_full_t_len_set(Delimiter *delimiter, int value) { delimiter->len = value; }
EXPORT int delimiter_full_t_len_get(Delimiter *delimiter) { return delimiter->len; }

/* A colour piece keeps its own copy of the indices it was given. */
typedef struct ColorPiece {
  int *uv_index;
  int len, col, done;
} ColorPiece;

EXPORT ColorPiece *new_ColorPiece(int *index, int len, int col) {
  ColorPiece *piece = calloc(1, sizeof *piece);
  piece->uv_index = malloc(len * sizeof *index);
  memcpy(piece->uv_index, index, len * sizeof *index);
  piece->len = len;
  piece->col = col;
  return piece;
}

EXPORT void delete_ColorPiece(ColorPiece *piece) {
  free(piece->uv_index);
  free(piece);
}

EXPORT int *ColorPiece_m_uvindex_get(ColorPiece *piece) { return piece->uv_index; }
EXPORT int ColorPiece_m_len_get(ColorPiece *piece) { return piece->len; }
EXPORT int ColorPiece_m_col_get(ColorPiece *piece) { return piece->col; }
