/* Stand-in for the native HCSMVO library (see standin.h): points, planes, cameras and the other
 * geometry values, with the arithmetic that their names state (job 10). */
#include "standin.h"

Point *standin_new_point(Point p) {
  Point *point = malloc(sizeof *point);
  *point = p;
  return point;
}

EXPORT Point *new_HPoint__SWIG_0(void) { return standin_new_point((Point){0, 0, 0}); }
EXPORT Point *new_HPoint__SWIG_1(float x, float y, float z) { return standin_new_point((Point){x, y, z}); }
EXPORT Point *new_HPoint__SWIG_2(float x, float y) { return standin_new_point((Point){x, y, 0}); }
EXPORT void delete_HPoint(Point *p) { free(p); }
EXPORT void HPoint_x_set(Point *p, float value) { p->x = value; }
EXPORT float HPoint_x_get(Point *p) { return p->x; }
EXPORT void HPoint_y_set(Point *p, float value) { p->y = value; }
EXPORT float HPoint_y_get(Point *p) { return p->y; }
EXPORT void HPoint_z_set(Point *p, float value) { p->z = value; }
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
