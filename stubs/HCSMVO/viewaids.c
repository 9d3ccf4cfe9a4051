/* Stand-in for the native HCSMVO library (see standin.h): the view aids (snap grid, absolute
 * windows, touches, annotations, geometry handles, NURBS surface vertices) and the render
 * settings (shadows, cutting geometry, the debug z-buffer, U3D options and the frame-rate
 * simplification types) (jobs 15 and 16). */
#include <math.h>
#include "standin.h"

/* Snap grid: the grid points are origin + i (ref1 - origin) + j (ref2 - origin), for i up to
 * count1 and j up to count2. */
typedef struct SnapGrid {
  View *view;
  Point origin, u, v;
  int count1, count2, on_top;
} SnapGrid;

EXPORT SnapGrid *new_HSnapGrid(View *view) {
  SnapGrid *grid = calloc(1, sizeof *grid);
  grid->view = view;
  return grid;
}

EXPORT void delete_HSnapGrid(SnapGrid *grid) { free(grid); }

EXPORT int HSnapGrid_Create__SWIG_0(SnapGrid *grid, Point *origin, Point *ref1, Point *ref2, int count1, int count2) {
  if (!standin_given(origin, "origin") || !standin_given(ref1, "ref1") || !standin_given(ref2, "ref2")) return 0;
  grid->origin = *origin;
  grid->u = (Point){ref1->x - origin->x, ref1->y - origin->y, ref1->z - origin->z};
  grid->v = (Point){ref2->x - origin->x, ref2->y - origin->y, ref2->z - origin->z};
  grid->count1 = count1;
  grid->count2 = count2;
  return 1;
}

EXPORT int HSnapGrid_Create__SWIG_1(SnapGrid *grid, Point *origin, Point *ref1, Point *ref2, int count1) {
  return HSnapGrid_Create__SWIG_0(grid, origin, ref1, ref2, count1, 0);
}

EXPORT int HSnapGrid_Create__SWIG_2(SnapGrid *grid, Point *origin, Point *ref1, Point *ref2) {
  return HSnapGrid_Create__SWIG_0(grid, origin, ref1, ref2, 0, 0);
}

SETGET(HSnapGrid_SetOnTop, HSnapGrid_GetOnTop, SnapGrid, int, on_top)

static double dot(Point a, Point b) {
  return (double)a.x * b.x + (double)a.y * b.y + (double)a.z * b.z;
}

static double snap(double steps, int count) {
  double nearest = round(steps);
  return nearest < 0 ? 0 : nearest > count ? count : nearest;
}

/* Moves the point onto the nearest grid point of the grid's plane. */
EXPORT int HSnapGrid_GetSnappedWorldPos(SnapGrid *grid, Point *p) {
  if (!standin_given(p, "in_out")) return 0;
  Point d = {p->x - grid->origin.x, p->y - grid->origin.y, p->z - grid->origin.z};
  double uu = dot(grid->u, grid->u), uv = dot(grid->u, grid->v), vv = dot(grid->v, grid->v);
  double du = dot(d, grid->u), dv = dot(d, grid->v), det = uu * vv - uv * uv;
  if (det == 0) return 0;
  double s = snap((du * vv - dv * uv) / det, grid->count1), t = snap((dv * uu - du * uv) / det, grid->count2);
  p->x = grid->origin.x + s * grid->u.x + t * grid->v.x;
  p->y = grid->origin.y + s * grid->u.y + t * grid->v.y;
  p->z = grid->origin.z + s * grid->u.z + t * grid->v.z;
  return 1;
}

/* Absolute window: a window at xpos, ypos of the given width and height inside its outer window.
 * The static forms take the first window over the view. */
typedef struct AbsoluteWindow {
  View *view;
  long long key;
  float xpos, ypos, width, height;
  int xpos_type, ypos_type, width_type, height_type, show_background;
} AbsoluteWindow;

static List windows;

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_0(View *view, long long key, float xpos, float ypos, float width, float height,
                                                   int xpos_type, int ypos_type, int width_type, int height_type, int show_background) {
  GUARD;
  AbsoluteWindow *window = malloc(sizeof *window);
  *window = (AbsoluteWindow){view, key, xpos, ypos, width, height, xpos_type, ypos_type, width_type, height_type, show_background};
  list_add(&windows, window);
  return window;
}

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_1(View *view, long long key, float x, float y, float w, float h, int xt, int yt, int wt, int ht) {
  return new_HAbsoluteWindow__SWIG_0(view, key, x, y, w, h, xt, yt, wt, ht, 0);
}

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_2(View *view, long long key, float x, float y, float w, float h, int xt, int yt, int wt) {
  return new_HAbsoluteWindow__SWIG_0(view, key, x, y, w, h, xt, yt, wt, 0, 0);
}

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_3(View *view, long long key, float x, float y, float w, float h, int xt, int yt) {
  return new_HAbsoluteWindow__SWIG_0(view, key, x, y, w, h, xt, yt, 0, 0, 0);
}

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_4(View *view, long long key, float x, float y, float w, float h, int xt) {
  return new_HAbsoluteWindow__SWIG_0(view, key, x, y, w, h, xt, 0, 0, 0, 0);
}

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_5(View *view, long long key, float xpos, float ypos, float width, float height) {
  return new_HAbsoluteWindow__SWIG_0(view, key, xpos, ypos, width, height, 0, 0, 0, 0, 0);
}

EXPORT AbsoluteWindow *new_HAbsoluteWindow__SWIG_6(View *view, long long key) {
  return new_HAbsoluteWindow__SWIG_0(view, key, 0, 0, 0, 0, 0, 0, 0, 0, 0);
}

EXPORT void delete_HAbsoluteWindow(AbsoluteWindow *window) {
  GUARD;
  list_remove(&windows, window);
  free(window);
}

FIELD(HAbsoluteWindow, m_pView, AbsoluteWindow, View *, view)
FIELD(HAbsoluteWindow, m_key, AbsoluteWindow, long long, key)
FIELD(HAbsoluteWindow, m_xpos, AbsoluteWindow, float, xpos)
FIELD(HAbsoluteWindow, m_ypos, AbsoluteWindow, float, ypos)
FIELD(HAbsoluteWindow, m_width, AbsoluteWindow, float, width)
FIELD(HAbsoluteWindow, m_height, AbsoluteWindow, float, height)
FIELD(HAbsoluteWindow, m_xpos_type, AbsoluteWindow, int, xpos_type)
FIELD(HAbsoluteWindow, m_ypos_type, AbsoluteWindow, int, ypos_type)
FIELD(HAbsoluteWindow, m_width_type, AbsoluteWindow, int, width_type)
FIELD(HAbsoluteWindow, m_height_type, AbsoluteWindow, int, height_type)
FIELD(HAbsoluteWindow, m_bShowBackground, AbsoluteWindow, int, show_background)

static AbsoluteWindow *window_of(View *view) {
  GUARD;
  for (int i = 0; i < windows.count; i++)
    if (((AbsoluteWindow *)windows.items[i])->view == view) return windows.items[i];
  return NULL;
}

EXPORT int HAbsoluteWindow_IsPositionInWindow__SWIG_0(AbsoluteWindow *w, float x, float y) {
  return x >= w->xpos && x <= w->xpos + w->width && y >= w->ypos && y <= w->ypos + w->height;
}

EXPORT int HAbsoluteWindow_IsPositionInWindow__SWIG_1(View *view, float x, float y) {
  AbsoluteWindow *w = window_of(view);
  return w && HAbsoluteWindow_IsPositionInWindow__SWIG_0(w, x, y);
}

EXPORT void HAbsoluteWindow_CalculateLocalWindowPos__SWIG_1(AbsoluteWindow *w, float x, float y, float *xout, float *yout) {
  xout[0] = x - w->xpos;
  yout[0] = y - w->ypos;
}

EXPORT void HAbsoluteWindow_CalculateOuterWindowPos__SWIG_1(AbsoluteWindow *w, float x, float y, float *xout, float *yout) {
  xout[0] = x + w->xpos;
  yout[0] = y + w->ypos;
}

/* Without a window over the view, a position stays as it is. */
EXPORT void HAbsoluteWindow_CalculateLocalWindowPos__SWIG_0(View *view, float x, float y, float *xout, float *yout) {
  AbsoluteWindow none = {0}, *w = window_of(view);
  HAbsoluteWindow_CalculateLocalWindowPos__SWIG_1(w ? w : &none, x, y, xout, yout);
}

EXPORT void HAbsoluteWindow_CalculateOuterWindowPos__SWIG_0(View *view, float x, float y, float *xout, float *yout) {
  AbsoluteWindow none = {0}, *w = window_of(view);
  HAbsoluteWindow_CalculateOuterWindowPos__SWIG_1(w ? w : &none, x, y, xout, yout);
}

/* Touches, by their ids */
typedef struct Touch {
  float x, y, timestamp;
  int taps;
  unsigned long long id;
} Touch;

typedef struct TouchManager {
  List touches;
} TouchManager;

EXPORT TouchManager *new_HTouchManager(void) { return calloc(1, sizeof(TouchManager)); }

EXPORT void delete_HTouchManager(TouchManager *manager) {
  for (int i = 0; i < manager->touches.count; i++) free(manager->touches.items[i]);
  free(manager->touches.items);
  free(manager);
}

static Touch *find_touch(TouchManager *manager, unsigned long long id) {
  for (int i = 0; i < manager->touches.count; i++)
    if (((Touch *)manager->touches.items[i])->id == id) return manager->touches.items[i];
  return NULL;
}

EXPORT Touch *HTouchManager_AddTouch(TouchManager *manager, float x, float y, float timestamp, int taps, unsigned long long id) {
  Touch *touch = find_touch(manager, id);
  if (!touch) {
    touch = malloc(sizeof *touch);
    list_add(&manager->touches, touch);
  }
  *touch = (Touch){x, y, timestamp, taps, id};
  return touch;
}

EXPORT int HTouchManager_RemoveTouch(TouchManager *manager, unsigned long long id) {
  Touch *touch = find_touch(manager, id);
  if (!touch) return 0;
  list_remove(&manager->touches, touch);
  free(touch);
  return 1;
}

EXPORT int HTouchManager_GetTouchCount(TouchManager *manager) { return manager->touches.count; }

/* Annotations: a text item in the view's scene that keeps its text; a note key that an annotation
 * was set to is a note. */
typedef struct Annotation {
  long long key, note_key;
  int on_top;
} Annotation;

static List annotations;

static Annotation *new_annotation(void) {
  GUARD;
  Annotation *annotation = calloc(1, sizeof *annotation);
  list_add(&annotations, annotation);
  return annotation;
}

static void delete_annotation(Annotation *annotation) {
  GUARD;
  list_remove(&annotations, annotation);
  free(annotation);
}

EXPORT Annotation *new_HUtilityAnnotation(void) { return new_annotation(); }
EXPORT void delete_HUtilityAnnotation(Annotation *annotation) { delete_annotation(annotation); }
EXPORT Annotation *new_HUtilityAnnotationMeasure(void) { return new_annotation(); }
EXPORT void delete_HUtilityAnnotationMeasure(Annotation *annotation) { delete_annotation(annotation); }
EXPORT Annotation *HUtilityAnnotationMeasureUpcast(Annotation *annotation) { return annotation; }
SETGET(HUtilityAnnotation_SetOnTop, HUtilityAnnotation_GetOnTop, Annotation, int, on_top)
EXPORT void HUtilityAnnotation_SetNote__SWIG_0(Annotation *annotation, long long note_key, long long view_key) { annotation->note_key = note_key; }
EXPORT void HUtilityAnnotation_SetNote__SWIG_1(Annotation *annotation, long long note_key, View *view) { annotation->note_key = note_key; }

EXPORT int HUtilityAnnotation_IsNote(long long key) {
  GUARD;
  for (int i = 0; key && i < annotations.count; i++)
    if (((Annotation *)annotations.items[i])->note_key == key) return 1;
  return 0;
}

static long long insert_annotation(Annotation *annotation, const char *text, Point *target, Point *position, View *view) {
  annotation->key = standin_insert(view ? view->scene_key : standin_open_segment(), KIND_TEXT);
  Item *item = standin_item(annotation->key);
  item->text = strdup(text ? text : "");
  item->point_count = 2;
  item->points = malloc(2 * sizeof(Point));
  item->points[0] = target ? *target : (Point){0, 0, 0};
  item->points[1] = position ? *position : (Point){0, 0, 0};
  return annotation->key;
}

/* The forms of Insert, with a text and without one, of an annotation and of a measure; the layer,
 * the background, the arrow and the key path are not kept. */
#define INSERT_WITH_TEXT(N, ...) \
  EXPORT long long HUtilityAnnotation_Insert__SWIG_##N(Annotation *a, const char *text, Point *target, Point *position, long long annotated, View *view __VA_ARGS__) { \
    return insert_annotation(a, text, target, position, view); \
  } \
  EXPORT long long HUtilityAnnotationMeasure_Insert__SWIG_##N(Annotation *a, const char *text, Point *target, Point *position, long long annotated, View *view __VA_ARGS__) { \
    return insert_annotation(a, text, target, position, view); \
  }
#define INSERT_WITHOUT_TEXT(N, ...) \
  EXPORT long long HUtilityAnnotation_Insert__SWIG_##N(Annotation *a, Point *target, Point *position, long long annotated, View *view __VA_ARGS__) { \
    return insert_annotation(a, NULL, target, position, view); \
  } \
  EXPORT long long HUtilityAnnotationMeasure_Insert__SWIG_##N(Annotation *a, Point *target, Point *position, long long annotated, View *view __VA_ARGS__) { \
    return insert_annotation(a, NULL, target, position, view); \
  }

INSERT_WITHOUT_TEXT(0, , long long layer, int background, int arrow, long long *path, int path_length)
INSERT_WITHOUT_TEXT(1, , long long layer, int background, int arrow, long long *path)
INSERT_WITHOUT_TEXT(2, , long long layer, int background, int arrow)
INSERT_WITHOUT_TEXT(3, , long long layer, int background)
INSERT_WITHOUT_TEXT(4, , long long layer)
INSERT_WITHOUT_TEXT(5)
INSERT_WITH_TEXT(6, , long long layer, int background, int arrow, long long *path, int path_length)
INSERT_WITH_TEXT(7, , long long layer, int background, int arrow, long long *path)
INSERT_WITH_TEXT(8, , long long layer, int background, int arrow)
INSERT_WITH_TEXT(9, , long long layer, int background)
INSERT_WITH_TEXT(10, , long long layer)
INSERT_WITH_TEXT(11)

static const char *annotation_text(Annotation *annotation) {
  Item *item = standin_item(annotation->key);
  return item && item->text ? item->text : "";
}

EXPORT void HUtilityAnnotation_SetText(Annotation *annotation, const char *text) {
  Item *item = standin_item(annotation->key);
  if (item) standin_set_text(&item->text, text);
}

EXPORT void HUtilityAnnotation_SetTextWithEncoding(Annotation *annotation, unsigned short *text) {
  if (!standin_given(text, "text")) return;
  char *utf8 = standin_utf8(text);
  HUtilityAnnotation_SetText(annotation, utf8);
  free(utf8);
}

EXPORT void HUtilityAnnotation_GetTextWithEncoding(Annotation *annotation, unsigned short *text, int *length) {
  length[0] = standin_copy_utf16(annotation_text(annotation), text);
}

EXPORT int HUtilityAnnotation_GetTextLength(Annotation *annotation) { return strlen(annotation_text(annotation)); }

EXPORT void HUtilityAnnotation_GetText(Annotation *annotation, char *text, int *length) {
  strcpy(text, annotation_text(annotation));
  length[0] = strlen(text);
}

/* Geometry handles: marker keys that are remembered as handles. */
static List handles;

EXPORT void *new_HUtilityGeomHandle(void) { return calloc(1, 1); }
EXPORT void delete_HUtilityGeomHandle(void *handle) { free(handle); }

EXPORT long long HUtilityGeomHandle_Insert__SWIG_2(void *handle, Point *position);
EXPORT long long HUtilityGeomHandle_Insert__SWIG_0(void *handle, Point *position, int edges, int level) { return HUtilityGeomHandle_Insert__SWIG_2(handle, position); }
EXPORT long long HUtilityGeomHandle_Insert__SWIG_1(void *handle, Point *position, int edges) { return HUtilityGeomHandle_Insert__SWIG_2(handle, position); }

EXPORT long long HUtilityGeomHandle_Insert__SWIG_2(void *handle, Point *position) {
  long long key = standin_insert(standin_open_segment(), KIND_MARKER);
  Item *item = standin_item(key);
  item->point_count = 1;
  item->points = standin_new_point(position ? *position : (Point){0, 0, 0});
  list_add(&handles, item);
  return key;
}

/* The handle's key when the key is a handle, else 0. */
EXPORT long long HUtilityGeomHandle_IsGeomHandle(long long key) {
  Item *item = standin_item(key);
  return item && list_index(&handles, item) >= 0 ? key : 0;
}

/* NURBS surface: the control vertices it has been given. */
typedef struct NurbsSurface {
  int vertex_count;
  Point *vertices;
} NurbsSurface;

EXPORT NurbsSurface *new_HNurbsSurface(void) { return calloc(1, sizeof(NurbsSurface)); }

EXPORT void delete_HNurbsSurface(NurbsSurface *surface) {
  free(surface->vertices);
  free(surface);
}

EXPORT void HNurbsSurface_UpdateVertex(NurbsSurface *surface, int index, float x, float y, float z) {
  if (index < 0) return;
  if (index >= surface->vertex_count) {
    surface->vertices = realloc(surface->vertices, (index + 1) * sizeof(Point));
    memset(surface->vertices + surface->vertex_count, 0, (index + 1 - surface->vertex_count) * sizeof(Point));
    surface->vertex_count = index + 1;
  }
  surface->vertices[index] = (Point){x, y, z};
}

EXPORT void HNurbsSurface_ShowVertex(NurbsSurface *surface, int index, Point *v) {
  if (!standin_given(v, "v")) return;
  *v = index >= 0 && index < surface->vertex_count ? surface->vertices[index] : (Point){0, 0, 0};
}

/* Shadows */
typedef struct Shadow {
  long long model_key, base_key;
  Point light;
  float plane[4];
  int brightness;
} Shadow;

static Shadow *new_shadow(long long model_key, long long base_key) {
  Shadow *shadow = calloc(1, sizeof *shadow);
  shadow->model_key = model_key;
  shadow->base_key = base_key;
  return shadow;
}

EXPORT Shadow *new_HShadow__SWIG_1(long long model_key, long long base_key) { return new_shadow(model_key, base_key); }
EXPORT Shadow *new_HShadow__SWIG_0(long long model_key, long long base_key, float *modelling_matrix) { return new_shadow(model_key, base_key); }
EXPORT Shadow *new_HHardShadow(long long model_key, long long base_key) { return new_shadow(model_key, base_key); }
EXPORT void delete_HShadow(Shadow *shadow) { free(shadow); }
EXPORT void delete_HHardShadow(Shadow *shadow) { free(shadow); }
EXPORT Shadow *HHardShadowUpcast(Shadow *shadow) { return shadow; }

EXPORT void HShadow_SetShadowLightPos(Shadow *shadow, Point *p) { if (standin_given(p, "lightpos")) shadow->light = *p; }
EXPORT void HShadow_GetShadowLightPos(Shadow *shadow, Point *p) { if (standin_given(p, "lightpos")) *p = shadow->light; }
EXPORT void HShadow_SetShadowGroundPlane(Shadow *shadow, float *plane) { if (standin_given(plane, "plane")) memcpy(shadow->plane, plane, sizeof shadow->plane); }
EXPORT void HShadow_GetShadowGroundPlane(Shadow *shadow, float *plane) { if (standin_given(plane, "plane")) memcpy(plane, shadow->plane, sizeof shadow->plane); }
EXPORT void HShadow_SetShadowBrightness(Shadow *shadow, int brightness) { shadow->brightness = brightness; }
EXPORT int HShadow_GetShadowBrightness(Shadow *shadow) { return shadow->brightness; }

/* Cutting geometry */
typedef struct CuttingGeometry {
  float tolerance, smallest_feature;
} CuttingGeometry;

EXPORT CuttingGeometry *new_HImCuttingGeometry(void) { return calloc(1, sizeof(CuttingGeometry)); }
EXPORT void delete_HImCuttingGeometry(CuttingGeometry *c) { free(c); }
EXPORT void HImCuttingGeometry_SetTolerance(CuttingGeometry *c, float value) { c->tolerance = value; }
EXPORT float HImCuttingGeometry_GetTolerance(CuttingGeometry *c) { return c->tolerance; }
EXPORT void HImCuttingGeometry_SetSmallestFeature(CuttingGeometry *c, float value) { c->smallest_feature = value; }
EXPORT float HImCuttingGeometry_GetSmallestFeature(CuttingGeometry *c) { return c->smallest_feature; }

/* The debug z-buffer draws nothing here; it only belongs to its view. */
EXPORT View **new_HDebugZBuffer(View *view) {
  View **buffer = malloc(sizeof *buffer);
  *buffer = view;
  return buffer;
}

EXPORT void delete_HDebugZBuffer(View **buffer) { free(buffer); }

/* U3D export options: every flag starts, and is reset to, off. */
typedef struct U3DOptions {
  int export_lines, export_annotations;
} U3DOptions;

EXPORT U3DOptions *new_HU3DOptions(void) { return calloc(1, sizeof(U3DOptions)); }
EXPORT void delete_HU3DOptions(U3DOptions *o) { free(o); }
EXPORT void HU3DOptions_Reset(U3DOptions *o) { memset(o, 0, sizeof *o); }
EXPORT void HU3DOptions_m_bExportLines_set(U3DOptions *o, int value) { o->export_lines = value; }
EXPORT int HU3DOptions_m_bExportLines_get(U3DOptions *o) { return o->export_lines; }
SETGET(HU3DOptions_ExportAnnotations__SWIG_1, HU3DOptions_ExportAnnotations__SWIG_0, U3DOptions, int, export_annotations)
FIELD(HU3DOptions, m_bExportAnnotations, U3DOptions, int, export_annotations)

/* Frame-rate simplification types: each knows its type and its levels. */
enum { LOD_CLAMP = 5, LOD_THRESHOLD = 6, NO_SIMP_AA = 1 };

typedef struct SimpType {
  int type, min, max, segment_switch;
} SimpType;

static SimpType *new_simp_type(int type, int min, int max) {
  SimpType *s = calloc(1, sizeof *s);
  *s = (SimpType){type, min, max};
  return s;
}

EXPORT int HConstFRSimpType_GetFRType(SimpType *s) { return s->type; }
EXPORT int HConstFRSimpType_GetMinSimpLevel(SimpType *s) { return s->min; }
EXPORT int HConstFRSimpType_GetMaxSimpLevel(SimpType *s) { return s->max; }
FIELD(HConstFRSimpType, m_SimpLevelMin, SimpType, int, min)
FIELD(HConstFRSimpType, m_SimpLevelMax, SimpType, int, max)
FIELD(HFrLodClamp, m_bSegmentSwitch, SimpType, int, segment_switch)

#define SIMP_TYPE(X, TYPE) \
  EXPORT SimpType *new_##X##__SWIG_0(void) { return new_simp_type(TYPE, 0, 0); } \
  EXPORT SimpType *new_##X##__SWIG_1(int min, int max) { return new_simp_type(TYPE, min, max); } \
  EXPORT SimpType *X##_Create(int min, int max) { return new_simp_type(TYPE, min, max); } \
  EXPORT void delete_##X(SimpType *s) { free(s); } \
  EXPORT SimpType *X##Upcast(SimpType *s) { return s; } \
  EXPORT int X##_GetFRType(SimpType *s) { return s->type; }

SIMP_TYPE(HFrLodClamp, LOD_CLAMP)
SIMP_TYPE(HFrLodThreshold, LOD_THRESHOLD)
SIMP_TYPE(HFrNoSimpAA, NO_SIMP_AA)
