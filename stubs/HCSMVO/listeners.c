/* Stand-in for the native HCSMVO library (see standin.h): event listeners, and the managers that
 * fan an event out to their listeners by priority, highest first. An event sent to a
 * listener that is no manager goes to its own C# override, if it has one. HMouseListener's events
 * reach each operator's mouse handler, its C# override or the stock operator's own. */
#include "standin.h"

enum { UPDATE_LISTENER = 1, ANIMATION_LISTENER = 3, SENSOR_LISTENER = 4, OBJECT_MANIPULATION_LISTENER = 6 };

typedef struct Listener {
  Manager *manager;
  int requested_priority;
  void *director[6];
} Listener;

typedef struct Entry {
  Listener *listener;
  int priority;
} Entry;

struct Manager {
  List entries;
  int query;
};

static List managers;

static Listener *new_listener(void) {
  return calloc(1, sizeof(Listener));
}

void standin_forget_listener(void *listener) {
  GUARD;
  for (int i = 0; i < managers.count; i++) {
    Manager *manager = managers.items[i];
    for (int j = manager->entries.count - 1; j >= 0; j--) {
      Entry *entry = manager->entries.items[j];
      if (entry->listener == listener) {
        free(entry);
        list_remove_at(&manager->entries, j);
      }
    }
  }
}

static void delete_listener(Listener *listener) {
  standin_forget_listener(listener);
  free(listener);
}

static Manager *new_manager(void) {
  GUARD;
  Manager *manager = calloc(1, sizeof(Manager));
  list_add(&managers, manager);
  return manager;
}

static void reset(Manager *manager) {
  GUARD;
  for (int i = 0; i < manager->entries.count; i++) free(manager->entries.items[i]);
  list_clear(&manager->entries);
  manager->query = 0;
}

EXPORT Manager *new_HEventListenerManager(void) { return new_manager(); }
EXPORT void HEventListenerManager_Reset(Manager *manager) { reset(manager); }

EXPORT void delete_HEventListenerManager(Manager *manager) {
  GUARD;
  reset(manager);
  free(manager->entries.items);
  list_remove(&managers, manager);
  free(manager);
}

EXPORT void HEventListener_ConvertToManager(Listener *listener) {
  GUARD;
  if (!listener->manager) listener->manager = new_manager();
}

/* A listener manager is a new listener converted to a manager; a C# override makes its own. */
static Listener *create_listener_manager(Listener *listener, int slot) {
  if (slot >= 0 && listener->director[slot]) return ((Listener *(*)(void))listener->director[slot])();
  Listener *manager = new_listener();
  HEventListener_ConvertToManager(manager);
  return manager;
}

EXPORT Listener *new_HEventListener(void) { return new_listener(); }
EXPORT void delete_HEventListener(Listener *listener) { delete_listener(listener); }
EXPORT void HEventListener_director_connect(Listener *listener, void *d0) { CONNECT(listener->director, d0); }
EXPORT Listener *HEventListener_CreateListenerManager(Listener *listener) { return create_listener_manager(listener, 0); }
EXPORT Listener *HEventListener_CreateListenerManagerSwigExplicitHEventListener(Listener *listener) { return create_listener_manager(listener, -1); }
SETGET(HEventListener_SetRequestedPriority, HEventListener_GetRequestedPriority, Listener, int, requested_priority)
FIELD(HEventListener, m_RequestedPriority, Listener, int, requested_priority)
GETTER(HEventListener_GetEventListenerManager, Listener, Manager *, manager)
FIELD(HEventListener, m_pEventListenerManager, Listener, Manager *, manager)

/* An item of a manager's list: a listener and its priority. */
EXPORT Entry *new_HEventListenerItem(void) { return calloc(1, sizeof(Entry)); }
EXPORT void delete_HEventListenerItem(Entry *entry) { free(entry); }
FIELD(HEventListenerItem, m_pEventListener, Entry, Listener *, listener)
FIELD(HEventListenerItem, m_Priority, Entry, int, priority)

EXPORT void HEventListenerManager_AddEventListener(Manager *manager, Listener *listener, int priority) {
  GUARD;
  Entry *entry = malloc(sizeof *entry);
  entry->listener = listener;
  entry->priority = priority;
  int i = 0;
  while (i < manager->entries.count && ((Entry *)manager->entries.items[i])->priority >= priority) i++;
  list_insert(&manager->entries, i, entry);
}

EXPORT int HEventListenerManager_RemoveEventListener(Manager *manager, Listener *listener) {
  GUARD;
  for (int i = 0; i < manager->entries.count; i++) {
    Entry *entry = manager->entries.items[i];
    if (entry->listener == listener) {
      free(entry);
      list_remove_at(&manager->entries, i);
      return 1;
    }
  }
  return 0;
}

EXPORT void HEventListenerManager_StartQuery(Manager *manager) {
  manager->query = 0;
}

EXPORT Listener *HEventListenerManager_GetEventListener(Manager *manager) {
  GUARD;
  if (manager->query >= manager->entries.count) return NULL;
  return ((Entry *)manager->entries.items[manager->query++])->listener;
}

/* A manager hands the event to each of its listeners; a listener with a C# override in the slot
 * gets the call, one without has nothing to do. A listener that is no manager calls its own
 * override when own is set (the virtual form), and does nothing else. */
#define FAN_OUT(listener, own, slot, type, ...) do { \
    GUARD; \
    if (!(listener)->manager) return (own) && (listener)->director[slot] ? ((type)(listener)->director[slot])(__VA_ARGS__) : 0; \
    List *entries_ = &(listener)->manager->entries; \
    for (int i_ = 0; i_ < entries_->count; i_++) { \
      Listener *each_ = ((Entry *)entries_->items[i_])->listener; \
      if (each_->director[slot]) ((type)each_->director[slot])(__VA_ARGS__); \
    } \
    return 0; \
  } while (0)

#define LISTENER(X, TYPE) \
  EXPORT Listener *new_##X(void) { return new_listener(); } \
  EXPORT void delete_##X(Listener *listener) { delete_listener(listener); } \
  EXPORT Listener *X##Upcast(Listener *listener) { return listener; } \
  EXPORT int X##_GetEventType(void) { return TYPE; } \
  EXPORT Listener *X##_CreateListenerManager(Listener *listener) { return create_listener_manager(listener, 0); } \
  EXPORT Listener *X##_CreateListenerManagerSwigExplicit##X(Listener *listener) { return create_listener_manager(listener, -1); }

/* An event of the class X in the director slot: its virtual form and the explicit twin that a C#
 * subclass calls, which fan it out alike. */
#define EVENT(X, METHOD, SLOT, TYPE, PARAMETERS, ...) \
  EXPORT int X##_##METHOD PARAMETERS { FAN_OUT(listener, 1, SLOT, TYPE, __VA_ARGS__); } \
  EXPORT int X##_##METHOD##SwigExplicit##X PARAMETERS { FAN_OUT(listener, 0, SLOT, TYPE, __VA_ARGS__); }

LISTENER(HUpdateListener, UPDATE_LISTENER)
LISTENER(HObjectManipulationListener, OBJECT_MANIPULATION_LISTENER)
LISTENER(HSensorListener, SENSOR_LISTENER)
LISTENER(HAnimationListener, ANIMATION_LISTENER)

EXPORT void HUpdateListener_director_connect(Listener *listener, void *d0, void *d1, void *d2, void *d3, void *d4) {
  CONNECT(listener->director, d0, d1, d2, d3, d4);
}

EXPORT void HObjectManipulationListener_director_connect(Listener *listener, void *d0, void *d1, void *d2, void *d3, void *d4) {
  CONNECT(listener->director, d0, d1, d2, d3, d4);
}

EXPORT void HSensorListener_director_connect(Listener *listener, void *d0, void *d1, void *d2) {
  CONNECT(listener->director, d0, d1, d2);
}

EXPORT void HAnimationListener_director_connect(Listener *listener, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5) {
  CONNECT(listener->director, d0, d1, d2, d3, d4, d5);
}

typedef int (*ViewEvent)(View *view);
typedef int (*PointEvent)(View *view, long long key, Point *p);
typedef int (*ObjectEvent)(void *object);

EVENT(HUpdateListener, CameraChangedEvent, 1, ViewEvent, (Listener *listener, View *view), view)
EVENT(HUpdateListener, UpdateEvent, 2, int (*)(int, int), (Listener *listener, int antialias, int force_update), antialias, force_update)
EVENT(HUpdateListener, ViewDestroyedEvent, 3, ViewEvent, (Listener *listener, View *view), view)
EVENT(HUpdateListener, SmoothTransitionFinishedEvent, 4, ViewEvent, (Listener *listener, View *view), view)

EVENT(HObjectManipulationListener, SetupHandlesEvent, 1, int (*)(View *, long long, int), (Listener *listener, View *view, long long key, int complex), view, key, complex)
EVENT(HObjectManipulationListener, ObjectBeforeMoveEvent, 2, PointEvent, (Listener *listener, View *view, long long key, Point *p), view, key, p)
EVENT(HObjectManipulationListener, ObjectMovedEvent, 3, PointEvent, (Listener *listener, View *view, long long key, Point *p), view, key, p)

static int object_scaled(Listener *listener, int own, View *view, long long key, Point *p) {
  if (!standin_given(p, "p")) return 0;
  FAN_OUT(listener, own, 4, PointEvent, view, key, p);
}

EXPORT int HObjectManipulationListener_ObjectScaledEvent(Listener *listener, View *view, long long key, Point *p) {
  return object_scaled(listener, 1, view, key, p);
}

EXPORT int HObjectManipulationListener_ObjectScaledEventSwigExplicitHObjectManipulationListener(Listener *listener, View *view, long long key, Point *p) {
  return object_scaled(listener, 0, view, key, p);
}

EVENT(HSensorListener, SensorActivatedEvent, 1, ObjectEvent, (Listener *listener, void *sensor), sensor)
EVENT(HSensorListener, SensorActionEvent, 2, int (*)(const char *), (Listener *listener, const char *action), action)

EVENT(HAnimationListener, AnimationFinishedEvent, 1, ObjectEvent, (Listener *listener, void *animation), animation)
EVENT(HAnimationListener, KeyframeEditorExistsQuery, 2, int (*)(int *), (Listener *listener, int *exists), exists)
EVENT(HAnimationListener, KeyframeAddedEvent, 3, int (*)(void), (Listener *listener))
EVENT(HAnimationListener, ObjectCollisionEvent, 4, ObjectEvent, (Listener *listener, void *target), target)
EVENT(HAnimationListener, ObjectNoCollisionEvent, 5, ObjectEvent, (Listener *listener, void *target), target)

/* HMouseListener's events: an operator's handler, or those of a manager's listeners. */
static int mouse_event(Listener *listener, int slot, void *event) {
  if (!standin_given(event, "hevent")) return 0;
  GUARD;
  if (!listener->manager) return standin_mouse_event(listener, slot, event);
  List *entries = &listener->manager->entries;
  for (int i = 0; i < entries->count; i++) standin_mouse_event(((Entry *)entries->items[i])->listener, slot, event);
  return 0;
}

#define MOUSE_EVENT(METHOD) EXPORT int HMouseListener_##METHOD(Listener *listener, void *event) { return mouse_event(listener, SLOT_##METHOD, event); }

EXPORT void delete_HMouseListener(Listener *listener) { delete_listener(listener); }
MOUSE_EVENT(OnLButtonDown)
MOUSE_EVENT(OnMouseMove)
MOUSE_EVENT(OnLButtonUp)
MOUSE_EVENT(OnLButtonDblClk)
MOUSE_EVENT(OnMButtonDown)
MOUSE_EVENT(OnMButtonUp)
MOUSE_EVENT(OnMButtonDblClk)
MOUSE_EVENT(OnRButtonDown)
MOUSE_EVENT(OnRButtonUp)
MOUSE_EVENT(OnRButtonDblClk)
MOUSE_EVENT(OnMouseWheel)
MOUSE_EVENT(OnKeyDown)
MOUSE_EVENT(OnKeyUp)
MOUSE_EVENT(OnTouchesDown)
MOUSE_EVENT(OnTouchesMove)
MOUSE_EVENT(OnTouchesUp)
