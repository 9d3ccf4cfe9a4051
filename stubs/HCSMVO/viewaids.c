/* Stand-in for the native HCSMVO library (see standin.h): the view aids (snap grid, absolute
 * windows, touches, annotations, geometry handles, NURBS surfaces) and the render settings
 * (shadows, cutting geometry, the debug z-buffer, U3D options and the frame-rate simplification
 * types). Positions are worked out for real; nothing is drawn, so rendering
 * callbacks and redraws have nothing to do. */
#include <math.h>
#include <strings.h>
#include "standin.h"

/* Snap grid: the grid points are origin + i (ref1 - origin) + j (ref2 - origin), for i up to
 * count1 and j up to count2, and without bound where a count is 0; the grid is inserted in its
 * segment in the view's scene. */
typedef struct SnapGrid {
  View *view;
  Point origin, u, v;
  int count1, count2, on_top;
  long long segment, geometry;
} SnapGrid;

EXPORT SnapGrid *new_HSnapGrid(View *view) {
  SnapGrid *grid = calloc(1, sizeof *grid);
  grid->view = view;
  return grid;
}

EXPORT void delete_HSnapGrid(SnapGrid *grid) { free(grid); }
GETTER(HSnapGrid_GetGridGeometry, SnapGrid, long long, geometry)

EXPORT long long HSnapGrid_GetGridSegment(SnapGrid *grid) {
  if (!standin_item(grid->segment)) grid->segment = standin_insert(grid->view ? grid->view->scene_key : 0, KIND_SEGMENT);
  return grid->segment;
}

EXPORT int HSnapGrid_Create__SWIG_0(SnapGrid *grid, Point *origin, Point *ref1, Point *ref2, int count1, int count2) {
  if (!standin_given(origin, "origin") || !standin_given(ref1, "ref1") || !standin_given(ref2, "ref2")) return 0;
  grid->origin = *origin;
  grid->u = (Point){ref1->x - origin->x, ref1->y - origin->y, ref1->z - origin->z};
  grid->v = (Point){ref2->x - origin->x, ref2->y - origin->y, ref2->z - origin->z};
  grid->count1 = count1;
  grid->count2 = count2;
  Point points[3] = {*origin, *ref1, *ref2};
  standin_delete(grid->geometry);
  grid->geometry = standin_insert_points(HSnapGrid_GetGridSegment(grid), KIND_GRID, 3, points)->key;
  return 1;
}

EXPORT int HSnapGrid_Create__SWIG_1(SnapGrid *grid, Point *origin, Point *ref1, Point *ref2, int count1) {
  return HSnapGrid_Create__SWIG_0(grid, origin, ref1, ref2, count1, 0);
}

EXPORT int HSnapGrid_Create__SWIG_2(SnapGrid *grid, Point *origin, Point *ref1, Point *ref2) {
  return HSnapGrid_Create__SWIG_0(grid, origin, ref1, ref2, 0, 0);
}

SETGET(HSnapGrid_SetOnTop, HSnapGrid_GetOnTop, SnapGrid, int, on_top)

static double snap(double steps, int count) {
  double nearest = round(steps);
  return count == 0 ? nearest : nearest < 0 ? 0 : nearest > count ? count : nearest;
}

/* Moves the point onto the nearest grid point of the grid's plane. */
EXPORT int HSnapGrid_GetSnappedWorldPos(SnapGrid *grid, Point *p) {
  if (!standin_given(p, "in_out")) return 0;
  Point d = {p->x - grid->origin.x, p->y - grid->origin.y, p->z - grid->origin.z};
  double uu = point_dot(grid->u, grid->u), uv = point_dot(grid->u, grid->v), vv = point_dot(grid->v, grid->v);
  double du = point_dot(d, grid->u), dv = point_dot(d, grid->v), det = uu * vv - uv * uv;
  if (det == 0) return 0;
  double s = snap((du * vv - dv * uv) / det, grid->count1), t = snap((dv * uu - du * uv) / det, grid->count2);
  p->x = grid->origin.x + s * grid->u.x + t * grid->v.x;
  p->y = grid->origin.y + s * grid->u.y + t * grid->v.y;
  p->z = grid->origin.z + s * grid->u.z + t * grid->v.z;
  return 1;
}

/* A viewpoint position lies along the axes of the view's camera from its target. */
EXPORT int HSnapGrid_GetSnappedViewpointPos(SnapGrid *grid, Point *p) {
  if (!standin_given(p, "in_out")) return 0;
  Camera *camera = grid->view ? standin_camera(grid->view->scene_key) : NULL;
  if (!camera) return HSnapGrid_GetSnappedWorldPos(grid, p);
  Point right, up, direction;
  camera_axes(camera, &right, &up, &direction);
  Point world = point_add(camera->target, point_add(point_scale(right, p->x), point_add(point_scale(up, p->y), point_scale(direction, p->z))));
  if (!HSnapGrid_GetSnappedWorldPos(grid, &world)) return 0;
  Point d = point_sub(world, camera->target);
  *p = (Point){point_dot(d, right), point_dot(d, up), point_dot(d, direction)};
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

/* Window positions relative to an edge of the outer window, which spans -1 to 1. */
enum { RELATIVE_LEFT, RELATIVE_RIGHT, RELATIVE_TOP, RELATIVE_BOTTOM, NOT_RELATIVE };

static float adjust(float value, int type) {
  return type == RELATIVE_LEFT || type == RELATIVE_BOTTOM ? value - 1 : type == RELATIVE_RIGHT || type == RELATIVE_TOP ? 1 - value : value;
}

EXPORT void HAbsoluteWindow_AdjustX(AbsoluteWindow *w, float value, int type, float *out) { out[0] = adjust(value, type); }
EXPORT void HAbsoluteWindow_AdjustY(AbsoluteWindow *w, float value, int type, float *out) { out[0] = adjust(value, type); }

/* A window is placed by its settings, which it keeps itself; there is nothing to adjust or read. */
EXPORT int HAbsoluteWindow_Adjust(AbsoluteWindow *w) { return 1; }
EXPORT void HAbsoluteWindow_AdjustAll(View *view) {}
EXPORT void HAbsoluteWindow_DecipherOptions(AbsoluteWindow *w) {}

/* SetWindow sets the first window over the view, made when there is none. */
EXPORT int HAbsoluteWindow_SetWindow__SWIG_0(View *view, float x, float y, float w, float h, int xt, int yt, int wt, int ht, int background) {
  AbsoluteWindow *window = window_of(view);
  if (!view) return 0;
  if (window) *window = (AbsoluteWindow){view, window->key, x, y, w, h, xt, yt, wt, ht, background};
  else new_HAbsoluteWindow__SWIG_0(view, view->scene_key, x, y, w, h, xt, yt, wt, ht, background);
  return 1;
}

EXPORT int HAbsoluteWindow_SetWindow__SWIG_1(View *v, float x, float y, float w, float h, int xt, int yt, int wt, int ht) { return HAbsoluteWindow_SetWindow__SWIG_0(v, x, y, w, h, xt, yt, wt, ht, 0); }
EXPORT int HAbsoluteWindow_SetWindow__SWIG_2(View *v, float x, float y, float w, float h, int xt, int yt, int wt) { return HAbsoluteWindow_SetWindow__SWIG_0(v, x, y, w, h, xt, yt, wt, 0, 0); }
EXPORT int HAbsoluteWindow_SetWindow__SWIG_3(View *v, float x, float y, float w, float h, int xt, int yt) { return HAbsoluteWindow_SetWindow__SWIG_0(v, x, y, w, h, xt, yt, 0, 0, 0); }
EXPORT int HAbsoluteWindow_SetWindow__SWIG_4(View *v, float x, float y, float w, float h, int xt) { return HAbsoluteWindow_SetWindow__SWIG_0(v, x, y, w, h, xt, 0, 0, 0, 0); }
EXPORT int HAbsoluteWindow_SetWindow__SWIG_5(View *v, float x, float y, float w, float h) { return HAbsoluteWindow_SetWindow__SWIG_0(v, x, y, w, h, 0, 0, 0, 0, 0); }

/* Without a window over the view, a position stays as it is. */
EXPORT void HAbsoluteWindow_CalculateLocalWindowPos__SWIG_0(View *view, float x, float y, float *xout, float *yout) {
  AbsoluteWindow none = {0}, *w = window_of(view);
  HAbsoluteWindow_CalculateLocalWindowPos__SWIG_1(w ? w : &none, x, y, xout, yout);
}

EXPORT void HAbsoluteWindow_CalculateOuterWindowPos__SWIG_0(View *view, float x, float y, float *xout, float *yout) {
  AbsoluteWindow none = {0}, *w = window_of(view);
  HAbsoluteWindow_CalculateOuterWindowPos__SWIG_1(w ? w : &none, x, y, xout, yout);
}

/* Touches, by their ids; a touch is active from when it is added until the activity is cleared. */
typedef struct Touch {
  float x, y, timestamp;
  int taps;
  unsigned long long id;
  int active;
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
  *touch = (Touch){x, y, timestamp, taps, id, 1};
  return touch;
}

EXPORT void HTouchManager_ClearTouches(TouchManager *manager) {
  for (int i = 0; i < manager->touches.count; i++) free(manager->touches.items[i]);
  list_clear(&manager->touches);
}

EXPORT void HTouchManager_ClearTouchActivity(TouchManager *manager) {
  for (int i = 0; i < manager->touches.count; i++) ((Touch *)manager->touches.items[i])->active = 0;
}

EXPORT int HTouchManager_GetActiveTouchCount(TouchManager *manager) {
  int count = 0;
  for (int i = 0; i < manager->touches.count; i++) count += ((Touch *)manager->touches.items[i])->active;
  return count;
}

/* Up to the number given of the touches (the active ones only, when asked), into the caller's
 * array; the number given back. */
EXPORT int HTouchManager_GetTouches__SWIG_0(TouchManager *manager, Touch **touches, int room, int active_only) {
  int count = 0;
  for (int i = 0; i < manager->touches.count && count < room; i++) {
    Touch *touch = manager->touches.items[i];
    if (!active_only || touch->active) touches[count++] = touch;
  }
  return count;
}

EXPORT int HTouchManager_GetTouches__SWIG_1(TouchManager *manager, Touch **touches, int room) { return HTouchManager_GetTouches__SWIG_0(manager, touches, room, 0); }

EXPORT int HTouchManager_RemoveTouch(TouchManager *manager, unsigned long long id) {
  Touch *touch = find_touch(manager, id);
  if (!touch) return 0;
  list_remove(&manager->touches, touch);
  free(touch);
  return 1;
}

EXPORT int HTouchManager_GetTouchCount(TouchManager *manager) { return manager->touches.count; }

/* Annotations: a text item in the view's scene that keeps its text, its target as its first point
 * and its position as its second; a note key that an annotation was set to is a note. Its look
 * (colour, font, patterns, weights, background, extents) is kept as it is set. */
typedef struct Annotation {
  long long key, note_key, background;
  int on_top, measure, background_type, extent_x, extent_y;
  float edge_weight, line_weight;
  char *color, *font, *face_pattern, *line_pattern;
  Point facing, up;
} Annotation;

static List annotations;

static Annotation *new_annotation(int measure) {
  GUARD;
  Annotation *annotation = calloc(1, sizeof *annotation);
  annotation->measure = measure;
  list_add(&annotations, annotation);
  return annotation;
}

static void delete_annotation(Annotation *annotation) {
  GUARD;
  list_remove(&annotations, annotation);
  free(annotation->color);
  free(annotation->font);
  free(annotation->face_pattern);
  free(annotation->line_pattern);
  free(annotation);
}

EXPORT Annotation *new_HUtilityAnnotation(void) { return new_annotation(0); }
EXPORT void delete_HUtilityAnnotation(Annotation *annotation) { delete_annotation(annotation); }
EXPORT Annotation *new_HUtilityAnnotationMeasure(void) { return new_annotation(1); }
EXPORT void delete_HUtilityAnnotationMeasure(Annotation *annotation) { delete_annotation(annotation); }

/* The annotation whose text item is the key, or holds it. */
static Annotation *annotation_of(long long key) {
  GUARD;
  for (Item *item = standin_item(key); item; item = standin_item(item->owner))
    for (int i = 0; i < annotations.count; i++)
      if (((Annotation *)annotations.items[i])->key == item->key) return annotations.items[i];
  return NULL;
}

EXPORT int HUtilityAnnotation_IsAnnotation(long long key) { return key && annotation_of(key) != NULL; }

EXPORT int HUtilityAnnotationMeasure_IsMeasurement(long long key) {
  Annotation *annotation = key ? annotation_of(key) : NULL;
  return annotation && annotation->measure;
}

EXPORT long long HUtilityAnnotation_GetKey__SWIG_0(Annotation *annotation) { return annotation->key; }

EXPORT long long HUtilityAnnotation_GetKey__SWIG_1(long long key) {
  Annotation *annotation = key ? annotation_of(key) : NULL;
  return annotation ? annotation->key : 0;
}

EXPORT char *HUtilityAnnotation_GetHType(Annotation *annotation) { return strdup("HUtilityAnnotation"); }
EXPORT char *HUtilityAnnotationMeasure_GetHType(Annotation *annotation) { return strdup("HUtilityAnnotationMeasure"); }
EXPORT void HUtilityAnnotationMeasure_SetNote(Annotation *annotation, long long note_key, View *view) { annotation->note_key = note_key; }
TEXT_SETTER(HUtilityAnnotation_SetColor, Annotation, color)
TEXT_SETTER(HUtilityAnnotation_SetTextFont, Annotation, font)
TEXT_SETTER(HUtilityAnnotation_SetFacePattern, Annotation, face_pattern)
TEXT_SETTER(HUtilityAnnotation_SetLinePattern, Annotation, line_pattern)
SETTER(HUtilityAnnotation_SetEdgeWeight, Annotation, float, edge_weight)
SETTER(HUtilityAnnotation_SetLineWeight, Annotation, float, line_weight)
SETTER(HUtilityAnnotation_SetBackgroundType, Annotation, int, background_type)
EXPORT Point *HUtilityAnnotation_GetFacing(Annotation *annotation) { return standin_new_point(annotation->facing); }
EXPORT Point *HUtilityAnnotation_GetUp(Annotation *annotation) { return standin_new_point(annotation->up); }

EXPORT void HUtilityAnnotation_SetExtents(Annotation *annotation, int x, int y, long long view_key) {
  annotation->extent_x = x;
  annotation->extent_y = y;
}

EXPORT void HUtilityAnnotation_UnSetExtents(Annotation *annotation) { annotation->extent_x = annotation->extent_y = 0; }

/* The segment of the annotation's background, made beside its text when first asked for. */
EXPORT long long HUtilityAnnotation_GetBackgroundSegmentKey(Annotation *annotation) {
  Item *text = standin_item(annotation->key);
  if (text && !standin_item(annotation->background)) annotation->background = standin_insert(text->owner, KIND_SEGMENT);
  return text ? annotation->background : 0;
}

/* The annotations at and below a segment (the view's scene, when none is given) take the font. */
EXPORT void HUtilityAnnotation_ChangeAllFonts__SWIG_0(View *view, const char *font, long long segment) {
  GUARD;
  if (!segment && view) segment = view->scene_key;
  for (int i = 0; i < annotations.count; i++) {
    Annotation *annotation = annotations.items[i];
    if (standin_within(annotation->key, segment)) standin_set_text(&annotation->font, font);
  }
}

EXPORT void HUtilityAnnotation_ChangeAllFonts__SWIG_1(View *view, const char *font) { HUtilityAnnotation_ChangeAllFonts__SWIG_0(view, font, 0); }

/* Nothing is drawn, so sizing to a window and the drawing callbacks have nothing to do. */
EXPORT void HUtilityAnnotation_Resize__SWIG_0(Annotation *annotation, int count, long long *includes, long long view_key) {}
EXPORT void HUtilityAnnotation_Resize__SWIG_1(Annotation *annotation, long long includes, long long view_key) {}
EXPORT void HUtilityAnnotation_recursive_resize(long long segment, int count, long long *includes, long long view_key) {}
EXPORT void HUtilityAnnotation_WindowResizeCallback(int signal, void *signal_data, void *user_data) {}
EXPORT void HUtilityAnnotation_drawLineCallback(void *rendition, int count, void *points) {}
EXPORT void HUtilityAnnotation_drawLineCallbackClip(void *rendition, int count, void *points) {}
EXPORT void HUtilityAnnotation_drawMarkerCallback(void *rendition, void *point) {}
EXPORT void HUtilityAnnotationMeasure_drawLineCallbackDummy(void *rendition, int count, void *points) {}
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

/* The forms of InsertWithEncoding: Insert with the UTF-16 text. */
static long long insert_wide(Annotation *a, unsigned short *text, Point *target, Point *position, View *view) {
  char *utf8 = standin_utf8(text);
  long long key = insert_annotation(a, utf8, target, position, view);
  free(utf8);
  return key;
}

#define INSERT_WIDE(N, ...) \
  EXPORT long long HUtilityAnnotation_InsertWithEncoding__SWIG_##N(Annotation *a, unsigned short *text, Point *target, Point *position, long long annotated, \
                                                                   View *view __VA_ARGS__) { \
    return insert_wide(a, text, target, position, view); \
  } \
  EXPORT long long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_##N(Annotation *a, unsigned short *text, Point *target, Point *position, \
                                                                          long long annotated, View *view __VA_ARGS__) { \
    return insert_wide(a, text, target, position, view); \
  }

INSERT_WIDE(0, , long long layer, int background, int arrow, long long *path, int path_length)
INSERT_WIDE(1, , long long layer, int background, int arrow, long long *path)
INSERT_WIDE(2, , long long layer, int background, int arrow)
INSERT_WIDE(3, , long long layer, int background)
INSERT_WIDE(4, , long long layer)
INSERT_WIDE(5)

/* The target and the position of the annotation; moved, it faces the camera given. */
static Point *annotation_point(Annotation *annotation, int index) {
  Item *item = standin_item(annotation->key);
  return item && item->point_count > index ? &item->points[index] : NULL;
}

static void move_text(Annotation *annotation, Point *target, Point *position, Camera *camera) {
  Point *t = annotation_point(annotation, 0), *p = annotation_point(annotation, 1);
  if (target && t) *t = *target;
  if (position && p) *p = *position;
  if (camera) annotation->facing = point_unit(point_sub(camera->position, camera->target)), annotation->up = camera->up_vector;
}

EXPORT void HUtilityAnnotation_MoveText__SWIG_0(Annotation *a, Point *pos, Camera *camera) { if (standin_given(pos, "pos") && standin_given(camera, "camera")) move_text(a, NULL, pos, camera); }
EXPORT void HUtilityAnnotation_MoveText__SWIG_1(Annotation *a, Point *pos) { if (standin_given(pos, "pos")) move_text(a, NULL, pos, NULL); }

EXPORT void HUtilityAnnotation_MoveText__SWIG_2(Annotation *a, Point *target, Point *pos, Camera *camera) {
  if (standin_given(target, "tar") && standin_given(pos, "pos") && standin_given(camera, "camera")) move_text(a, target, pos, camera);
}

EXPORT void HUtilityAnnotation_MoveText__SWIG_3(Annotation *a, Point *target, Point *pos) {
  if (standin_given(target, "tar") && standin_given(pos, "pos")) move_text(a, target, pos, NULL);
}

EXPORT void HUtilityAnnotationMeasure_MoveText__SWIG_0(Annotation *a, Point *pos) { if (standin_given(pos, "position")) move_text(a, NULL, pos, NULL); }
EXPORT void HUtilityAnnotationMeasure_MoveText__SWIG_1(Annotation *a, Point *target, Point *pos) { if (standin_given(target, "A") && standin_given(pos, "B")) move_text(a, target, pos, NULL); }

#define SHOW_POINT(METHOD, INDEX) \
  EXPORT void HUtilityAnnotation_##METHOD##__SWIG_0(Annotation *a, Point *p) { \
    Point *kept = annotation_point(a, INDEX); \
    if (standin_given(p, "p")) *p = kept ? *kept : (Point){0, 0, 0}; \
  } \
  EXPORT void HUtilityAnnotation_##METHOD##__SWIG_1(Annotation *a, float *x, float *y, float *z) { \
    Point *kept = annotation_point(a, INDEX), p = kept ? *kept : (Point){0, 0, 0}; \
    x[0] = p.x, y[0] = p.y, z[0] = p.z; \
  }

SHOW_POINT(ShowTarget, 0)
SHOW_POINT(ShowPosition, 1)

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

/* A character added to the text: a byte, or a UTF-16 unit. */
static void add_char(Annotation *annotation, unsigned short c) {
  Item *item = standin_item(annotation->key);
  if (!item) return;
  unsigned short *wide = standin_utf16(item->text);
  int length = 0;
  while (wide[length]) length++;
  unsigned short *longer = malloc((length + 2) * sizeof *longer);
  memcpy(longer, wide, length * sizeof *wide);
  longer[length] = c, longer[length + 1] = 0;
  free(item->text);
  item->text = standin_utf8(longer);
  free(wide);
  free(longer);
}

EXPORT void HUtilityAnnotation_AddChar__SWIG_0(Annotation *annotation, char c) { add_char(annotation, (unsigned char)c); }
EXPORT void HUtilityAnnotation_AddChar__SWIG_1(Annotation *annotation, unsigned short c) { add_char(annotation, c); }

EXPORT void HUtilityAnnotation_GetText(Annotation *annotation, char *text, int *length) {
  strcpy(text, annotation_text(annotation));
  length[0] = strlen(text);
}

/* Geometry handles: markers remembered as handles, each with its constraint, the points that
 * define it, the position where it was put, its rotation axis and whether it shows. Moving,
 * rotating and scaling a handle does so to the modelling matrix of the segment that holds it. */
enum { CONSTRAIN_NONE, CONSTRAIN_TO_RAY, CONSTRAIN_TO_ROTATION_VECTOR, CONSTRAIN_TO_PLANE, CONSTRAIN_TO_VIEWPLANE, CONSTRAIN_TO_SCALE, CONSTRAIN_TO_ON_OFF };

typedef struct Handle {
  long long key;
  int constraint, visible;
  Point p[3], base, axis;
} Handle;

typedef struct GeomHandle {
  long long segment, current;
} GeomHandle;

static List handles;

static Handle *handle_of(long long key) {
  GUARD;
  for (int i = 0; i < handles.count; i++)
    if (((Handle *)handles.items[i])->key == key && standin_item(key)) return handles.items[i];
  return NULL;
}

static Point *position_of(long long key) {
  Item *item = standin_item(key);
  return item && item->point_count ? item->points : NULL;
}

EXPORT GeomHandle *new_HUtilityGeomHandle(void) { return calloc(1, sizeof(GeomHandle)); }
EXPORT void delete_HUtilityGeomHandle(GeomHandle *handle) { free(handle); }

static long long insert_handle(long long segment, Point position, int constraint, Point p1, Point p2, Point p3) {
  GUARD;
  Handle *handle = calloc(1, sizeof *handle);
  *handle = (Handle){standin_insert_points(segment, KIND_MARKER, 1, &position)->key, constraint, 1, {p1, p2, p3}, position, point_unit(point_sub(p2, p1))};
  list_add(&handles, handle);
  return handle->key;
}

EXPORT long long HUtilityGeomHandle_Insert__SWIG_2(GeomHandle *h, Point *position) {
  Point p = position ? *position : (Point){0, 0, 0};
  return insert_handle(standin_open_segment(), p, CONSTRAIN_NONE, p, p, p);
}

EXPORT long long HUtilityGeomHandle_Insert__SWIG_0(GeomHandle *h, Point *position, int edges, int level) { return HUtilityGeomHandle_Insert__SWIG_2(h, position); }
EXPORT long long HUtilityGeomHandle_Insert__SWIG_1(GeomHandle *h, Point *position, int edges) { return HUtilityGeomHandle_Insert__SWIG_2(h, position); }

/* The handle's key when the key is a handle, else 0. */
EXPORT long long HUtilityGeomHandle_IsGeomHandle(long long key) { return handle_of(key) ? key : 0; }

/* Constraints: the kind and its points; a rotation's axis runs from the first point to the second. */
static void constrain(long long key, int constraint, Point *p1, Point *p2, Point *p3) {
  Handle *handle = handle_of(key);
  if (!handle) return;
  handle->constraint = constraint;
  Point *given[3] = {p1, p2, p3};
  for (int i = 0; i < 3; i++)
    if (given[i]) handle->p[i] = *given[i];
  if (p1 && p2) handle->axis = point_unit(point_sub(*p2, *p1));
}

#define CONSTRAIN2(METHOD, KIND) \
  EXPORT void HUtilityGeomHandle_##METHOD##__SWIG_0(GeomHandle *h, long long key, Point *p1, Point *p2, View *view) { \
    if (standin_given(p1, "p1") && standin_given(p2, "p2")) constrain(key, KIND, p1, p2, NULL); \
  } \
  EXPORT void HUtilityGeomHandle_##METHOD##__SWIG_1(GeomHandle *h, long long key, Point *p1, Point *p2) { \
    if (standin_given(p1, "p1") && standin_given(p2, "p2")) constrain(key, KIND, p1, p2, NULL); \
  }
#define CONSTRAIN0(METHOD, KIND) \
  EXPORT void HUtilityGeomHandle_##METHOD##__SWIG_0(GeomHandle *h, long long key, View *view) { constrain(key, KIND, NULL, NULL, NULL); } \
  EXPORT void HUtilityGeomHandle_##METHOD##__SWIG_1(GeomHandle *h, long long key) { constrain(key, KIND, NULL, NULL, NULL); }

CONSTRAIN2(ConstrainToRay, CONSTRAIN_TO_RAY)
CONSTRAIN2(ConstrainToRotationVector, CONSTRAIN_TO_ROTATION_VECTOR)
CONSTRAIN2(ConstrainToScale, CONSTRAIN_TO_SCALE)
CONSTRAIN0(ConstrainToViewplane, CONSTRAIN_TO_VIEWPLANE)
CONSTRAIN0(ConstrainToOnOff, CONSTRAIN_TO_ON_OFF)

EXPORT void HUtilityGeomHandle_ConstrainToPlane__SWIG_0(GeomHandle *h, long long key, Point *p1, Point *p2, Point *p3, View *view) {
  if (standin_given(p1, "p1") && standin_given(p2, "p2") && standin_given(p3, "p3")) constrain(key, CONSTRAIN_TO_PLANE, p1, p2, p3);
}

EXPORT void HUtilityGeomHandle_ConstrainToPlane__SWIG_1(GeomHandle *h, long long key, Point *p1, Point *p2, Point *p3) {
  HUtilityGeomHandle_ConstrainToPlane__SWIG_0(h, key, p1, p2, p3, NULL);
}

EXPORT int HUtilityGeomHandle_GetConstraintType(GeomHandle *h, long long key) {
  Handle *handle = handle_of(key);
  return handle ? handle->constraint : CONSTRAIN_NONE;
}

/* The handle's constraint is kept with the handle; reading it makes the handle the current one. */
EXPORT void HUtilityGeomHandle_GetConstraintParameters(GeomHandle *h, long long key) { h->current = key; }

EXPORT Point *HUtilityGeomHandle_GetRotationAxis(GeomHandle *h, long long key) {
  Handle *handle = handle_of(key);
  return handle ? &handle->axis : NULL;
}

EXPORT void HUtilityGeomHandle_ShowBasePosition(GeomHandle *h, long long key, Point *base) {
  Handle *handle = handle_of(key);
  if (standin_given(base, "bp")) *base = handle ? handle->base : (Point){0, 0, 0};
}

/* Projections: onto the line through a and b, and onto the plane a x + b y + c z + d = 0. */
static Point onto_line(Point p, Point a, Point b) {
  Point d = point_sub(b, a);
  double length = point_dot(d, d);
  return length > 0 ? point_add(a, point_scale(d, point_dot(point_sub(p, a), d) / length)) : a;
}

static Point onto_plane(Point p, float a, float b, float c, float d) {
  Point n = {a, b, c};
  double length = point_dot(n, n);
  return length > 0 ? point_sub(p, point_scale(n, (point_dot(p, n) + d) / length)) : p;
}

/* The unit normal of the plane through three points. */
static Point plane_normal(const Point *p) { return point_unit(point_cross(point_sub(p[1], p[0]), point_sub(p[2], p[0]))); }

EXPORT void HUtilityGeomHandle_AdjustPositionToRay(GeomHandle *h, long long key, Point *c, Point *a, Point *b) {
  if (standin_given(c, "C") && standin_given(a, "A") && standin_given(b, "B")) *c = onto_line(*c, *a, *b);
}

EXPORT void HUtilityGeomHandle_CalculatePositionOnPlane(GeomHandle *h, long long key, Point *p, float a, float b, float c, float d) {
  if (standin_given(p, "p")) *p = onto_plane(*p, a, b, c, d);
}

/* Onto the plane along the direction that the camera of the segment looks in, else straight. */
EXPORT void HUtilityGeomHandle_AdjustPositionToPlane(GeomHandle *h, long long key, Point *p, float a, float b, float c, float d, long long camera_key) {
  if (!standin_given(p, "p")) return;
  Item *segment = standin_item(camera_key);
  Camera *camera = segment && segment->camera ? segment->camera : NULL;
  Point n = {a, b, c}, direction = camera ? point_sub(camera->target, camera->position) : n;
  double along = point_dot(direction, n);
  *p = fabs(along) > EH_EPSILON ? point_sub(*p, point_scale(direction, (point_dot(*p, n) + d) / along)) : onto_plane(*p, a, b, c, d);
}

EXPORT void HUtilityGeomHandle_AdjustPointToRay(GeomHandle *h, long long key, Point *p, long long camera_key, View *view) {
  Handle *handle = handle_of(key);
  if (standin_given(p, "p") && handle) *p = onto_line(*p, handle->p[0], handle->p[1]);
}

/* The z of the handle's plane at the point's x and y. */
EXPORT float HUtilityGeomHandle_CalculatePlaneZ(GeomHandle *h, long long key, Point *p) {
  Handle *handle = handle_of(key);
  if (!standin_given(p, "point") || !handle) return 0;
  Point n = plane_normal(handle->p);
  return fabsf(n.z) > EH_EPSILON ? (float)(point_dot(n, handle->p[0]) - n.x * p->x - n.y * p->y) / n.z : p->z;
}

/* The segment whose modelling matrix moves a handle is the one that holds it. */
EXPORT long long HUtilityGeomHandle_GetMMSegment(long long key) {
  Item *item = standin_item(key);
  return item ? item->owner : 0;
}

EXPORT void HUtilityGeomHandle_CalculateTransformedPosition(GeomHandle *h, long long key, Point *t, View *view) {
  float matrix[16];
  Point *position = position_of(key);
  if (!standin_given(t, "t") || !position) return;
  standin_get_matrix(HUtilityGeomHandle_GetMMSegment(key), matrix);
  *t = point_transform(*position, matrix);
}

/* Applies a matrix after the modelling matrix of the handle's segment. */
static void apply(long long key, const float *m) {
  float matrix[16];
  long long segment = HUtilityGeomHandle_GetMMSegment(key);
  standin_get_matrix(segment, matrix);
  matrix_multiply(matrix, m, matrix);
  standin_set_matrix(segment, matrix);
}

/* A handle moves, as far as its constraint lets it, by the translation of its segment. */
static void move(long long key, Point *to) {
  Handle *handle = handle_of(key);
  Point *position = position_of(key), current, n, target = *to;
  if (!handle || !position) return;
  HUtilityGeomHandle_CalculateTransformedPosition(NULL, key, &current, NULL);
  switch (handle->constraint) {
  case CONSTRAIN_TO_RAY: target = onto_line(target, handle->p[0], handle->p[1]); break;
  case CONSTRAIN_TO_PLANE: n = plane_normal(handle->p), target = onto_plane(target, n.x, n.y, n.z, -point_dot(n, handle->p[0])); break;
  case CONSTRAIN_TO_ON_OFF: target = point_dot(point_sub(target, handle->p[0]), point_sub(target, handle->p[0])) <= point_dot(point_sub(target, handle->p[1]), point_sub(target, handle->p[1])) ? handle->p[0] : handle->p[1]; break;
  }
  Point delta = point_sub(target, current);
  float m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, delta.x, delta.y, delta.z, 1};
  apply(key, m);
}

EXPORT void HUtilityGeomHandle_Move__SWIG_0(GeomHandle *h, long long key, Point *to, long long camera_key, View *view) { if (standin_given(to, "newposition")) move(key, to); }
EXPORT void HUtilityGeomHandle_Move__SWIG_1(GeomHandle *h, long long key, Point *to, long long camera_key) { if (standin_given(to, "newposition")) move(key, to); }

/* Rotation by degrees about the handle's axis through its first point. */
EXPORT void HUtilityGeomHandle_Rotate(GeomHandle *h, long long key, float degrees) {
  Handle *handle = handle_of(key);
  if (!handle) return;
  Point a = handle->axis, o = handle->p[0];
  float c = cosf(degrees * (float)M_PI / 180), s = sinf(degrees * (float)M_PI / 180), t = 1 - c;
  float r[16] = {t * a.x * a.x + c, t * a.x * a.y + s * a.z, t * a.x * a.z - s * a.y, 0, t * a.x * a.y - s * a.z, t * a.y * a.y + c,
                 t * a.y * a.z + s * a.x, 0, t * a.x * a.z + s * a.y, t * a.y * a.z - s * a.x, t * a.z * a.z + c, 0, 0, 0, 0, 1};
  Point moved = point_transform(o, r);
  r[12] = o.x - moved.x, r[13] = o.y - moved.y, r[14] = o.z - moved.z;
  apply(key, r);
}

EXPORT void HUtilityGeomHandle_Scale(GeomHandle *h, long long key, float x, float y, float z) {
  float m[16] = {x, 0, 0, 0, 0, y, 0, 0, 0, 0, z, 0, 0, 0, 0, 1};
  if (handle_of(key)) apply(key, m);
}

/* A reset handle is back where it was put: its segment's modelling matrix is taken away. */
static void reset_handle(long long key) {
  Item *segment = handle_of(key) ? standin_item(HUtilityGeomHandle_GetMMSegment(key)) : NULL;
  if (segment) segment->has_matrix = 0;
}

EXPORT void HUtilityGeomHandle_ResetHandle__SWIG_0(GeomHandle *h, long long key, float scale, View *view) { reset_handle(key); }
EXPORT void HUtilityGeomHandle_ResetHandle__SWIG_1(GeomHandle *h, long long key, float scale) { reset_handle(key); }
EXPORT void HUtilityGeomHandle_ResetHandle__SWIG_2(GeomHandle *h, long long key) { reset_handle(key); }

/* Showing: a handle shows, or not; visibility "off" hides the handles at and below a segment. */
static void show(long long key, int visible) {
  Handle *handle = handle_of(key);
  if (handle) handle->visible = visible;
}

EXPORT void HUtilityGeomHandle_ShowHandle__SWIG_0(GeomHandle *h, long long key, float scale, View *view) { show(key, 1); }
EXPORT void HUtilityGeomHandle_ShowHandle__SWIG_1(GeomHandle *h, long long key, float scale) { show(key, 1); }
EXPORT void HUtilityGeomHandle_ShowHandle__SWIG_2(GeomHandle *h, long long key) { show(key, 1); }
EXPORT void HUtilityGeomHandle_TurnOff(GeomHandle *h, long long key) { show(key, 0); }

EXPORT void HUtilityGeomHandle_SetVisibilityForAll(long long start, const char *visibility) {
  GUARD;
  for (int i = 0; i < handles.count; i++) {
    Handle *handle = handles.items[i];
    if (standin_within(handle->key, start)) handle->visible = !visibility || strcasecmp(visibility, "off") != 0;
  }
}

EXPORT int HUtilityGeomHandle_ContainsGeomHandles(long long key) {
  GUARD;
  for (int i = 0; i < handles.count; i++)
    if (standin_within(((Handle *)handles.items[i])->key, key)) return 1;
  return 0;
}

/* Clearing deletes every handle. */
EXPORT void HUtilityGeomHandle_ClearAllHandles(View *view) {
  GUARD;
  for (int i = 0; i < handles.count; i++) {
    standin_delete(((Handle *)handles.items[i])->key);
    free(handles.items[i]);
  }
  list_clear(&handles);
}

/* The middle of an object's bounds. */
EXPORT void HUtilityGeomHandle_GetCenterPoint(long long key, Point *center) {
  Point min, max;
  if (!standin_given(center, "centerpoint")) return;
  standin_bounds(key, &min, &max);
  *center = point_scale(point_add(min, max), 0.5f);
}

/* Selecting by a world position: the handle at it, or the first item with a point within the
 * proximity (other than the old key, when excluded). */
EXPORT long long HUtilityGeomHandle_SelectHandle(View *view, Point *p) {
  GUARD;
  for (int i = 0; p && i < handles.count; i++) {
    Point *position = position_of(((Handle *)handles.items[i])->key);
    if (position && point_dot(point_sub(*position, *p), point_sub(*position, *p)) <= EH_EPSILON * EH_EPSILON) return ((Handle *)handles.items[i])->key;
  }
  return 0;
}

EXPORT long long HUtilityGeomHandle_SelectObject__SWIG_0(View *view, Point *p, long long old, int exclude, float proximity) {
  GUARD;
  for (int i = 0; p && i < standin_item_count(); i++) {
    Item *item = standin_item_at(i);
    if (exclude && item->key == old) continue;
    for (int j = 0; j < item->point_count; j++)
      if (point_dot(point_sub(item->points[j], *p), point_sub(item->points[j], *p)) <= (double)proximity * proximity) return item->key;
  }
  return 0;
}

EXPORT long long HUtilityGeomHandle_SelectObject__SWIG_1(View *view, Point *p, long long old, int exclude) { return HUtilityGeomHandle_SelectObject__SWIG_0(view, p, old, exclude, EH_EPSILON); }

/* Setting up: the segment of the handles, in the open segment; a manipulator's handles around the
 * middle point (or the object's centre): a move along each axis, a rotation about each, a move in
 * each axis plane, a scale and a scale along each axis, and a move in the view plane, as asked;
 * an object's handle moves in the view plane, a cutting plane is a plane through the middle of
 * the segment, and its manipulator moves along the plane's normal. */
EXPORT void HUtilityGeomHandle_SetupGeomHandleSegment(GeomHandle *h, int edges) { h->segment = standin_insert(standin_open_segment(), KIND_SEGMENT); }

static Point middle_of(long long key, Point *given) {
  Point center;
  HUtilityGeomHandle_GetCenterPoint(key, &center);
  return given ? *given : center;
}

EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_0(long long start, View *view, Point *mp, int nonuniform, int scale_handle, int plane, int axis_move,
                                                            int axis_rotate, int viewplane) {
  if (!standin_given(mp, "mp")) return 0;
  Point m = middle_of(start, mp), axes[3] = {{1, 0, 0}, {0, 1, 0}, {0, 0, 1}};
  long long segment = standin_insert(start, KIND_SEGMENT);
  for (int i = 0; i < 3; i++) {
    Point tip = point_add(m, axes[i]), side = point_add(m, axes[(i + 1) % 3]);
    if (axis_move) insert_handle(segment, tip, CONSTRAIN_TO_RAY, m, tip, tip);
    if (axis_rotate) insert_handle(segment, side, CONSTRAIN_TO_ROTATION_VECTOR, m, tip, tip);
    if (plane) insert_handle(segment, point_add(tip, axes[(i + 1) % 3]), CONSTRAIN_TO_PLANE, m, tip, side);
    if (nonuniform) insert_handle(segment, point_scale(point_add(m, tip), 0.5f), CONSTRAIN_TO_SCALE, m, tip, tip);
  }
  Point corner = point_add(m, (Point){1, 1, 1});
  if (scale_handle) insert_handle(segment, corner, CONSTRAIN_TO_SCALE, m, corner, corner);
  if (viewplane) insert_handle(segment, m, CONSTRAIN_TO_VIEWPLANE, m, m, m);
  return segment;
}

#define MANIPULATOR_PARAMETERS long long s, View *v, Point *m
EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_1(MANIPULATOR_PARAMETERS, int n, int sc, int p, int am, int ar) { return HUtilityGeomHandle_SetupManipulator__SWIG_0(s, v, m, n, sc, p, am, ar, 0); }
EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_2(MANIPULATOR_PARAMETERS, int n, int sc, int p, int am) { return HUtilityGeomHandle_SetupManipulator__SWIG_0(s, v, m, n, sc, p, am, 0, 0); }
EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_3(MANIPULATOR_PARAMETERS, int n, int sc, int p) { return HUtilityGeomHandle_SetupManipulator__SWIG_0(s, v, m, n, sc, p, 0, 0, 0); }
EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_4(MANIPULATOR_PARAMETERS, int n, int sc) { return HUtilityGeomHandle_SetupManipulator__SWIG_0(s, v, m, n, sc, 0, 0, 0, 0); }
EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_5(MANIPULATOR_PARAMETERS, int n) { return HUtilityGeomHandle_SetupManipulator__SWIG_0(s, v, m, n, 0, 0, 0, 0, 0); }
EXPORT long long HUtilityGeomHandle_SetupManipulator__SWIG_6(MANIPULATOR_PARAMETERS) { return HUtilityGeomHandle_SetupManipulator__SWIG_0(s, v, m, 0, 0, 0, 0, 0, 0); }

EXPORT void HUtilityGeomHandle_SetupObject__SWIG_0(long long key, View *view, float zoom) {
  Point m = middle_of(key, NULL);
  insert_handle(key, m, CONSTRAIN_TO_VIEWPLANE, m, m, m);
}

EXPORT void HUtilityGeomHandle_SetupObject__SWIG_1(long long key, View *view) { HUtilityGeomHandle_SetupObject__SWIG_0(key, view, 0); }
EXPORT void HUtilityGeomHandle_SetupTextObject__SWIG_0(long long key, View *view, float zoom, float scale) { HUtilityGeomHandle_SetupObject__SWIG_0(key, view, zoom); }
EXPORT void HUtilityGeomHandle_SetupTextObject__SWIG_1(long long key, View *view, float zoom) { HUtilityGeomHandle_SetupObject__SWIG_0(key, view, zoom); }
EXPORT void HUtilityGeomHandle_SetupTextObject__SWIG_2(long long key, View *view) { HUtilityGeomHandle_SetupObject__SWIG_0(key, view, 0); }

EXPORT void HUtilityGeomHandle_SetupCuttingPlane(long long key, View *view) {
  Point m = middle_of(key, NULL), points[3] = {m, point_add(m, (Point){1, 0, 0}), point_add(m, (Point){0, 1, 0})};
  standin_insert_points(key, KIND_CUTTING_PLANE, 3, points);
}

EXPORT void HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_0(long long start, View *view, Point *mp, int omit_rotate) {
  Point m = middle_of(start, mp), normal = point_add(m, (Point){0, 0, 1});
  insert_handle(start, normal, CONSTRAIN_TO_RAY, m, normal, normal);
  if (!omit_rotate) insert_handle(start, point_add(m, (Point){1, 0, 0}), CONSTRAIN_TO_ROTATION_VECTOR, m, point_add(m, (Point){0, 1, 0}), m);
}

EXPORT void HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_1(long long s, View *v, Point *mp) { HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_0(s, v, mp, 0); }

EXPORT void HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_2(long long s, View *v) {
  HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_0(s, v, NULL, 0);
}

EXPORT void HUtilityGeomHandle_RegisterCallbacks(void) {}

/* NURBS surface: the control vertices it has been given, its surface and the mesh of its
 * vertices, both in the open segment. */
typedef struct NurbsSurface {
  int vertex_count;
  Point *vertices;
  long long key, mesh;
  int u, v, selectable, vertices_shown;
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

GETTER(HNurbsSurface_GetKey, NurbsSurface, long long, key)
GETTER(HNurbsSurface_GetSurfaceMeshKey, NurbsSurface, long long, mesh)
EXPORT void HNurbsSurface_EnableSelectability(NurbsSurface *surface) { surface->selectable = 1; }
EXPORT void HNurbsSurface_DisableSelectability(NurbsSurface *surface) { surface->selectable = 0; }
EXPORT void HNurbsSurface_DisplayVertices(NurbsSurface *surface) { surface->vertices_shown = 1; }
EXPORT void HNurbsSurface_HideVertices(NurbsSurface *surface) { surface->vertices_shown = 0; }
EXPORT void HNurbsSurface_Init__SWIG_0(NurbsSurface *surface, long long key) { surface->key = key; }

/* The surface and its mesh take the vertices as they are now. */
EXPORT void HNurbsSurface_Recalculate(NurbsSurface *surface) {
  long long keys[2] = {surface->key, surface->mesh};
  for (int i = 0; i < 2; i++) {
    Item *item = standin_item(keys[i]);
    if (!item) continue;
    item->points = realloc(item->points, (surface->vertex_count + 1) * sizeof(Point));
    memcpy(item->points, surface->vertices, surface->vertex_count * sizeof(Point));
    item->point_count = surface->vertex_count;
  }
}

/* The default vertices: a grid of the surface's u by v vertices, one apart, about the centre in the
 * plane across the axis. */
EXPORT void HNurbsSurface_CreateDefaultVertices(NurbsSurface *surface, Point *center, Point *axis) {
  if (!center || !axis) return;
  Point n = point_unit(*axis), a = point_unit(point_cross(fabsf(n.x) < 0.9f ? (Point){1, 0, 0} : (Point){0, 1, 0}, n)), b = point_cross(n, a);
  for (int j = 0; j < surface->v; j++)
    for (int i = 0; i < surface->u; i++) {
      Point p = point_add(*center, point_add(point_scale(a, i - (surface->u - 1) / 2.0f), point_scale(b, j - (surface->v - 1) / 2.0f)));
      HNurbsSurface_UpdateVertex(surface, j * surface->u + i, p.x, p.y, p.z);
    }
}

/* A new surface of u by v default vertices, with its mesh; the distance, the degree and the
 * tessellation are not kept. */
EXPORT long long HNurbsSurface_Init__SWIG_1(NurbsSurface *surface, Point *center, Point *axis, int u, int v, int degree, int level, float distance, int type) {
  surface->u = u, surface->v = v;
  HNurbsSurface_CreateDefaultVertices(surface, center, axis);
  surface->key = standin_insert_points(standin_open_segment(), KIND_NURBS_SURFACE, surface->vertex_count, surface->vertices)->key;
  surface->mesh = standin_insert_points(standin_open_segment(), KIND_MESH, surface->vertex_count, surface->vertices)->key;
  return surface->key;
}

EXPORT void HNurbsSurface_ShowVertex(NurbsSurface *surface, int index, Point *v) {
  if (!standin_given(v, "v")) return;
  *v = index >= 0 && index < surface->vertex_count ? surface->vertices[index] : (Point){0, 0, 0};
}

/* Shadows */
typedef struct Shadow {
  long long model_key, base_key, shadow_key;
  Point light, min, max;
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
/* The shadow: the model's extents, and a segment in the base segment with the polygon of those
 * extents laid flat on the plane given (the plane of x and z when none is). */
enum { XZ_PLANE, XY_PLANE, YZ_PLANE };

EXPORT void HShadow_CalculateTotalModelExtents(Shadow *shadow) { standin_bounds(shadow->model_key, &shadow->min, &shadow->max); }

EXPORT void HShadow_GetModelExtents(Shadow *shadow, Point *min, Point *max) {
  if (!standin_given(min, "ObjectBoundingMin") || !standin_given(max, "ObjectBoundingMax")) return;
  *min = shadow->min, *max = shadow->max;
}

EXPORT long long HShadow_GetShadowKey(Shadow *shadow) {
  if (!standin_item(shadow->shadow_key)) shadow->shadow_key = standin_insert(shadow->base_key, KIND_SEGMENT);
  return shadow->shadow_key;
}

EXPORT void HHardShadow_Create__SWIG_0(Shadow *shadow, int plane) {
  HShadow_CalculateTotalModelExtents(shadow);
  Point a = shadow->min, b = shadow->max, corners[4];
  for (int i = 0; i < 4; i++) {
    float u = i == 1 || i == 2, w = i >= 2;
    corners[i] = plane == XY_PLANE ? (Point){u ? b.x : a.x, w ? b.y : a.y, a.z} : plane == YZ_PLANE ? (Point){a.x, u ? b.y : a.y, w ? b.z : a.z}
                                                                                                   : (Point){u ? b.x : a.x, a.y, w ? b.z : a.z};
  }
  long long segment = HShadow_GetShadowKey(shadow);
  standin_delete_contents(segment, 0);
  standin_insert_points(segment, KIND_POLYGON, 4, corners);
}

EXPORT void HHardShadow_Create__SWIG_1(Shadow *shadow) { HHardShadow_Create__SWIG_0(shadow, XZ_PLANE); }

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

/* The cutting geometry: for each cutting plane of the target's scene (the target and what lies
 * below it), the lines where it cuts the faces of the source's shells, put in the target. */
static void cut_shells(long long source, Item *plane, long long target) {
  Point n = plane_normal(plane->points);
  float d = -point_dot(n, plane->points[0]);
  for (int i = 0; i < standin_item_count(); i++) {
    Item *shell = standin_item_at(i);
    if (shell->kind == KIND_SEGMENT && shell->owner == source) cut_shells(shell->key, plane, target);
    if (shell->kind != KIND_SHELL || shell->owner != source) continue;
    for (int f = 0; f < shell->face_list_length; f += 1 + abs(shell->face_list[f])) {
      Point ends[2];
      int found = 0, count = abs(shell->face_list[f]);
      for (int v = 0; v < count && found < 2; v++) {
        Point a = shell->points[shell->face_list[f + 1 + v]], b = shell->points[shell->face_list[f + 1 + (v + 1) % count]];
        float da = point_dot(n, a) + d, db = point_dot(n, b) + d;
        if ((da < 0) != (db < 0)) ends[found++] = point_add(a, point_scale(point_sub(b, a), da / (da - db)));
      }
      if (found == 2) standin_insert_points(target, KIND_LINE, 2, ends);
    }
  }
}

static void cutting_geometry(long long source, long long target) {
  GUARD;
  int count = standin_item_count();
  for (int i = 0; i < count; i++) {
    Item *plane = standin_item_at(i);
    if (plane->kind == KIND_CUTTING_PLANE && plane->point_count == 3 && standin_within(plane->key, target)) cut_shells(source, plane, target);
  }
}

EXPORT void HImCuttingGeometry_CreateCuttingGeometry__SWIG_0(CuttingGeometry *c, long long source, long long target, int type, int level) { cutting_geometry(source, target); }
EXPORT void HImCuttingGeometry_CreateCuttingGeometry__SWIG_1(CuttingGeometry *c, long long source, long long target, int type) { cutting_geometry(source, target); }
EXPORT void HImCuttingGeometry_CreateCuttingGeometry__SWIG_2(CuttingGeometry *c, long long source, long long target) { cutting_geometry(source, target); }
EXPORT void HImCuttingGeometry_CreateCuttingGeometry__SWIG_3(CuttingGeometry *c, long long source, long long target, int honor) { cutting_geometry(source, target); }
EXPORT void HImCuttingGeometry_RegisterCallbacks(void) {}

/* The debug z-buffer draws nothing here; it only belongs to its view. */
EXPORT View **new_HDebugZBuffer(View *view) {
  View **buffer = malloc(sizeof *buffer);
  *buffer = view;
  return buffer;
}

EXPORT void delete_HDebugZBuffer(View **buffer) { free(buffer); }
EXPORT void HDebugZBuffer_Update(View **buffer) {}
EXPORT void HDebugZBuffer_RegisterCallbacks(void) {}
EXPORT void HDebugZBuffer_OpenglFinishPicture(View **buffer, void *rendition, int swap) {}
EXPORT void HDebugZBuffer_ogl_finish_picture(void *rendition, int swap) {}

/* U3D export options: every flag starts, and is reset to, off. */
typedef struct U3DOptions {
  int export_lines, export_annotations;
} U3DOptions;

EXPORT U3DOptions *new_HU3DOptions(void) { return calloc(1, sizeof(U3DOptions)); }
EXPORT void delete_HU3DOptions(U3DOptions *o) { free(o); }
EXPORT void HU3DOptions_Reset(U3DOptions *o) { memset(o, 0, sizeof *o); }
FIELD(HU3DOptions, m_bExportLines, U3DOptions, int, export_lines)
SETGET(HU3DOptions_ExportLines__SWIG_1, HU3DOptions_ExportLines__SWIG_0, U3DOptions, int, export_lines)
SETGET(HU3DOptions_ExportAnnotations__SWIG_1, HU3DOptions_ExportAnnotations__SWIG_0, U3DOptions, int, export_annotations)
FIELD(HU3DOptions, m_bExportAnnotations, U3DOptions, int, export_annotations)

/* Frame-rate simplification types: each knows its type and its levels. */
enum { LOD_CLAMP = 5, LOD_THRESHOLD = 6, NO_SIMP_AA = 1 };

typedef struct SimpType {
  int type, min, max, segment_switch, level;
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
SETTER(HFrLodClamp_SetSegmentSwitch, SimpType, int, segment_switch)
EXPORT void delete_HConstFRSimpType(SimpType *s) { free(s); }

/* A list of room for the number of types given, none in it yet. */
EXPORT SimpType **HConstFRSimpType_CreateList(int size) { return calloc(size > 0 ? size : 1, sizeof(SimpType *)); }

/* Setting, or updating to, a level makes it the type's current level; a reset goes back to the
 * lowest. The constant frame rate object that they are given has nothing here to keep them. */
#define LEVELS(X) \
  EXPORT void X##_Set(SimpType *s, void *cfr, int level) { s->level = level; }
LEVELS(HConstFRSimpType)
LEVELS(HFrLodClamp)
LEVELS(HFrLodThreshold)
LEVELS(HFrNoSimpAA)
EXPORT void HConstFRSimpType_Update(SimpType *s, void *cfr, int level) { s->level = level; }
EXPORT void HFrNoSimpAA_Update(SimpType *s, void *cfr, int level) { s->level = level; }
EXPORT void HConstFRSimpType_Reset(SimpType *s, void *cfr) { s->level = s->min; }
EXPORT void HFrLodClamp_Reset(SimpType *s, void *cfr) { s->level = s->min; }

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
