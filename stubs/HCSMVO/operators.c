/* Stand-in for the native HCSMVO library (see standin.h): event information, the base operator
 * and the built-in operators. Every operator shares the base operator's handling:
 * a button press starts it and records the first and the new point, a drag records the new
 * point, a release or a double click records it and ends the operator; keys, the wheel, the timer
 * and touches change nothing. A move is dispatched by the buttons held. Each handler calls the C#
 * override in its director slot when one is connected; its explicit twin, which a C# subclass
 * calls, does the operator's own work.
 * Beyond the usual mouse flags, the stand-in's own flag bits tell alt and the side of a modifier
 * (ALT to RIGHT_ALT below), and a key is given by its virtual-key code (arrows 0x25 to 0x28). */
#include <math.h>
#include "standin.h"

enum { LBUTTON = 1, RBUTTON = 2, SHIFT = 4, CONTROL = 8, MBUTTON = 16 };
enum { ALT = 32, LEFT_SHIFT = 64, RIGHT_SHIFT = 128, LEFT_CONTROL = 256, RIGHT_CONTROL = 512, LEFT_ALT = 1024, RIGHT_ALT = 2048 };
enum { KEY_SHIFT = 0x10, KEY_CONTROL, KEY_ALT, KEY_LEFT = 0x25, KEY_UP, KEY_RIGHT, KEY_DOWN, KEY_LEFT_SHIFT = 0xA0, KEY_RIGHT_ALT = 0xA5 };
/* MAX_TOUCHES is the most touches that an event tells of. */
enum { HOP_OK = 0, MAX_TOUCHES = 10 };
enum {
  SLOT_CLONE = SLOT_OnTouchesUp + 1, SLOT_STARTED, SLOT_NAME, SLOT_OnLButtonDownAndMove, SLOT_OnMButtonDownAndMove,
  SLOT_OnRButtonDownAndMove, SLOT_OnLRButtonDownAndMove, SLOT_OnNoButtonDownAndMove, SLOT_OnTimer, SLOT_CREATE_CUBOID, SLOT_CREATE_SQUARE
};
enum { NO_SLOT = -1 };

typedef struct EventInfo {
  View *view;
  int type;
  Point pixel, window, viewpoint, world;
  unsigned flags, character, repeat_count, timer_id;
  int wheel_delta;
  Point joystick_rotation, joystick_translation;
} EventInfo;

/* An operator is a listener record (see standin.h). */
typedef struct Operator {
  Manager *manager;
  int requested_priority;
  void *director[28];
  const char *name;
  View *view;
  int started;
  Point first, latest;
  int do_repeat, do_capture, temp_cut_geometry_visibility, temp_shadow_mode, map_touches;
  int light_follows_camera;
  int add_to_layer, create_new_notes, hide_overlapped_text, touched_text, background_type;
  void *annotation;
  long long note_key;
  long long network_key, nodes_key, selected_line_key, selected_node_key;
  Point recent, recent_vp, last, edge;
  int temporary_selection, initial_matrix;
  Point *point_list;
  int *face_list;
  long long square_key, next_key, closed_segment;
} Operator;

/* Event information */

EXPORT EventInfo *new_HEventInfo(View *view) {
  EventInfo *event = calloc(1, sizeof *event);
  event->view = view;
  return event;
}

EXPORT void delete_HEventInfo(EventInfo *event) { free(event); }

EXPORT void HEventInfo_SetPoint(EventInfo *event, int type, int x, int y, unsigned flags) {
  event->type = type;
  event->pixel = (Point){x, y, 0};
  event->flags = flags;
}

EXPORT void HEventInfo_SetKey(EventInfo *event, int type, unsigned character, unsigned repeat_count, unsigned flags) {
  event->type = type;
  event->character = character;
  event->repeat_count = repeat_count;
  event->flags = flags;
}

EXPORT void HEventInfo_SetTimer(EventInfo *event, int type, unsigned timer_id) {
  event->type = type;
  event->timer_id = timer_id;
}

/* A position of the event, with its type and flags. */
#define POSITION(SET, GET, MEMBER) \
  EXPORT void SET(EventInfo *event, int type, Point *p, unsigned flags) { \
    if (!standin_given(p, "NewPoint")) return; \
    event->type = type; \
    event->MEMBER = *p; \
    event->flags = flags; \
  } \
  VALUE_GETTER(GET, EventInfo, Point, MEMBER)

POSITION(HEventInfo_SetPixelPos, HEventInfo_GetMousePixelPos, pixel)
POSITION(HEventInfo_SetWindowPos, HEventInfo_GetMouseWindowPos, window)
POSITION(HEventInfo_SetViewpointPos, HEventInfo_GetMouseViewpointPos, viewpoint)
POSITION(HEventInfo_SetWorldPos, HEventInfo_GetMouseWorldPos, world)
SETGET(HEventInfo_SetType, HEventInfo_GetEventType, EventInfo, int, type)
SETGET(HEventInfo_SetFlags, HEventInfo_GetFlags, EventInfo, unsigned, flags)
EXPORT View *HEventInfo_GetView(EventInfo *event) { return event->view; }
EXPORT unsigned HEventInfo_GetChar(EventInfo *event) { return event->character; }
EXPORT unsigned HEventInfo_GetCharRepCount(EventInfo *event) { return event->repeat_count; }
EXPORT unsigned HEventInfo_GetTimerId(EventInfo *event) { return event->timer_id; }
EXPORT void HEventInfo_SetMouseWheelDelta(EventInfo *event, int delta) { event->wheel_delta = delta; }
EXPORT int HEventInfo_GetMouseWheelDelta(EventInfo *event) { return event->wheel_delta; }
EXPORT int HEventInfo_LButton(EventInfo *event) { return (event->flags & LBUTTON) != 0; }
EXPORT int HEventInfo_RButton(EventInfo *event) { return (event->flags & RBUTTON) != 0; }
EXPORT int HEventInfo_MButton(EventInfo *event) { return (event->flags & MBUTTON) != 0; }
EXPORT int HEventInfo_Shift(EventInfo *event) { return (event->flags & SHIFT) != 0; }
EXPORT int HEventInfo_Control(EventInfo *event) { return (event->flags & CONTROL) != 0; }
EXPORT int HEventInfo_Alt(EventInfo *event) { return (event->flags & ALT) != 0; }
EXPORT int HEventInfo_LeftShift(EventInfo *event) { return (event->flags & LEFT_SHIFT) != 0; }
EXPORT int HEventInfo_RightShift(EventInfo *event) { return (event->flags & RIGHT_SHIFT) != 0; }
EXPORT int HEventInfo_LeftControl(EventInfo *event) { return (event->flags & LEFT_CONTROL) != 0; }
EXPORT int HEventInfo_RightControl(EventInfo *event) { return (event->flags & RIGHT_CONTROL) != 0; }
EXPORT int HEventInfo_LeftAlt(EventInfo *event) { return (event->flags & LEFT_ALT) != 0; }
EXPORT int HEventInfo_RightAlt(EventInfo *event) { return (event->flags & RIGHT_ALT) != 0; }
EXPORT int HEventInfo_LeftArrow(EventInfo *event) { return event->character == KEY_LEFT; }
EXPORT int HEventInfo_UpArrow(EventInfo *event) { return event->character == KEY_UP; }
EXPORT int HEventInfo_RightArrow(EventInfo *event) { return event->character == KEY_RIGHT; }
EXPORT int HEventInfo_DownArrow(EventInfo *event) { return event->character == KEY_DOWN; }
VALUE_GETTER(HEventInfo_GetJoystickRotation, EventInfo, Point, joystick_rotation)
VALUE_GETTER(HEventInfo_GetJoystickTranslation, EventInfo, Point, joystick_translation)
EXPORT int HEventInfo_MAX_TOUCHES_get(void) { return MAX_TOUCHES; }

/* The base operator's own handling */

typedef int (*Default)(Operator *op, EventInfo *event);
typedef int (*Override)(EventInfo *event);

static int press(Operator *op, EventInfo *event) {
  op->started = 1;
  op->first = op->latest = event->pixel;
  return HOP_OK;
}

static int drag(Operator *op, EventInfo *event) {
  if (op->started) op->latest = event->pixel;
  return HOP_OK;
}

static int release(Operator *op, EventInfo *event) {
  if (op->started) op->latest = event->pixel;
  op->started = 0;
  return HOP_OK;
}

static int nothing(Operator *op, EventInfo *event) {
  return HOP_OK;
}

/* Calls the C# override in the slot when one is connected, else the default. */
static int handle(Operator *op, int slot, Default fallback, EventInfo *event) {
  if (!standin_given(event, "hevent")) return HOP_OK;
  if (slot != NO_SLOT && op->director[slot]) return ((Override)op->director[slot])(event);
  return fallback(op, event);
}

static int move(Operator *op, EventInfo *event) {
  int left = event->flags & LBUTTON, right = event->flags & RBUTTON;
  int slot = left && right ? SLOT_OnLRButtonDownAndMove : left ? SLOT_OnLButtonDownAndMove : right ? SLOT_OnRButtonDownAndMove
           : event->flags & MBUTTON ? SLOT_OnMButtonDownAndMove : SLOT_OnNoButtonDownAndMove;
  return handle(op, slot, drag, event);
}

/* The work of each handler. */
#define WORK_OnLButtonDown press
#define WORK_OnMButtonDown press
#define WORK_OnRButtonDown press
#define WORK_OnMouseMove move
#define WORK_OnLButtonDownAndMove drag
#define WORK_OnMButtonDownAndMove drag
#define WORK_OnRButtonDownAndMove drag
#define WORK_OnLRButtonDownAndMove drag
#define WORK_OnNoButtonDownAndMove drag
#define WORK_OnLButtonUp release
#define WORK_OnMButtonUp release
#define WORK_OnRButtonUp release
#define WORK_OnLButtonDblClk release
#define WORK_OnMButtonDblClk release
#define WORK_OnRButtonDblClk release
#define WORK_OnMouseWheel nothing
#define WORK_OnKeyDown nothing
#define WORK_OnKeyUp nothing
#define WORK_OnTimer nothing
#define WORK_OnTouchesDown nothing
#define WORK_OnTouchesMove nothing
#define WORK_OnTouchesUp nothing

#define WORK(METHOD) [SLOT_##METHOD] = WORK_##METHOD

int standin_mouse_event(void *op, int slot, void *event) {
  static const Default work[] = {
    WORK(OnLButtonDown), WORK(OnMouseMove), WORK(OnLButtonUp), WORK(OnLButtonDblClk), WORK(OnMButtonDown), WORK(OnMButtonUp),
    WORK(OnMButtonDblClk), WORK(OnRButtonDown), WORK(OnRButtonUp), WORK(OnRButtonDblClk), WORK(OnMouseWheel), WORK(OnKeyDown),
    WORK(OnKeyUp), WORK(OnTouchesDown), WORK(OnTouchesMove), WORK(OnTouchesUp)
  };
  return handle(op, slot, work[slot], event);
}

static Operator *new_operator(View *view, const char *name, int do_repeat, int do_capture) {
  Operator *op = calloc(1, sizeof *op);
  op->view = view;
  op->name = name;
  op->do_repeat = do_repeat;
  op->do_capture = do_capture;
  return op;
}

/* A clone is the same kind of operator with the same state, and no C# overrides. */
static Operator *clone(Operator *op) {
  Operator *copy = malloc(sizeof *copy);
  *copy = *op;
  memset(copy->director, 0, sizeof copy->director);
  copy->manager = NULL;
  return copy;
}

static char *name(Operator *op, int slot) {
  if (slot != NO_SLOT && op->director[slot]) return strdup(((char *(*)(void))op->director[slot])());
  return standin_strdup(op->name);
}

#define SLOTS26 SLOTS10(0), SLOTS10(1), void *d20, void *d21, void *d22, void *d23, void *d24, void *d25
#define ARGS26 ARGS10(0), ARGS10(1), d20, d21, d22, d23, d24, d25

static void delete_operator(Operator *op) {
  standin_forget_listener(op);
  free(op);
}

/* What every operator class has: deletion, the upcast and the director slots. */
#define OPERATOR(X) \
  EXPORT void delete_##X(Operator *op) { delete_operator(op); } \
  EXPORT Operator *X##Upcast(Operator *op) { return op; } \
  EXPORT void X##_director_connect(Operator *op, SLOTS26) { CONNECT(op->director, ARGS26); }

/* Construction over a view, with DoRepeat and DoCapture or without them, its name and its clone. */
#define NAMED_OPERATOR(X) \
  EXPORT Operator *new_##X##__SWIG_0(View *view, int do_repeat, int do_capture) { return new_operator(view, #X, do_repeat, do_capture); } \
  EXPORT Operator *new_##X##__SWIG_1(View *view, int do_repeat) { return new_operator(view, #X, do_repeat, 0); } \
  EXPORT Operator *new_##X##__SWIG_2(View *view) { return new_operator(view, #X, 0, 0); } \
  EXPORT char *X##_GetName(Operator *op) { return name(op, SLOT_NAME); } \
  EXPORT char *X##_GetNameSwigExplicit##X(Operator *op) { return name(op, NO_SLOT); } \
  EXPORT Operator *X##_Clone(Operator *op) { return clone(op); } \
  EXPORT Operator *X##_CloneSwigExplicit##X(Operator *op) { return clone(op); }

/* A handler of the class X: the virtual form, and the explicit one that a C# subclass calls. */
#define HANDLERS(X, METHOD) \
  EXPORT int X##_##METHOD(Operator *op, EventInfo *event) { return handle(op, SLOT_##METHOD, WORK_##METHOD, event); } \
  EXPORT int X##_##METHOD##SwigExplicit##X(Operator *op, EventInfo *event) { return handle(op, NO_SLOT, WORK_##METHOD, event); }

OPERATOR(HBaseOperator)
NAMED_OPERATOR(HBaseOperator)
HANDLERS(HBaseOperator, OnLButtonDown)
HANDLERS(HBaseOperator, OnLButtonUp)
HANDLERS(HBaseOperator, OnLButtonDblClk)
HANDLERS(HBaseOperator, OnMButtonDown)
HANDLERS(HBaseOperator, OnMButtonUp)
HANDLERS(HBaseOperator, OnMButtonDblClk)
HANDLERS(HBaseOperator, OnRButtonDown)
HANDLERS(HBaseOperator, OnRButtonUp)
HANDLERS(HBaseOperator, OnRButtonDblClk)
HANDLERS(HBaseOperator, OnMouseMove)
HANDLERS(HBaseOperator, OnLButtonDownAndMove)
HANDLERS(HBaseOperator, OnMButtonDownAndMove)
HANDLERS(HBaseOperator, OnRButtonDownAndMove)
HANDLERS(HBaseOperator, OnLRButtonDownAndMove)
HANDLERS(HBaseOperator, OnNoButtonDownAndMove)
HANDLERS(HBaseOperator, OnMouseWheel)
HANDLERS(HBaseOperator, OnKeyDown)
HANDLERS(HBaseOperator, OnKeyUp)
HANDLERS(HBaseOperator, OnTimer)
HANDLERS(HBaseOperator, OnTouchesDown)
HANDLERS(HBaseOperator, OnTouchesMove)
HANDLERS(HBaseOperator, OnTouchesUp)
EXPORT Operator *HMouseListenerUpcast(Operator *op) { return op; }
GETTER(HBaseOperator_Capture, Operator, int, do_capture)
GETTER(HBaseOperator_Repeat, Operator, int, do_repeat)
SETTER(HBaseOperator_SetOperatorStarted, Operator, int, started)
SETTER(HBaseOperator_SetMapTouchesToMouseEvents, Operator, int, map_touches)

/* The modifier and arrow keys are special. */
EXPORT int HBaseOperator_IsSpecialKey(Operator *op, long long key) {
  return (key >= KEY_SHIFT && key <= KEY_ALT) || (key >= KEY_LEFT && key <= KEY_DOWN) || (key >= KEY_LEFT_SHIFT && key <= KEY_RIGHT_ALT);
}

EXPORT int HBaseOperator_OperatorStarted(Operator *op) {
  if (op->director[SLOT_STARTED]) return ((int (*)(void))op->director[SLOT_STARTED])();
  return op->started;
}

EXPORT int HBaseOperator_OperatorStartedSwigExplicitHBaseOperator(Operator *op) { return op->started; }
EXPORT Point *HBaseOperator_GetFirstPoint(Operator *op) { return standin_new_point(op->first); }
EXPORT Point *HBaseOperator_GetNewPoint(Operator *op) { return standin_new_point(op->latest); }
EXPORT void HBaseOperator_SetFirstPoint(Operator *op, Point *p) { if (standin_given(p, "new_point")) op->first = *p; }
EXPORT void HBaseOperator_SetNewPoint(Operator *op, Point *p) { if (standin_given(p, "new_point")) op->latest = *p; }
SETGET(HBaseOperator_SetView, HBaseOperator_GetView, Operator, View *, view)
FIELD(HBaseOperator, m_pView, Operator, View *, view)
FIELD(HBaseOperator, m_bOpStarted, Operator, int, started)
VALUE_FIELD(HBaseOperator, m_ptFirst, Operator, Point, first)
VALUE_FIELD(HBaseOperator, m_ptNew, Operator, Point, latest)
FIELD(HBaseOperator, m_doRepeat, Operator, int, do_repeat)
FIELD(HBaseOperator, m_doCapture, Operator, int, do_capture)
FIELD(HBaseOperator, m_TempCutGeometryVisibility, Operator, int, temp_cut_geometry_visibility)
FIELD(HBaseOperator, m_TempShadowMode, Operator, int, temp_shadow_mode)
FIELD(HBaseOperator, m_bMapTouchesToMouseEvents, Operator, int, map_touches)

OPERATOR(HOpCameraZoom)
NAMED_OPERATOR(HOpCameraZoom)
HANDLERS(HOpCameraZoom, OnLButtonDown)
HANDLERS(HOpCameraZoom, OnLButtonDownAndMove)
HANDLERS(HOpCameraZoom, OnLButtonUp)
SETGET(HOpCameraZoom_SetLightFollowsCamera, HOpCameraZoom_GetLightFollowsCamera, Operator, int, light_follows_camera)

/* The cuboid operator has two director slots more than the others. */
EXPORT void delete_HOpConstructCuboid(Operator *op) { delete_operator(op); }
EXPORT Operator *HOpConstructCuboidUpcast(Operator *op) { return op; }
EXPORT void HOpConstructCuboid_director_connect(Operator *op, SLOTS26, void *d26, void *d27) {
  CONNECT(op->director, ARGS26, d26, d27);
}
NAMED_OPERATOR(HOpConstructCuboid)
HANDLERS(HOpConstructCuboid, OnLButtonDown)
HANDLERS(HOpConstructCuboid, OnLButtonDownAndMove)
HANDLERS(HOpConstructCuboid, OnNoButtonDownAndMove)
HANDLERS(HOpConstructCuboid, OnLButtonUp)
VALUE_FIELD(HOpConstructCuboid, m_ptEdge, Operator, Point, edge)
FIELD(HOpConstructCuboid, m_ptPointList, Operator, Point *, point_list)
FIELD(HOpConstructCuboid, m_FaceList, Operator, int *, face_list)

/* Geometry that an operator makes goes into its view's model. */
static long long model_segment(Operator *op) {
  return op->view && op->view->model ? op->view->model->model_key : standin_open_segment();
}

/* The square base is a polygon with the corners first and last in the plane of first; the edge is
 * its corner last. The cuboid stands on it, as high as last lies from the edge, and takes its
 * place. Each is the operator's list of points. */
static void create_square(Operator *op, Point *first, Point *last) {
  if (!standin_given(first, "first") || !standin_given(last, "last")) return;
  Point corners[4] = {*first, {last->x, first->y, first->z}, {last->x, last->y, first->z}, {first->x, last->y, first->z}};
  standin_delete(op->square_key);
  Item *square = standin_insert_points(model_segment(op), KIND_POLYGON, 4, corners);
  op->square_key = square->key;
  op->first = *first;
  op->edge = corners[2];
  op->point_list = square->points;
}

static void create_cuboid(Operator *op, Point *last) {
  if (!standin_given(last, "last")) return;
  Point a = op->first, b = op->edge;
  float height = sqrtf((last->x - b.x) * (last->x - b.x) + (last->y - b.y) * (last->y - b.y) + (last->z - b.z) * (last->z - b.z));
  Point min = {fminf(a.x, b.x), fminf(a.y, b.y), a.z}, max = {fmaxf(a.x, b.x), fmaxf(a.y, b.y), a.z + height};
  standin_delete(op->square_key);
  op->square_key = 0;
  Item *cuboid = standin_insert_box(model_segment(op), &max, &min);
  op->point_list = cuboid->points;
  op->face_list = cuboid->face_list;
}

EXPORT void HOpConstructCuboid_CreateSquare(Operator *op, Point *first, Point *last) {
  if (op->director[SLOT_CREATE_SQUARE]) ((void (*)(Point *, Point *))op->director[SLOT_CREATE_SQUARE])(first, last);
  else create_square(op, first, last);
}

EXPORT void HOpConstructCuboid_CreateCuboid(Operator *op, Point *last) {
  if (op->director[SLOT_CREATE_CUBOID]) ((void (*)(Point *))op->director[SLOT_CREATE_CUBOID])(last);
  else create_cuboid(op, last);
}

EXPORT void HOpConstructCuboid_CreateSquareSwigExplicitHOpConstructCuboid(Operator *op, Point *first, Point *last) { create_square(op, first, last); }
EXPORT void HOpConstructCuboid_CreateCuboidSwigExplicitHOpConstructCuboid(Operator *op, Point *last) { create_cuboid(op, last); }

EXPORT void delete_HOpConstructNurbsCurve(Operator *op) { delete_operator(op); }
EXPORT void delete_HOpConstructCircle(Operator *op) { delete_operator(op); }
EXPORT void delete_HOpConstructPolyline(Operator *op) { delete_operator(op); }

OPERATOR(HOpCreateNurbsCurve)
NAMED_OPERATOR(HOpCreateNurbsCurve)
HANDLERS(HOpCreateNurbsCurve, OnLButtonDblClk)
EXPORT Operator *HOpConstructNurbsCurveUpcast(Operator *op) { return op; }

OPERATOR(HOpMarkupAnnotate)
EXPORT Operator *new_HOpMarkupAnnotate__SWIG_0(View *view, int add_to_layer, int do_repeat, int do_capture, int create_new_notes) {
  Operator *op = new_operator(view, "HOpMarkupAnnotate", do_repeat, do_capture);
  op->add_to_layer = add_to_layer;
  op->create_new_notes = create_new_notes;
  return op;
}
EXPORT Operator *new_HOpMarkupAnnotate__SWIG_1(View *view, int add_to_layer, int do_repeat, int do_capture) { return new_HOpMarkupAnnotate__SWIG_0(view, add_to_layer, do_repeat, do_capture, 0); }
EXPORT Operator *new_HOpMarkupAnnotate__SWIG_2(View *view, int add_to_layer, int do_repeat) { return new_HOpMarkupAnnotate__SWIG_0(view, add_to_layer, do_repeat, 0, 0); }
EXPORT Operator *new_HOpMarkupAnnotate__SWIG_3(View *view, int add_to_layer) { return new_HOpMarkupAnnotate__SWIG_0(view, add_to_layer, 0, 0, 0); }
EXPORT Operator *new_HOpMarkupAnnotate__SWIG_4(View *view) { return new_HOpMarkupAnnotate__SWIG_0(view, 0, 0, 0, 0); }
EXPORT char *HOpMarkupAnnotate_GetName(Operator *op) { return name(op, SLOT_NAME); }
EXPORT char *HOpMarkupAnnotate_GetNameSwigExplicitHOpMarkupAnnotate(Operator *op) { return name(op, NO_SLOT); }
EXPORT Operator *HOpMarkupAnnotate_Clone(Operator *op) { return clone(op); }
EXPORT Operator *HOpMarkupAnnotate_CloneSwigExplicitHOpMarkupAnnotate(Operator *op) { return clone(op); }
HANDLERS(HOpMarkupAnnotate, OnLButtonDown)
HANDLERS(HOpMarkupAnnotate, OnLButtonDownAndMove)
HANDLERS(HOpMarkupAnnotate, OnLButtonUp)
HANDLERS(HOpMarkupAnnotate, OnRButtonDown)
HANDLERS(HOpMarkupAnnotate, OnKeyDown)
SETGET(HOpMarkupAnnotate_SetBackgroundType, HOpMarkupAnnotate_GetBackgroundType, Operator, int, background_type)
FIELD(HOpMarkupAnnotate, m_iBackgroundType, Operator, int, background_type)
SETGET(HOpMarkupAnnotate_SetNoteKey, HOpMarkupAnnotate_GetNoteKey, Operator, long long, note_key)
FIELD(HOpMarkupAnnotate, m_pNoteKey, Operator, long long, note_key)
SETGET(HOpMarkupAnnotate_SetAddToLayer, HOpMarkupAnnotate_GetAddToLayer, Operator, int, add_to_layer)
FIELD(HOpMarkupAnnotate, m_bAddToLayer, Operator, int, add_to_layer)
SETGET(HOpMarkupAnnotate_SetCreateNewNotes, HOpMarkupAnnotate_GetCreateNewNotes, Operator, int, create_new_notes)
FIELD(HOpMarkupAnnotate, m_bCreateNewNotes, Operator, int, create_new_notes)
SETGET(HOpMarkupAnnotate_SetHideOverlappedText, HOpMarkupAnnotate_GetHideOverlappedText, Operator, int, hide_overlapped_text)
FIELD(HOpMarkupAnnotate, m_bHideOverlappedText, Operator, int, hide_overlapped_text)
SETGET(HOpMarkupAnnotate_SetTouchedText, HOpMarkupAnnotate_GetTouchedText, Operator, int, touched_text)
FIELD(HOpMarkupAnnotate, m_bTouchedText, Operator, int, touched_text)
EXPORT void HOpMarkupAnnotate_SetAnnotation(Operator *op, void *annotation) { if (standin_given(annotation, "rNote")) op->annotation = annotation; }
GETTER(HOpMarkupAnnotate_GetAnnotation, Operator, void *, annotation)
FIELD(HOpMarkupAnnotate, m_Annotation, Operator, void *, annotation)
EXPORT void HOpMarkupAnnotate_StartOp(Operator *op) { op->started = 1; }

/* True when the operator had started. */
EXPORT int HOpMarkupAnnotate_EndOp(Operator *op) {
  int started = op->started;
  op->started = 0;
  return started;
}

/* There is no network here to send the markup to. */
EXPORT void HOpMarkupAnnotate_TransmitMarkupSegment(Operator *op) {}

OPERATOR(HOpMarkupCircle)
NAMED_OPERATOR(HOpMarkupCircle)
HANDLERS(HOpMarkupCircle, OnLButtonUp)
EXPORT Operator *HOpConstructCircleUpcast(Operator *op) { return op; }

OPERATOR(HOpNavCube)
NAMED_OPERATOR(HOpNavCube)
HANDLERS(HOpNavCube, OnLButtonDown)

OPERATOR(HOpNetwork)
EXPORT Operator *new_HOpNetwork(View *view) { return new_operator(view, "HOpNetwork", 0, 0); }
HANDLERS(HOpNetwork, OnLButtonDown)
HANDLERS(HOpNetwork, OnLButtonDownAndMove)
HANDLERS(HOpNetwork, OnLButtonUp)
HANDLERS(HOpNetwork, OnRButtonDown)
HANDLERS(HOpNetwork, OnRButtonDownAndMove)
HANDLERS(HOpNetwork, OnRButtonUp)
FIELD(HOpNetwork, m_NetworkKey, Operator, long long, network_key)
FIELD(HOpNetwork, m_NodesKey, Operator, long long, nodes_key)
FIELD(HOpNetwork, m_SelectedLineKey, Operator, long long, selected_line_key)
FIELD(HOpNetwork, m_SelectedNodeKey, Operator, long long, selected_node_key)

/* The network: nodes are markers in the nodes segment, lines join two points in the network
 * segment, and both segments are made in the view's model when first needed. A renumbered item
 * takes the operator's next key, counted from 1. */
static long long nodes_segment(Operator *op) {
  if (!standin_item(op->network_key)) op->network_key = standin_insert(model_segment(op), KIND_SEGMENT);
  if (!standin_item(op->nodes_key)) op->nodes_key = standin_insert(op->network_key, KIND_SEGMENT);
  return op->nodes_key;
}

EXPORT long long HOpNetwork_My_KInsert_Node(Operator *op, float x, float y, float z) {
  Point p = {x, y, z};
  return standin_insert_points(nodes_segment(op), KIND_MARKER, 1, &p)->key;
}

EXPORT void HOpNetwork_My_Edit_Node(Operator *op, long long key, float x, float y, float z) {
  Item *node = standin_item(key);
  if (node && node->point_count == 1) node->points[0] = (Point){x, y, z};
}

EXPORT void HOpNetwork_Show_Node_Position(Operator *op, long long key, float *x, float *y, float *z) {
  Item *node = standin_item(key);
  Point p = node && node->point_count ? node->points[0] : (Point){0, 0, 0};
  x[0] = p.x, y[0] = p.y, z[0] = p.z;
}

/* The node that a key belongs to: a node itself, or the node whose segment holds it. */
EXPORT long long HOpNetwork_Get_Node_Key(Operator *op, long long key) {
  for (Item *item = standin_item(key); item && op->nodes_key; item = standin_item(item->owner))
    if (item->owner == op->nodes_key) return item->key;
  return 0;
}

EXPORT void HOpNetwork_My_Line_Common(Operator *op, long long key, float x1, float y1, float z1, float x2, float y2, float z2) {
  Item *line = standin_item(key);
  if (!line || line->point_count != 2) return;
  line->points[0] = (Point){x1, y1, z1};
  line->points[1] = (Point){x2, y2, z2};
}

EXPORT long long HOpNetwork_My_KInsert_Line(Operator *op, float x1, float y1, float z1, float x2, float y2, float z2) {
  Point ends[2] = {{x1, y1, z1}, {x2, y2, z2}};
  nodes_segment(op);
  return standin_insert_points(op->network_key, KIND_LINE, 2, ends)->key;
}

EXPORT void HOpNetwork_My_Edit_Line(Operator *op, long long key, float x1, float y1, float z1, float x2, float y2, float z2) {
  HOpNetwork_My_Line_Common(op, key, x1, y1, z1, x2, y2, z2);
}

EXPORT void HOpNetwork_My_Delete_Line(Operator *op, long long key) { standin_delete(key); }

/* A node opened for editing is the open segment until it is closed. */
EXPORT void HOpNetwork_My_Open_Node(Operator *op, long long key) {
  op->closed_segment = standin_open_segment();
  standin_set_open_segment(key);
}

EXPORT void HOpNetwork_My_Close_Node(Operator *op) { standin_set_open_segment(op->closed_segment); }
EXPORT long long HOpNetwork_GetNextKey(Operator *op) { return ++op->next_key; }

EXPORT long long HOpNetwork_My_Renumber_Key(Operator *op, long long key) {
  GUARD;
  Item *item = standin_item(key);
  if (!item) return key;
  item->key = HOpNetwork_GetNextKey(op);
  for (int i = 0; i < standin_item_count(); i++)
    if (standin_item_at(i)->owner == key) standin_item_at(i)->owner = item->key;
  return item->key;
}

OPERATOR(HOpObjectTranslate)
NAMED_OPERATOR(HOpObjectTranslate)
HANDLERS(HOpObjectTranslate, OnLButtonDown)
HANDLERS(HOpObjectTranslate, OnLButtonDownAndMove)
HANDLERS(HOpObjectTranslate, OnLButtonUp)
HANDLERS(HOpObjectTranslate, OnLButtonDblClk)
VALUE_FIELD(HOpObjectTranslate, m_ptRecent, Operator, Point, recent)
VALUE_FIELD(HOpObjectTranslate, m_ptRecentVP, Operator, Point, recent_vp)
VALUE_FIELD(HOpObjectTranslate, m_ptLast, Operator, Point, last)
FIELD(HOpObjectTranslate, m_bTemporarySelection, Operator, int, temporary_selection)
FIELD(HOpObjectTranslate, m_bInitialMatrix, Operator, int, initial_matrix)

/* Init and Cleanup clear the translation's points and flags. */
static void clear_translation(Operator *op) {
  op->recent = op->recent_vp = op->last = (Point){0, 0, 0};
  op->temporary_selection = op->initial_matrix = 0;
}

EXPORT void HOpObjectTranslate_Init(Operator *op) { clear_translation(op); }
EXPORT void HOpObjectTranslate_Cleanup(Operator *op) { clear_translation(op); }

/* The mouse position moves on: the recent one becomes the last. */
EXPORT int HOpObjectTranslate_UpdateMousePos(Operator *op, EventInfo *event) {
  if (!standin_given(event, "hevent")) return HOP_OK;
  op->last = op->recent;
  op->recent = event->world;
  op->recent_vp = event->viewpoint;
  return HOP_OK;
}

/* The matrix that translates from the recent position to the event's, for row vectors. */
EXPORT int HOpObjectTranslate_GetMatrix(Operator *op, EventInfo *event, int key_count, long long *keys, float *matrix) {
  if (!standin_given(event, "hevent")) return 0;
  float m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, event->world.x - op->recent.x, event->world.y - op->recent.y, event->world.z - op->recent.z, 1};
  memcpy(matrix, m, sizeof m);
  return 1;
}

OPERATOR(HOpSelectPolygon)
NAMED_OPERATOR(HOpSelectPolygon)
HANDLERS(HOpSelectPolygon, OnLButtonDown)
HANDLERS(HOpSelectPolygon, OnLButtonDblClk)
EXPORT Operator *HOpConstructPolylineUpcast(Operator *op) { return op; }
