/* Stand-in for the native HCSMVO library (see standin.h): event information, the base operator
 * and the built-in operators (jobs 3 and 4). Every operator shares the base operator's handling:
 * a button press starts it and records the first point, a move records the new point, a release
 * ends it. A move is dispatched by the buttons held, to the C# override when one is connected. */
#include "standin.h"

enum { LBUTTON = 1, RBUTTON = 2, SHIFT = 4, CONTROL = 8, MBUTTON = 16 };
enum { HOP_OK = 0 };
enum { SLOT_CLONE = 17, SLOT_STARTED = 18, SLOT_NAME = 19, SLOT_L_MOVE = 20, SLOT_M_MOVE, SLOT_R_MOVE, SLOT_LR_MOVE, SLOT_NO_MOVE };
enum { NO_SLOT = -1 };

typedef struct EventInfo {
  View *view;
  int type;
  Point pixel;
  unsigned flags, character, repeat_count, timer_id;
  int wheel_delta;
} EventInfo;

typedef struct Operator {
  void *director[28];
  const char *name;
  View *view;
  int started;
  Point first, latest;
  int light_follows_camera;
  int background_type;
  long long note_key;
  long long network_key, nodes_key;
  Point recent;
  int temporary_selection;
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

EXPORT Point *HEventInfo_GetMousePixelPos(EventInfo *event) { return &event->pixel; }
EXPORT int HEventInfo_GetEventType(EventInfo *event) { return event->type; }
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

/* Calls the C# override in the slot when one is connected, else the default. */
static int handle(Operator *op, int slot, Default fallback, EventInfo *event) {
  if (!standin_given(event, "hevent")) return HOP_OK;
  if (slot != NO_SLOT && op->director[slot]) return ((Override)op->director[slot])(event);
  return fallback(op, event);
}

static int move(Operator *op, EventInfo *event) {
  int left = event->flags & LBUTTON, right = event->flags & RBUTTON;
  int slot = left && right ? SLOT_LR_MOVE : left ? SLOT_L_MOVE : right ? SLOT_R_MOVE : event->flags & MBUTTON ? SLOT_M_MOVE : SLOT_NO_MOVE;
  return handle(op, slot, drag, event);
}

static Operator *new_operator(View *view, const char *name) {
  Operator *op = calloc(1, sizeof *op);
  op->view = view;
  op->name = name;
  return op;
}

/* A clone is the same kind of operator with the same state, and no C# overrides. */
static Operator *clone(Operator *op) {
  Operator *copy = malloc(sizeof *copy);
  *copy = *op;
  memset(copy->director, 0, sizeof copy->director);
  return copy;
}

static char *name(Operator *op, int slot) {
  if (slot != NO_SLOT && op->director[slot]) return strdup(((char *(*)(void))op->director[slot])());
  return standin_strdup(op->name);
}

#define SLOTS26 SLOTS10(0), SLOTS10(1), void *d20, void *d21, void *d22, void *d23, void *d24, void *d25
#define ARGS26 ARGS10(0), ARGS10(1), d20, d21, d22, d23, d24, d25

/* What every operator class has: construction over a view, deletion, the upcast, the director
 * slots, its name and its clone. */
#define OPERATOR(X, NEW) \
  EXPORT Operator *NEW(View *view) { return new_operator(view, #X); } \
  EXPORT void delete_##X(Operator *op) { free(op); } \
  EXPORT Operator *X##Upcast(Operator *op) { return op; } \
  EXPORT char *X##_GetName(Operator *op) { return name(op, SLOT_NAME); } \
  EXPORT Operator *X##_Clone(Operator *op) { return clone(op); }

#define CONNECT26(X) \
  EXPORT void X##_director_connect(Operator *op, SLOTS26) { CONNECT(op->director, ARGS26); }

/* A handler of the class X: the virtual form, and the explicit one that a C# subclass calls. */
#define HANDLER(X, METHOD, SLOT, FALLBACK) \
  EXPORT int X##_##METHOD(Operator *op, EventInfo *event) { return handle(op, SLOT, FALLBACK, event); }
#define EXPLICIT_HANDLER(X, METHOD, FALLBACK) \
  EXPORT int X##_##METHOD##SwigExplicit##X(Operator *op, EventInfo *event) { return handle(op, NO_SLOT, FALLBACK, event); }

OPERATOR(HBaseOperator, new_HBaseOperator__SWIG_2)
CONNECT26(HBaseOperator)
EXPLICIT_HANDLER(HBaseOperator, OnLButtonDown, press)
EXPLICIT_HANDLER(HBaseOperator, OnLButtonUp, release)
EXPLICIT_HANDLER(HBaseOperator, OnMouseMove, move)
EXPLICIT_HANDLER(HBaseOperator, OnLButtonDownAndMove, drag)
EXPORT char *HBaseOperator_GetNameSwigExplicitHBaseOperator(Operator *op) { return name(op, NO_SLOT); }
EXPORT Operator *HBaseOperator_CloneSwigExplicitHBaseOperator(Operator *op) { return clone(op); }
EXPORT Operator *HMouseListenerUpcast(Operator *op) { return op; }
EXPORT int HBaseOperator_OperatorStartedSwigExplicitHBaseOperator(Operator *op) { return op->started; }
EXPORT Point *HBaseOperator_GetFirstPoint(Operator *op) { return standin_new_point(op->first); }
EXPORT Point *HBaseOperator_GetNewPoint(Operator *op) { return standin_new_point(op->latest); }
EXPORT View *HBaseOperator_GetView(Operator *op) { return op->view; }

OPERATOR(HOpCameraZoom, new_HOpCameraZoom__SWIG_2)
CONNECT26(HOpCameraZoom)
HANDLER(HOpCameraZoom, OnLButtonDown, 1, press)
HANDLER(HOpCameraZoom, OnLButtonUp, 3, release)
EXPLICIT_HANDLER(HOpCameraZoom, OnLButtonDown, press)
EXPORT void HOpCameraZoom_SetLightFollowsCamera(Operator *op, int follow) { op->light_follows_camera = follow; }
EXPORT int HOpCameraZoom_GetLightFollowsCamera(Operator *op) { return op->light_follows_camera; }

OPERATOR(HOpConstructCuboid, new_HOpConstructCuboid__SWIG_2)
EXPORT void HOpConstructCuboid_director_connect(Operator *op, SLOTS26, void *d26, void *d27) {
  CONNECT(op->director, ARGS26, d26, d27);
}
HANDLER(HOpConstructCuboid, OnLButtonDown, 1, press)
HANDLER(HOpConstructCuboid, OnLButtonUp, 3, release)

OPERATOR(HOpCreateNurbsCurve, new_HOpCreateNurbsCurve__SWIG_2)
CONNECT26(HOpCreateNurbsCurve)
EXPORT Operator *HOpConstructNurbsCurveUpcast(Operator *op) { return op; }

OPERATOR(HOpMarkupAnnotate, new_HOpMarkupAnnotate__SWIG_4)
CONNECT26(HOpMarkupAnnotate)
HANDLER(HOpMarkupAnnotate, OnLButtonDown, 1, press)
HANDLER(HOpMarkupAnnotate, OnLButtonUp, 3, release)
EXPORT void HOpMarkupAnnotate_SetBackgroundType(Operator *op, int type) { op->background_type = type; }
EXPORT int HOpMarkupAnnotate_m_iBackgroundType_get(Operator *op) { return op->background_type; }
EXPORT void HOpMarkupAnnotate_SetNoteKey(Operator *op, long long key) { op->note_key = key; }
EXPORT long long HOpMarkupAnnotate_GetNoteKey(Operator *op) { return op->note_key; }

OPERATOR(HOpMarkupCircle, new_HOpMarkupCircle__SWIG_2)
CONNECT26(HOpMarkupCircle)
HANDLER(HOpMarkupCircle, OnLButtonUp, 3, release)
EXPORT Operator *HOpConstructCircleUpcast(Operator *op) { return op; }

OPERATOR(HOpNavCube, new_HOpNavCube__SWIG_2)
CONNECT26(HOpNavCube)
HANDLER(HOpNavCube, OnLButtonDown, 1, press)

OPERATOR(HOpNetwork, new_HOpNetwork)
CONNECT26(HOpNetwork)
HANDLER(HOpNetwork, OnLButtonDown, 1, press)
HANDLER(HOpNetwork, OnLButtonUp, 3, release)
EXPORT void HOpNetwork_m_NetworkKey_set(Operator *op, long long key) { op->network_key = key; }
EXPORT long long HOpNetwork_m_NetworkKey_get(Operator *op) { return op->network_key; }
EXPORT void HOpNetwork_m_NodesKey_set(Operator *op, long long key) { op->nodes_key = key; }
EXPORT long long HOpNetwork_m_NodesKey_get(Operator *op) { return op->nodes_key; }

OPERATOR(HOpObjectTranslate, new_HOpObjectTranslate__SWIG_2)
CONNECT26(HOpObjectTranslate)
HANDLER(HOpObjectTranslate, OnLButtonDown, 1, press)
HANDLER(HOpObjectTranslate, OnLButtonUp, 3, release)
EXPORT void HOpObjectTranslate_m_ptRecent_set(Operator *op, Point *p) { op->recent = *p; }
EXPORT Point *HOpObjectTranslate_m_ptRecent_get(Operator *op) { return &op->recent; }
EXPORT void HOpObjectTranslate_m_bTemporarySelection_set(Operator *op, int value) { op->temporary_selection = value; }
EXPORT int HOpObjectTranslate_m_bTemporarySelection_get(Operator *op) { return op->temporary_selection; }

OPERATOR(HOpSelectPolygon, new_HOpSelectPolygon__SWIG_2)
CONNECT26(HOpSelectPolygon)
HANDLER(HOpSelectPolygon, OnLButtonDown, 1, press)
EXPORT Operator *HOpConstructPolylineUpcast(Operator *op) { return op; }
