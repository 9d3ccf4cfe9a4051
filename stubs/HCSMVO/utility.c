/* Stand-in for the native HCSMVO library (see standin.h): the HUtility helpers whose names state
 * their arithmetic, file-name and URI text handling, and zlib compression, which hands on to zlib
 * (job 11). */
#include <ctype.h>
#include <math.h>
#include <stdio.h>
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
