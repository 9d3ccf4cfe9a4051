/* Stand-in for the native HCSMVO library: the maker's engine, which cannot be had here. It is a
 * plain C replacement that keeps what the wrapper hands it, so that the C# wrapper runs; nothing
 * is drawn. Its files export every entry point that src/HCSMVOPINVOKE.cs declares. This header
 * holds what its files share. */
#ifndef STANDIN_H
#define STANDIN_H

#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

/* Fills slots with the director callbacks that a *_director_connect call was given. */
#define CONNECT(slots, ...) do { void *given_[] = { __VA_ARGS__ }; memcpy((slots), given_, sizeof given_); } while (0)

/* Ten director slots at a time, for the classes with many: d<n>0 to d<n>9. */
#define SLOTS10(n) void *d##n##0, void *d##n##1, void *d##n##2, void *d##n##3, void *d##n##4, void *d##n##5, void *d##n##6, void *d##n##7, void *d##n##8, void *d##n##9
#define ARGS10(n) d##n##0, d##n##1, d##n##2, d##n##3, d##n##4, d##n##5, d##n##6, d##n##7, d##n##8, d##n##9

/* Accessors over one member of a record: what the setter stores, the getter gives back. A SWIG
 * field X_m_y is such a pair, and so is a Set/Get pair. A value member (a point, a colour) is
 * copied in and handed out by its address; a text is kept as the record's own copy. */
#define SETTER(NAME, RECORD, TYPE, MEMBER) EXPORT void NAME(RECORD *r_, TYPE value_) { r_->MEMBER = value_; }
#define GETTER(NAME, RECORD, TYPE, MEMBER) EXPORT TYPE NAME(RECORD *r_) { return r_->MEMBER; }
#define SETGET(SET, GET, RECORD, TYPE, MEMBER) SETTER(SET, RECORD, TYPE, MEMBER) GETTER(GET, RECORD, TYPE, MEMBER)
#define FIELD(X, NAME, RECORD, TYPE, MEMBER) SETGET(X##_##NAME##_set, X##_##NAME##_get, RECORD, TYPE, MEMBER)
#define VALUE_SETTER(NAME, RECORD, TYPE, MEMBER) EXPORT void NAME(RECORD *r_, TYPE *value_) { if (value_) r_->MEMBER = *value_; }
#define VALUE_GETTER(NAME, RECORD, TYPE, MEMBER) EXPORT TYPE *NAME(RECORD *r_) { return &r_->MEMBER; }
#define VALUE_FIELD(X, NAME, RECORD, TYPE, MEMBER) VALUE_SETTER(X##_##NAME##_set, RECORD, TYPE, MEMBER) VALUE_GETTER(X##_##NAME##_get, RECORD, TYPE, MEMBER)
#define TEXT_SETTER(NAME, RECORD, MEMBER) EXPORT void NAME(RECORD *r_, const char *value_) { standin_set_text(&r_->MEMBER, value_); }
#define TEXT_GETTER(NAME, RECORD, MEMBER) EXPORT char *NAME(RECORD *r_) { return standin_strdup(r_->MEMBER); }
#define TEXT_FIELD(X, NAME, RECORD, MEMBER) TEXT_SETTER(X##_##NAME##_set, RECORD, MEMBER) TEXT_GETTER(X##_##NAME##_get, RECORD, MEMBER)

/* True when the argument was given; a null one raises ArgumentNullException through the callback
 * that the wrapper registered. */
int standin_given(const void *argument, const char *name);

/* The runtime's finalizer thread deletes objects while other calls run; the shared lists that a
 * deletion reaches are guarded by one lock, which a function holds from GUARD to its end. */
int standin_lock(void);
void standin_unlock(int *guard);
#define GUARD __attribute__((cleanup(standin_unlock))) int guard_ = standin_lock()

/* A string that the runtime frees after it has read it. */
char *standin_strdup(const char *s);

/* A file's name, the part of a path after its last / or \, and the text after its last dot. */
const char *standin_file_name(const char *path);
const char *standin_extension(const char *path);

/* A text as UTF-16 (the wrapper's ushort[] and wide strings) from UTF-8, and back; both new. */
unsigned short *standin_utf16(const char *text);
char *standin_utf8(const unsigned short *text);

/* Writes a text as UTF-16, with its terminating zero, into the caller's buffer; gives its length. */
int standin_copy_utf16(const char *text, unsigned short *out);

/* Replaces a field's own copy of a text. */
void standin_set_text(char **field, const char *value);

/* A point, as HPoint holds it. */
typedef struct Point {
  float x, y, z;
} Point;

Point *standin_new_point(Point p);

/* The tolerance of the stand-in's own comparisons. */
#define EH_EPSILON 1e-5f

/* A camera, as HCamera holds it. */
typedef struct Camera {
  int valid;
  Point position, target, up_vector;
  float field_width, field_height;
  char *projection;
} Camera;

/* Keys for segments and geometry: handed out in increasing order and remembered. A segment's text
 * is its name, a text item's its text; an include's target is the segment that it includes. A
 * segment's user options are a text of name=value pairs separated by commas. */
enum {
  KIND_SEGMENT = 1, KIND_SHELL, KIND_TEXT, KIND_MARKER, KIND_OTHER, KIND_LINE, KIND_POLYLINE, KIND_POLYGON, KIND_INCLUDE,
  KIND_CIRCLE, KIND_CYLINDER, KIND_POLYCYLINDER, KIND_CUTTING_PLANE, KIND_GRID, KIND_MESH, KIND_NURBS_SURFACE, KIND_COUNT
};
typedef struct Item {
  long long key;
  long long owner;
  long long target;
  int kind;
  int point_count;
  Point *points;
  int face_list_length;
  int *face_list;
  char *text;
  int has_matrix;
  float matrix[16];
  Camera *camera;
  char *options;
} Item;

/* The names of the kinds, as the engine's contents searches name them. */
extern const char *const standin_kind_names[KIND_COUNT];

long long standin_insert(long long owner, int kind);
Item *standin_item(long long key);
int standin_item_count(void);
Item *standin_item_at(int index);

/* A segment by its path: from the top when it starts with /, else from the open segment; . is a
 * segment itself, .. its owner, and a component names a segment or is @ and its key in hex. 0 when
 * there is none; with create, the segments missing are made. */
long long standin_segment(const char *path, int create);

/* The segment's camera, made when first asked for; a view's camera is its scene's. */
Camera *standin_camera(long long key);
void standin_copy_camera(Camera *to, const Camera *from);

/* The bounds of the points at and below the key; 0 when there are none. */
int standin_bounds(long long key, Point *min, Point *max);

/* An item's modelling matrix, 4x4 row by row; the identity when none was set. */
void standin_get_matrix(long long key, float *matrix);
void standin_set_matrix(long long key, const float *matrix);

/* Whether the key is the top one or lies below it. */
int standin_within(long long key, long long top);

/* Inserts geometry of the kind into the segment, with its own copy of the points. */
Item *standin_insert_points(long long owner, int kind, int count, const Point *points);

/* Inserts a box with the corners given into the segment, as a shell. */
Item *standin_insert_box(long long segment, Point *max, Point *min);

/* Deletes the item and everything below it; the contents of a segment are what it holds, but
 * for the one kept. */
void standin_delete(long long key);
void standin_delete_contents(long long segment, long long keep);
long long standin_open_segment(void);
void standin_set_open_segment(long long key);

/* A growable list of pointers, the plain list that stands for each list the engine keeps. */
typedef struct List {
  int count;
  int capacity;
  void **items;
} List;

void list_add(List *list, void *item);
void list_insert(List *list, int index, void *item);
int list_index(const List *list, const void *item);
int list_remove(List *list, const void *item);
void list_remove_at(List *list, int index);
void list_clear(List *list);

/* The names of a list's items, separated by semicolons, in a string that the runtime frees. */
char *standin_join(const List *list, const char *(*name_of)(const void *item));

/* A colour, as HPixelRGBA holds it; an HPixelRGB is its first three channels. */
typedef struct Pixel {
  unsigned char r, g, b, a;
} Pixel;

/* Arithmetic on points, and on 4x4 matrices, row by row, for row vectors. */
static inline Point point_add(Point a, Point b) { return (Point){a.x + b.x, a.y + b.y, a.z + b.z}; }
static inline Point point_sub(Point a, Point b) { return (Point){a.x - b.x, a.y - b.y, a.z - b.z}; }
static inline Point point_scale(Point a, float s) { return (Point){a.x * s, a.y * s, a.z * s}; }
static inline double point_dot(Point a, Point b) { return (double)a.x * b.x + (double)a.y * b.y + (double)a.z * b.z; }
static inline Point point_cross(Point a, Point b) { return (Point){a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x}; }
Point point_unit(Point a);
Point point_transform(Point p, const float *m);
void matrix_multiply(const float *a, const float *b, float *out);

/* A camera's axes: right, up and the direction it looks in. */
void camera_axes(const Camera *camera, Point *right, Point *up, Point *direction);

/* The model and the view that most classes are handed. */
typedef struct Model {
  void *director[46];
  long long model_key, include_key, bbox_key;
  int static_model, object_check, brep_geometry, fea_geometry, vector_geometry, lmv_model;
  int file_load_complete, first_fit_complete, needs_stencil_buffer;
  void *behavior_manager, *event_manager, *hfile, *model_info;
} Model;

typedef struct View {
  Model *model;
  long long scene_key;
} View;

/* A listener record (an event listener or an operator) begins with the manager that it was
 * converted to and its requested priority, then its director slots; slot 0 is
 * CreateListenerManager's, and an operator's mouse slots are HMouseListener's events. */
typedef struct Manager Manager;
enum {
  SLOT_OnLButtonDown = 1, SLOT_OnMouseMove, SLOT_OnLButtonUp, SLOT_OnLButtonDblClk, SLOT_OnMButtonDown,
  SLOT_OnMButtonUp, SLOT_OnMButtonDblClk, SLOT_OnRButtonDown, SLOT_OnRButtonUp, SLOT_OnRButtonDblClk,
  SLOT_OnMouseWheel, SLOT_OnKeyDown, SLOT_OnKeyUp, SLOT_OnTouchesDown, SLOT_OnTouchesMove, SLOT_OnTouchesUp
};

/* An HMouseListener event in its slot, as the operator's class handles it: its C# override where
 * one is connected, else the stock operator's own handler. */
int standin_mouse_event(void *op, int slot, void *event);

/* Takes a listener that is being deleted out of every manager. */
void standin_forget_listener(void *listener);

void *standin_io_manager(void);
void *HDB_GetHIOManager(void);
void HUtility_GenerateCuboidPoints(Point *max, Point *min, Point *points);
void *standin_timer_manager(void);

#endif
