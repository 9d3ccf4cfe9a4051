/* Stand-in for the native HCSMVO library (see standin.h): the selection set, a plain list of
 * selection items, and its highlight settings (job 6). */
#include "standin.h"

enum { SLOT_DESELECT = 15 };

typedef struct SelectionItem {
  const char *name;
  long long key;
  int face_count;
  int *faces;
} SelectionItem;

typedef struct Selection {
  void *director[95];
  View *view;
  List items;
  int level, highlight_mode;
  float edge_weight, marker_size;
  Pixel face_color;
} Selection;

EXPORT Selection *new_HSelectionSet__SWIG_1(View *view) {
  Selection *selection = calloc(1, sizeof *selection);
  selection->view = view;
  return selection;
}

EXPORT void delete_HSelectionSet(Selection *selection) {
  for (int i = 0; i < selection->items.count; i++) free(selection->items.items[i]);
  free(selection->items.items);
  free(selection);
}

EXPORT void HSelectionSet_director_connect(Selection *selection, SLOTS10(0), SLOTS10(1), SLOTS10(2), SLOTS10(3), SLOTS10(4), SLOTS10(5), SLOTS10(6), SLOTS10(7), SLOTS10(8), void *d90, void *d91, void *d92, void *d93, void *d94) {
  CONNECT(selection->director, ARGS10(0), ARGS10(1), ARGS10(2), ARGS10(3), ARGS10(4), ARGS10(5), ARGS10(6), ARGS10(7), ARGS10(8), d90, d91, d92, d93, d94);
}

static void init(Selection *selection) { (void)selection; }
EXPORT void HSelectionSet_Init(Selection *selection) { init(selection); }
EXPORT void HSelectionSet_InitSwigExplicitHSelectionSet(Selection *selection) { init(selection); }

static SelectionItem *find(Selection *selection, long long key) {
  for (int i = 0; i < selection->items.count; i++) {
    SelectionItem *item = selection->items.items[i];
    if (item->key == key) return item;
  }
  return NULL;
}

static SelectionItem *add(Selection *selection, const char *name, long long key) {
  SelectionItem *item = calloc(1, sizeof *item);
  item->name = name;
  item->key = key;
  list_add(&selection->items, item);
  return item;
}

static void select_key(Selection *selection, long long key) {
  if (!find(selection, key)) add(selection, "HSmartSelItem", key);
}

EXPORT void HSelectionSet_Select__SWIG_1(Selection *selection, long long key, int include_count, long long *include_keys) { select_key(selection, key); }
EXPORT void HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_1(Selection *selection, long long key, int include_count, long long *include_keys) { select_key(selection, key); }

EXPORT void HSelectionSet_SelectSubentity__SWIG_3(Selection *selection, long long key, int include_count, long long *include_keys, int count, int *faces) {
  SelectionItem *item = add(selection, "HSubentitySelItem", key);
  item->face_count = count;
  item->faces = malloc(count * sizeof *faces);
  memcpy(item->faces, faces, count * sizeof *faces);
}

static void deselect(Selection *selection, long long key) {
  SelectionItem *item = find(selection, key);
  if (!item) return;
  list_remove(&selection->items, item);
  free(item->faces);
  free(item);
}

EXPORT void HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_0(Selection *selection, long long key, int emit_message) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelect__SWIG_1(Selection *selection, long long key) { deselect(selection, key); }

/* Removes each item through DeSelect, the C# override when one is connected. */
static void deselect_all(Selection *selection) {
  int count = selection->items.count;
  long long *keys = malloc((count + 1) * sizeof *keys);
  for (int i = 0; i < count; i++) keys[i] = ((SelectionItem *)selection->items.items[i])->key;
  for (int i = 0; i < count; i++) {
    if (selection->director[SLOT_DESELECT]) ((void (*)(long long, int))selection->director[SLOT_DESELECT])(keys[i], 0);
    else deselect(selection, keys[i]);
  }
  free(keys);
}

EXPORT void HSelectionSet_DeSelectAll(Selection *selection) { deselect_all(selection); }
EXPORT void HSelectionSet_DeSelectAllSwigExplicitHSelectionSet(Selection *selection) { deselect_all(selection); }

EXPORT int HSelectionSet_IsSelected__SWIG_0(Selection *selection, long long key) { return find(selection, key) != NULL; }
EXPORT unsigned HSelectionSet_GetSize(Selection *selection) { return selection->items.count; }

EXPORT long long HSelectionSet_GetAt(Selection *selection, unsigned index) {
  return index < (unsigned)selection->items.count ? ((SelectionItem *)selection->items.items[index])->key : 0;
}

EXPORT SelectionItem *HSelectionSet_GetSelectionItem(Selection *selection, long long key) { return find(selection, key); }

EXPORT void HSelectionSet_SetSelectionLevel(Selection *selection, int level) { selection->level = level; }
EXPORT int HSelectionSet_GetSelectionLevel(Selection *selection) { return selection->level; }
EXPORT void HSelectionSet_SetHighlightMode(Selection *selection, int mode) { selection->highlight_mode = mode; }
EXPORT int HSelectionSet_GetHighlightMode(Selection *selection) { return selection->highlight_mode; }
EXPORT void HSelectionSet_SetSelectionEdgeWeight(Selection *selection, float weight) { selection->edge_weight = weight; }
EXPORT float HSelectionSet_GetSelectionEdgeWeight(Selection *selection) { return selection->edge_weight; }
EXPORT void HSelectionSet_SetSelectionMarkerSize(Selection *selection, float size) { selection->marker_size = size; }
EXPORT float HSelectionSet_GetSelectionMarkerSize(Selection *selection) { return selection->marker_size; }
EXPORT void HSelectionSet_SetSelectionFaceColor(Selection *selection, Pixel *color) { selection->face_color = *color; }
EXPORT void HSelectionSet_GetSelectionFaceColor(Selection *selection, Pixel *color) { *color = selection->face_color; }

/* Selection items */

EXPORT char *HSelectionItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HSmartSelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HSubentitySelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT long long HSelectionItem_GetKey(SelectionItem *item) { return item->key; }
EXPORT SelectionItem *HSmartSelItemUpcast(SelectionItem *item) { return item; }
EXPORT SelectionItem *HSubentitySelItemUpcast(SelectionItem *item) { return item; }
EXPORT int HSubentitySelItem_GetFaceCount(SelectionItem *item) { return item->face_count; }
EXPORT void HSubentitySelItem_GetFaces(SelectionItem *item, int *faces) { memcpy(faces, item->faces, item->face_count * sizeof *faces); }
