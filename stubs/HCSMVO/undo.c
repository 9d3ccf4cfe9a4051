/* Stand-in for the native HCSMVO library (see standin.h): the undo manager, a plain list of undo
 * items with the position of the next one to undo, and its item kinds. The camera and
 * matrix items undo and redo by swapping what they keep with what the view and the segments
 * hold, so an undo hands back the old state and a redo the new one. */
#include "standin.h"

enum { SLOT_UNDO = 0, SLOT_REDO = 2, SLOT_NAME = 4 };

typedef struct UndoItem UndoItem;
struct UndoItem {
  void *director[5];
  const char *name;
  int count;
  long long *keys;
  float *matrices;
  Camera camera;
  View *view;
  void (*swap)(UndoItem *item);
};

typedef struct UndoManager {
  List items;
  int done;
  int iteration;
} UndoManager;

static UndoItem *new_item(const char *name) {
  UndoItem *item = calloc(1, sizeof *item);
  item->name = name;
  return item;
}

static void delete_item(UndoItem *item) {
  free(item->camera.projection);
  free(item->keys);
  free(item->matrices);
  free(item);
}

EXPORT UndoItem *new_HUndoItem(void) { return new_item("HUndoItem"); }
EXPORT void delete_HUndoItem(UndoItem *item) { delete_item(item); }

EXPORT void HUndoItem_director_connect(UndoItem *item, void *d0, void *d1, void *d2, void *d3, void *d4) {
  CONNECT(item->director, d0, d1, d2, d3, d4);
}

EXPORT char *HUndoItem_GetName(UndoItem *item) {
  if (item->director[SLOT_NAME]) return strdup(((char *(*)(void))item->director[SLOT_NAME])());
  return standin_strdup(item->name);
}

EXPORT char *HUndoItem_GetNameSwigExplicitHUndoItem(UndoItem *item) { return standin_strdup(item->name); }

/* Undo and Redo reach the item's C# override, of the form with setuponly or of the one without;
 * else the item's own swap, if it has one. */
static void call_item(UndoItem *item, int slot, int setuponly) {
  if (item->director[slot]) ((void (*)(int))item->director[slot])(setuponly);
  else if (item->director[slot + 1]) ((void (*)(void))item->director[slot + 1])();
  else if (item->swap) item->swap(item);
}

EXPORT void HUndoItem_Undo__SWIG_0(UndoItem *item, int setuponly) { call_item(item, SLOT_UNDO, setuponly); }
EXPORT void HUndoItem_Undo__SWIG_1(UndoItem *item) { call_item(item, SLOT_UNDO, 0); }
EXPORT void HUndoItem_Redo__SWIG_0(UndoItem *item, int setuponly) { call_item(item, SLOT_REDO, setuponly); }
EXPORT void HUndoItem_Redo__SWIG_1(UndoItem *item) { call_item(item, SLOT_REDO, 0); }
EXPORT void HUndoItem_UndoSwigExplicitHUndoItem__SWIG_0(UndoItem *item, int setuponly) {}
EXPORT void HUndoItem_UndoSwigExplicitHUndoItem__SWIG_1(UndoItem *item) {}
EXPORT void HUndoItem_RedoSwigExplicitHUndoItem__SWIG_0(UndoItem *item, int setuponly) {}
EXPORT void HUndoItem_RedoSwigExplicitHUndoItem__SWIG_1(UndoItem *item) {}

EXPORT UndoManager *new_HUndoManager(void) { return calloc(1, sizeof(UndoManager)); }

static void flush(UndoManager *manager) {
  for (int i = 0; i < manager->items.count; i++) delete_item(manager->items.items[i]);
  list_clear(&manager->items);
  manager->done = 0;
}

EXPORT void delete_HUndoManager(UndoManager *manager) {
  flush(manager);
  free(manager->items.items);
  free(manager);
}

EXPORT void HUndoManager_Flush(UndoManager *manager) { flush(manager); }
EXPORT void HUndoManager_Reset(UndoManager *manager, View *view) { flush(manager); }

/* A new item drops the items that were undone, then becomes the next one to undo. */
EXPORT void HUndoManager_AddUndoItemInternal(UndoManager *manager, UndoItem *item) {
  while (manager->items.count > manager->done) {
    delete_item(manager->items.items[manager->items.count - 1]);
    list_remove_at(&manager->items, manager->items.count - 1);
  }
  list_add(&manager->items, item);
  manager->done = manager->items.count;
}

/* The steps done; with test_only, the steps that could be done, doing none. */
static int undo(UndoManager *manager, int steps, int test_only, int setuponly) {
  int done = 0;
  for (int next = manager->done - 1; done < steps && next >= 0; done++, next--) {
    if (test_only) continue;
    manager->done = next;
    call_item(manager->items.items[next], SLOT_UNDO, setuponly);
  }
  return done;
}

static int redo(UndoManager *manager, int steps, int test_only, int setuponly) {
  int done = 0;
  for (int next = manager->done; done < steps && next < manager->items.count; done++, next++) {
    if (test_only) continue;
    manager->done = next + 1;
    call_item(manager->items.items[next], SLOT_REDO, setuponly);
  }
  return done;
}

EXPORT int HUndoManager_Undo__SWIG_0(UndoManager *manager, int steps, int test_only, int setuponly) { return undo(manager, steps, test_only, setuponly); }
EXPORT int HUndoManager_Undo__SWIG_1(UndoManager *manager, int steps, int test_only) { return undo(manager, steps, test_only, 0); }
EXPORT int HUndoManager_Undo__SWIG_2(UndoManager *manager, int steps) { return undo(manager, steps, 0, 0); }
EXPORT int HUndoManager_Undo__SWIG_3(UndoManager *manager) { return undo(manager, 1, 0, 0); }
EXPORT int HUndoManager_Redo__SWIG_0(UndoManager *manager, int steps, int test_only, int setuponly) { return redo(manager, steps, test_only, setuponly); }
EXPORT int HUndoManager_Redo__SWIG_1(UndoManager *manager, int steps, int test_only) { return redo(manager, steps, test_only, 0); }
EXPORT int HUndoManager_Redo__SWIG_2(UndoManager *manager, int steps) { return redo(manager, steps, 0, 0); }
EXPORT int HUndoManager_Redo__SWIG_3(UndoManager *manager) { return redo(manager, 1, 0, 0); }

EXPORT UndoItem *HUndoManager_Peek(UndoManager *manager) {
  return manager->done > 0 ? manager->items.items[manager->done - 1] : NULL;
}

/* The iteration walks the items that can be undone, newest first. */
EXPORT void HUndoManager_BeginUndoItemIteration(UndoManager *manager) { manager->iteration = manager->done; }
EXPORT void HUndoManager_EndUndoItemIteration(UndoManager *manager) { manager->iteration = 0; }

EXPORT UndoItem *HUndoManager_GetNextUndoItem(UndoManager *manager) {
  return manager->iteration > 0 ? manager->items.items[--manager->iteration] : NULL;
}

/* Each item kind's Undo and Redo, both of which swap. */
#define SWAPPING_ITEM(X) \
  EXPORT void X##_Undo__SWIG_0(UndoItem *item, int setuponly) { item->swap(item); } \
  EXPORT void X##_Undo__SWIG_1(UndoItem *item) { item->swap(item); } \
  EXPORT void X##_Redo__SWIG_0(UndoItem *item, int setuponly) { item->swap(item); } \
  EXPORT void X##_Redo__SWIG_1(UndoItem *item) { item->swap(item); }

/* The matrix item keeps the keys and their 4x4 matrices it was given. */
static void swap_matrices(UndoItem *item) {
  for (int i = 0; i < item->count; i++) {
    float current[16];
    standin_get_matrix(item->keys[i], current);
    standin_set_matrix(item->keys[i], item->matrices + 16 * i);
    memcpy(item->matrices + 16 * i, current, sizeof current);
  }
}

EXPORT UndoItem *new_HUndoItemMatrix(View *view, int count, long long *keys, float *matrices) {
  UndoItem *item = new_item("HUndoItemMatrix");
  item->swap = swap_matrices;
  item->count = count;
  item->keys = malloc(count * sizeof *keys);
  memcpy(item->keys, keys, count * sizeof *keys);
  item->matrices = malloc(16 * count * sizeof *matrices);
  memcpy(item->matrices, matrices, 16 * count * sizeof *matrices);
  return item;
}

EXPORT void delete_HUndoItemMatrix(UndoItem *item) { delete_item(item); }
EXPORT UndoItem *HUndoItemMatrixUpcast(UndoItem *item) { return item; }
EXPORT int HUndoItemMatrix_GetCount(UndoItem *item) { return item->count; }
EXPORT void HUndoItemMatrix_GetKey(UndoItem *item, long long *keys) { memcpy(keys, item->keys, item->count * sizeof *keys); }
EXPORT void HUndoItemMatrix_GetMatrix(UndoItem *item, float *matrices) { memcpy(matrices, item->matrices, 16 * item->count * sizeof *matrices); }
EXPORT char *HUndoItemMatrix_GetName(UndoItem *item) { return standin_strdup(item->name); }
SWAPPING_ITEM(HUndoItemMatrix)

/* The camera item keeps the view's camera as it was when the item was made. */
static void swap_camera(UndoItem *item) {
  Camera *view = standin_camera(item->view->scene_key), current = *view;
  *view = item->camera;
  item->camera = current;
}

EXPORT UndoItem *new_HUndoItemCamera(View *view) {
  UndoItem *item = new_item("HUndoItemCamera");
  item->view = view;
  standin_copy_camera(&item->camera, standin_camera(view->scene_key));
  item->swap = swap_camera;
  return item;
}

EXPORT void delete_HUndoItemCamera(UndoItem *item) { delete_item(item); }
EXPORT UndoItem *HUndoItemCameraUpcast(UndoItem *item) { return item; }
EXPORT Camera *HUndoItemCamera_GetCamera(UndoItem *item) { return &item->camera; }
EXPORT char *HUndoItemCamera_GetName(UndoItem *item) { return standin_strdup(item->name); }
SWAPPING_ITEM(HUndoItemCamera)
