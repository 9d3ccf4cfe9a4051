/* Stand-in for the native HCSMVO library (see standin.h): event listeners, and the managers that
 * fan an event out to their listeners by priority, highest first (job 5). */
#include "standin.h"

enum { UPDATE_LISTENER = 1, ANIMATION_LISTENER = 3, SENSOR_LISTENER = 4, OBJECT_MANIPULATION_LISTENER = 6 };

typedef struct Manager Manager;

typedef struct Listener {
  void *director[6];
  int requested_priority;
  Manager *manager;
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

static void delete_listener(Listener *listener) {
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
  free(listener);
}

EXPORT void HEventListener_ConvertToManager(Listener *listener) {
  GUARD;
  if (listener->manager) return;
  listener->manager = calloc(1, sizeof(Manager));
  list_add(&managers, listener->manager);
}

EXPORT Manager *HEventListener_GetEventListenerManager(Listener *listener) { return listener->manager; }
EXPORT void HEventListener_SetRequestedPriority(Listener *listener, int priority) { listener->requested_priority = priority; }
EXPORT int HEventListener_GetRequestedPriority(Listener *listener) { return listener->requested_priority; }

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
 * gets the call, one without has nothing to do. */
#define FAN_OUT(listener, slot, type, ...) do { \
    GUARD; \
    if (!(listener)->manager) return 0; \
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
  EXPORT int X##_GetEventType(void) { return TYPE; }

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

EXPORT int HUpdateListener_UpdateEvent(Listener *listener, int antialias, int force_update) {
  FAN_OUT(listener, 2, int (*)(int, int), antialias, force_update);
}

EXPORT int HUpdateListener_CameraChangedEvent(Listener *listener, View *view) {
  FAN_OUT(listener, 1, int (*)(View *), view);
}

EXPORT int HObjectManipulationListener_ObjectMovedEvent(Listener *listener, View *view, long long key, Point *p) {
  FAN_OUT(listener, 3, int (*)(View *, long long, Point *), view, key, p);
}

EXPORT int HSensorListener_SensorActionEvent(Listener *listener, const char *action) {
  FAN_OUT(listener, 2, int (*)(const char *), action);
}

EXPORT int HAnimationListener_KeyframeAddedEvent(Listener *listener) {
  FAN_OUT(listener, 3, int (*)(void));
}
