/* Stand-in for the native HCSMVO library (see standin.h): the selection set, a plain list of
 * selection items (its m_pSelItemsList), and its highlight settings. An item keeps the
 * key it selects with its include path, and a subentity or region item its faces, vertices or
 * region; the set selects a copy of an item handed in, highlighted. Items are found by key, and
 * region items by key and region; nothing is drawn, so a highlight is a flag of the item. */
#include <math.h>
#include <stdint.h>
#include "standin.h"

enum { SLOT_DESELECT = 15 };
enum { HIGHLIGHT_DEFAULT, HIGHLIGHT_QUICKMOVES };
enum { NO_EDGES, ALL_EDGES };

typedef struct Selection Selection;

typedef struct SelectionItem {
  const char *name;
  long long key;
  int face_count;
  int *faces;
  float time_stamp;
  int highlight_mode;
  Selection *selection;
  int include_count, vertex_count, region, highlighted, is_segment, maintain_maps;
  long long *includes, *full_path;
  int *vertex1, *vertex2;
} SelectionItem;

struct Selection {
  void *director[95];
  View *view;
  List *items;
  int level, highlight_mode, reference_selection, reference_selection_type;
  float edge_weight, marker_size, transmission;
  Pixel face_color, edge_color, marker_color, cut_edge_color, cut_face_color;
  long long selection_segment, transparency_style, highlight_style;
  int allow_displacement, allow_entity_selection, allow_region_selection, allow_subentity_deselection;
  int allow_subentity_selection, invisible, notify, sort_list, subentity_edge_selection, subentity_face_selection;
  int subentity_tracking, subentity_vertex_selection, subwindow_penetration, force_gray_scale;
  int highlight_annotations, highlight_region_edges, region_edges_auto_visibility, region_faces_auto_visibility;
  void *show_cache;
  List *highlight_segments, attribute_names;
};

long long HShellObject_GetKey(void *shell);

/* Selection items */

static void free_item(SelectionItem *item) {
  free(item->faces);
  free(item->vertex1);
  free(item->vertex2);
  free(item->includes);
  free(item->full_path);
  free(item);
}

static void *copy_of(const void *values, int count, size_t size) {
  void *copy = malloc((count > 0 ? count : 0) * size + 1);
  if (values && count > 0) memcpy(copy, values, count * size);
  return copy;
}

/* A new item of the name for the key, with its own copies of the include path, the faces and the
 * vertices given. */
static SelectionItem *new_item(const char *name, long long key, Selection *selection, int include_count, const long long *includes,
                               int face_count, const int *faces, int vertex_count, const int *vertex1, const int *vertex2) {
  SelectionItem *item = calloc(1, sizeof *item);
  item->name = name;
  item->key = key;
  item->selection = selection;
  item->include_count = includes ? include_count : 0;
  item->includes = copy_of(includes, item->include_count, sizeof *includes);
  item->face_count = faces ? face_count : 0;
  item->faces = copy_of(faces, item->face_count, sizeof *faces);
  item->vertex_count = vertex1 ? vertex_count : 0;
  item->vertex1 = copy_of(vertex1, item->vertex_count, sizeof *vertex1);
  item->vertex2 = copy_of(vertex2 ? vertex2 : vertex1, item->vertex_count, sizeof *vertex2);
  return item;
}

static SelectionItem *copy_item(SelectionItem *given) {
  SelectionItem *item = new_item(given->name, given->key, given->selection, given->include_count, given->includes, given->face_count,
                                 given->faces, given->vertex_count, given->vertex1, given->vertex2);
  item->region = given->region;
  item->is_segment = given->is_segment;
  item->highlight_mode = given->highlight_mode;
  item->time_stamp = given->time_stamp;
  return item;
}

EXPORT SelectionItem *new_HSmartSelItem__SWIG_1(long long key, Selection *selection, int include_count, long long *includes, int is_segment) {
  SelectionItem *item = new_item("HSmartSelItem", key, selection, include_count, includes, 0, NULL, 0, NULL, NULL);
  item->is_segment = is_segment;
  return item;
}

EXPORT SelectionItem *new_HSmartSelItem__SWIG_0(long long key, Selection *selection, int include_count, long long *includes) {
  return new_HSmartSelItem__SWIG_1(key, selection, include_count, includes, 0);
}

/* The highlight switches of a subentity item are not kept. */
#define NEW_SUBENTITY(N, ...) \
  EXPORT SelectionItem *new_HSubentitySelItem__SWIG_##N(long long key, Selection *selection, int include_count, long long *includes, int face_count, \
                                                        int *faces, int vertex_count, int *vertex1, int *vertex2 __VA_ARGS__) { \
    return new_item("HSubentitySelItem", key, selection, include_count, includes, face_count, faces, vertex_count, vertex1, vertex2); \
  }

NEW_SUBENTITY(0, , int highlight_faces, int highlight_vertices, int highlight_edges, int maintain_maps)
NEW_SUBENTITY(1, , int highlight_faces, int highlight_vertices, int highlight_edges)
NEW_SUBENTITY(2, , int highlight_faces, int highlight_vertices)
NEW_SUBENTITY(3, , int highlight_faces)
NEW_SUBENTITY(4)

EXPORT SelectionItem *new_HRegionSelItem(void *shell, Selection *selection, int include_count, long long *includes, int region) {
  if (!standin_given(shell, "oShellObj")) return NULL;
  SelectionItem *item = new_item("HRegionSelItem", HShellObject_GetKey(shell), selection, include_count, includes, 0, NULL, 0, NULL, NULL);
  item->region = region;
  return item;
}

EXPORT void delete_HSelectionItem(SelectionItem *item) { free_item(item); }
EXPORT void delete_HSmartSelItem(SelectionItem *item) { free_item(item); }
EXPORT void delete_HSubentitySelItem(SelectionItem *item) { free_item(item); }
EXPORT void delete_HRegionSelItem(SelectionItem *item) { free_item(item); }
EXPORT SelectionItem *HRegionSelItemUpcast(SelectionItem *item) { return item; }
EXPORT char *HSelectionItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HSmartSelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HSubentitySelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HRegionSelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT long long HSelectionItem_GetKey(SelectionItem *item) { return item->key; }
EXPORT SelectionItem *HSmartSelItemUpcast(SelectionItem *item) { return item; }
EXPORT SelectionItem *HSubentitySelItemUpcast(SelectionItem *item) { return item; }
EXPORT int HSubentitySelItem_GetFaceCount(SelectionItem *item) { return item->face_count; }
EXPORT void HSubentitySelItem_GetFaces(SelectionItem *item, int *faces) { memcpy(faces, item->faces, item->face_count * sizeof *faces); }
EXPORT int HSubentitySelItem_GetVertexCount(SelectionItem *item) { return item->vertex_count; }
EXPORT int HSubentitySelItem_IsEmpty(SelectionItem *item) { return item->face_count == 0 && item->vertex_count == 0; }
EXPORT int HRegionSelItem_GetRegion(SelectionItem *item) { return item->region; }
SETGET(HSelectionItem_SetTimeStamp, HSelectionItem_GetTimeStamp, SelectionItem, float, time_stamp)
SETGET(HSmartSelItem_SetHighlightMode, HSmartSelItem_GetHighlightMode, SelectionItem, int, highlight_mode)
SETGET(HSubentitySelItem_MaintainMaps__SWIG_1, HSubentitySelItem_MaintainMaps__SWIG_0, SelectionItem, int, maintain_maps)
GETTER(HSmartSelItem_IsSegment, SelectionItem, int, is_segment)

EXPORT void HSubentitySelItem_GetVertices(SelectionItem *item, int *vertex1, int *vertex2) {
  memcpy(vertex1, item->vertex1, item->vertex_count * sizeof *vertex1);
  memcpy(vertex2, item->vertex2, item->vertex_count * sizeof *vertex2);
}

/* The maps are the faces and the vertices held, while the item maintains them. */
EXPORT void HSubentitySelItem_GetMapCounts(SelectionItem *item, int *face_count, int *vertex_count) {
  face_count[0] = item->maintain_maps ? item->face_count : 0;
  vertex_count[0] = item->maintain_maps ? item->vertex_count : 0;
}

EXPORT void HSubentitySelItem_GetMaps(SelectionItem *item, int *faces, int *vertices) {
  if (!item->maintain_maps) return;
  memcpy(faces, item->faces, item->face_count * sizeof *faces);
  memcpy(vertices, item->vertex1, item->vertex_count * sizeof *vertices);
}

/* The segment that holds the item's key, or the key itself when it is a segment. */
EXPORT long long HSelectionItem_GetSegmentKey(SelectionItem *item) {
  Item *entity = standin_item(item->key);
  return entity && entity->kind != KIND_SEGMENT ? entity->owner : item->key;
}

/* The include path: the includes from the top down. The full path runs up from the key through
 * the includes to the view's scene. */
#define PATHS(X) \
  EXPORT int X##_GetIncludeCount(SelectionItem *item) { return item->include_count; } \
  EXPORT long long *X##_GetIncludeKeys__SWIG_0(SelectionItem *item) { return item->includes; } \
  EXPORT void X##_GetIncludeKeys__SWIG_1(SelectionItem *item, long long *keys) { memcpy(keys, item->includes, item->include_count * sizeof *keys); } \
  EXPORT long long *X##_GetFullPathKeys__SWIG_0(SelectionItem *item, View *view) { return full_path(item, view); } \
  EXPORT void X##_GetFullPathKeys__SWIG_1(SelectionItem *item, View *view, long long *keys) { \
    memcpy(keys, full_path(item, view), (item->include_count + 2) * sizeof *keys); \
  } \
  EXPORT int X##_QueryIncludeDependency(SelectionItem *item, long long include_key, long long *dependent) { \
    return query_dependency(item, include_key, dependent); \
  } \
  EXPORT int X##_UpdateIncludeDependency(SelectionItem *item, long long include_key, long long dependent, long long replacement) { \
    return update_dependency(item, include_key, dependent, replacement); \
  } \
  EXPORT int X##_IsInstanced(SelectionItem *item) { return item->include_count > 0; }

static long long *full_path(SelectionItem *item, View *view) {
  free(item->full_path);
  item->full_path = malloc((item->include_count + 2) * sizeof *item->full_path);
  item->full_path[0] = item->key;
  for (int i = 0; i < item->include_count; i++) item->full_path[1 + i] = item->includes[item->include_count - 1 - i];
  item->full_path[item->include_count + 1] = view ? view->scene_key : 0;
  return item->full_path;
}

EXPORT int HSelectionItem_GetFullPathCount(SelectionItem *item, View *view) { return item->include_count + 2; }

/* What depends on an include of the path is the next include below it, or the key. */
static long long *dependent_of(SelectionItem *item, long long include_key) {
  for (int i = 0; i < item->include_count; i++)
    if (item->includes[i] == include_key) return i + 1 < item->include_count ? &item->includes[i + 1] : &item->key;
  return NULL;
}

static int query_dependency(SelectionItem *item, long long include_key, long long *dependent) {
  long long *found = dependent_of(item, include_key);
  if (found && dependent) dependent[0] = *found;
  return found != NULL;
}

static int update_dependency(SelectionItem *item, long long include_key, long long dependent, long long replacement) {
  long long *found = dependent_of(item, include_key);
  if (!found || *found != dependent) return 0;
  *found = replacement;
  return 1;
}

PATHS(HSelectionItem)
PATHS(HSmartSelItem)

EXPORT void HSmartSelItem_UpdateIncludePath(SelectionItem *item, int include_count, long long *includes) {
  free(item->includes);
  item->include_count = includes ? include_count : 0;
  item->includes = copy_of(includes, item->include_count, sizeof *includes);
}

/* Equal items select the same key by the same include path (and the same region or subentities,
 * for those kinds); similar ones differ at most in their subentities. */
static int same_ints(const int *a, const int *b, int count) {
  return count == 0 || memcmp(a, b, count * sizeof *a) == 0;
}

static int similar(SelectionItem *item, SelectionItem *other) {
  return other && item->key == other->key && item->include_count == other->include_count &&
         (item->include_count == 0 || memcmp(item->includes, other->includes, item->include_count * sizeof *item->includes) == 0);
}

static int equal(SelectionItem *item, SelectionItem *other) {
  return similar(item, other) && item->region == other->region && item->face_count == other->face_count &&
         same_ints(item->faces, other->faces, item->face_count) && item->vertex_count == other->vertex_count &&
         same_ints(item->vertex1, other->vertex1, item->vertex_count) && same_ints(item->vertex2, other->vertex2, item->vertex_count);
}

EXPORT int HSelectionItem_Equals(SelectionItem *item, SelectionItem *other) { return equal(item, other); }
EXPORT int HSmartSelItem_Equals(SelectionItem *item, SelectionItem *other) { return equal(item, other); }
EXPORT int HSubentitySelItem_Equals(SelectionItem *item, SelectionItem *other) { return equal(item, other); }
EXPORT int HRegionSelItem_Equals(SelectionItem *item, SelectionItem *other) { return equal(item, other); }
EXPORT int HSubentitySelItem_Similar(SelectionItem *item, SelectionItem *other) { return similar(item, other); }

/* Highlighting is a flag of the item; a highlighted smart item is highlighted by its own key. */
static int highlight(SelectionItem *item, int on) {
  item->highlighted = on;
  return 1;
}

#define HIGHLIGHT(X) \
  EXPORT int X##_Highlight(SelectionItem *item) { return highlight(item, 1); } \
  EXPORT int X##_UnHighlight(SelectionItem *item) { return highlight(item, 0); }

HIGHLIGHT(HSelectionItem)
HIGHLIGHT(HSmartSelItem)
HIGHLIGHT(HRegionSelItem)
EXPORT int HSubentitySelItem_Highlight(SelectionItem *item) { return highlight(item, 1); }
EXPORT int HSubentitySelItem_UnHighlight__SWIG_0(SelectionItem *item) { return highlight(item, 0); }
EXPORT int HSelectionItem_IsHighlighted(SelectionItem *item) { return item->highlighted; }
EXPORT int HSmartSelItem_IsHighlighted__SWIG_0(SelectionItem *item) { return item->highlighted; }
EXPORT int HSmartSelItem_GetHighlightedRefListCount(SelectionItem *item) { return item->highlighted; }

EXPORT void HSmartSelItem_GetHighlightedRefList(SelectionItem *item, long long *keys) {
  if (item->highlighted) keys[0] = item->key;
}

/* Unhighlighting the subentities of another item takes its faces and vertices out of this one. */
EXPORT int HSubentitySelItem_UnHighlight__SWIG_1(SelectionItem *item, SelectionItem *remove) {
  if (!similar(item, remove)) return 0;
  int kept = 0;
  for (int i = 0; i < item->face_count; i++) {
    int found = 0;
    for (int j = 0; j < remove->face_count; j++) found |= remove->faces[j] == item->faces[i];
    if (!found) item->faces[kept++] = item->faces[i];
  }
  item->face_count = kept;
  kept = 0;
  for (int i = 0; i < item->vertex_count; i++) {
    int found = 0;
    for (int j = 0; j < remove->vertex_count; j++) found |= remove->vertex1[j] == item->vertex1[i] && remove->vertex2[j] == item->vertex2[i];
    if (!found) item->vertex1[kept] = item->vertex1[i], item->vertex2[kept++] = item->vertex2[i];
  }
  item->vertex_count = kept;
  return 1;
}

/* Deleting an item deletes what it selects from the segments. */
static int delete_entity(SelectionItem *item) {
  if (!standin_item(item->key)) return 0;
  standin_delete(item->key);
  return 1;
}

EXPORT int HSelectionItem_Delete(SelectionItem *item) { return delete_entity(item); }
EXPORT int HSmartSelItem_Delete(SelectionItem *item) { return delete_entity(item); }
EXPORT int HSubentitySelItem_Delete(SelectionItem *item) { return delete_entity(item); }

/* The selection set */

EXPORT Selection *new_HSelectionSet__SWIG_0(View *view, int reference_selection) {
  Selection *selection = calloc(1, sizeof *selection);
  selection->view = view;
  selection->items = calloc(1, sizeof(List));
  selection->highlight_segments = calloc(1, sizeof(List));
  selection->reference_selection = reference_selection;
  return selection;
}

EXPORT Selection *new_HSelectionSet__SWIG_1(View *view) { return new_HSelectionSet__SWIG_0(view, 0); }

/* Empties the list, with no DeSelect called. */
static void reset(Selection *selection) {
  for (int i = 0; i < selection->items->count; i++) free_item(selection->items->items[i]);
  list_clear(selection->items);
}

EXPORT void delete_HSelectionSet(Selection *selection) {
  reset(selection);
  free(selection->items->items);
  free(selection->items);
  free(selection->highlight_segments->items);
  free(selection->highlight_segments);
  for (int i = 0; i < selection->attribute_names.count; i++) free(selection->attribute_names.items[i]);
  free(selection->attribute_names.items);
  free(selection);
}

EXPORT void HSelectionSet_director_connect(Selection *selection, SLOTS10(0), SLOTS10(1), SLOTS10(2), SLOTS10(3), SLOTS10(4), SLOTS10(5), SLOTS10(6), SLOTS10(7), SLOTS10(8), void *d90, void *d91, void *d92, void *d93, void *d94) {
  CONNECT(selection->director, ARGS10(0), ARGS10(1), ARGS10(2), ARGS10(3), ARGS10(4), ARGS10(5), ARGS10(6), ARGS10(7), ARGS10(8), d90, d91, d92, d93, d94);
}

/* A call and its explicit twin, which a C# subclass calls, do the same work. */
#define TWINS(RETURN, METHOD, PARAMETERS, CALL) \
  EXPORT RETURN HSelectionSet_##METHOD PARAMETERS { return CALL; } \
  EXPORT RETURN HSelectionSet_##METHOD##SwigExplicitHSelectionSet PARAMETERS { return CALL; }
#define OVERLOADS(RETURN, METHOD, N, PARAMETERS, CALL) \
  EXPORT RETURN HSelectionSet_##METHOD##__SWIG_##N PARAMETERS { return CALL; } \
  EXPORT RETURN HSelectionSet_##METHOD##SwigExplicitHSelectionSet__SWIG_##N PARAMETERS { return CALL; }

static void init(Selection *selection) { (void)selection; }
TWINS(void, Init, (Selection *selection), init(selection))
TWINS(void, Reset, (Selection *selection), reset(selection))

/* The item that selects the key, or the region of the key; and the item that selects what a given
 * item does. */
static int is_region(SelectionItem *item) { return strcmp(item->name, "HRegionSelItem") == 0; }

static SelectionItem *find_region(Selection *selection, long long key, int region) {
  for (int i = 0; i < selection->items->count; i++) {
    SelectionItem *item = selection->items->items[i];
    if (item->key == key && (region < 0 ? !is_region(item) : is_region(item) && item->region == region)) return item;
  }
  return NULL;
}

static SelectionItem *find(Selection *selection, long long key) { return find_region(selection, key, -1); }
static SelectionItem *find_like(Selection *selection, SelectionItem *item) { return item ? find_region(selection, item->key, is_region(item) ? item->region : -1) : NULL; }

static void add(Selection *selection, SelectionItem *item) {
  item->selection = selection;
  item->highlighted = 1;
  list_add(selection->items, item);
}

static void select_key(Selection *selection, long long key, int include_count, long long *includes) {
  if (!find(selection, key)) add(selection, new_item("HSmartSelItem", key, selection, include_count, includes, 0, NULL, 0, NULL, NULL));
}

/* An item handed in selects its copy. */
static void select_item(Selection *selection, SelectionItem *given) {
  if (given && !find_like(selection, given)) add(selection, copy_item(given));
}

OVERLOADS(void, Select, 0, (Selection *s, long long key, int count, long long *includes, int emit), select_key(s, key, count, includes))
OVERLOADS(void, Select, 1, (Selection *s, long long key, int count, long long *includes), select_key(s, key, count, includes))
OVERLOADS(void, Select, 2, (Selection *s, SelectionItem *item, int emit), select_item(s, item))
OVERLOADS(void, Select, 3, (Selection *s, SelectionItem *item), select_item(s, item))
OVERLOADS(void, Select, 4, (Selection *s, long long key, const char *path, long long include, long long includer, int emit), select_key(s, key, 0, NULL))
OVERLOADS(void, Select, 5, (Selection *s, long long key, const char *path, long long include, long long includer), select_key(s, key, 0, NULL))

/* Subentities selected add to those of the key's item. */
static void select_subentity(Selection *selection, long long key, int include_count, long long *includes, int count, int *faces,
                             int *vertex1, int *vertex2) {
  SelectionItem *old = find(selection, key);
  int face_count = old ? old->face_count : 0, vertex_count = old ? old->vertex_count : 0;
  int *f = malloc((face_count + count + 1) * sizeof *f), *v1 = malloc((vertex_count + count + 1) * sizeof *v1), *v2 = malloc((vertex_count + count + 1) * sizeof *v2);
  if (old) {
    memcpy(f, old->faces, face_count * sizeof *f);
    memcpy(v1, old->vertex1, vertex_count * sizeof *v1);
    memcpy(v2, old->vertex2, vertex_count * sizeof *v2);
  }
  if (faces) memcpy(f + face_count, faces, count * sizeof *f), face_count += count;
  if (vertex1) {
    memcpy(v1 + vertex_count, vertex1, count * sizeof *v1);
    memcpy(v2 + vertex_count, vertex2 ? vertex2 : vertex1, count * sizeof *v2);
    vertex_count += count;
  }
  SelectionItem *item = new_item("HSubentitySelItem", key, selection, include_count, includes, face_count, f, vertex_count, v1, v2);
  free(f);
  free(v1);
  free(v2);
  if (old) list_remove(selection->items, old), free_item(old);
  add(selection, item);
}

#define SUBENTITY_PARAMETERS Selection *s, long long key, int n, long long *includes, int count
OVERLOADS(void, SelectSubentity, 0, (SUBENTITY_PARAMETERS, int *faces, int *v1, int *v2, int emit), select_subentity(s, key, n, includes, count, faces, v1, v2))
OVERLOADS(void, SelectSubentity, 1, (SUBENTITY_PARAMETERS, int *faces, int *v1, int *v2), select_subentity(s, key, n, includes, count, faces, v1, v2))
OVERLOADS(void, SelectSubentity, 2, (SUBENTITY_PARAMETERS, int *faces, int *v1), select_subentity(s, key, n, includes, count, faces, v1, NULL))
OVERLOADS(void, SelectSubentity, 3, (SUBENTITY_PARAMETERS, int *faces), select_subentity(s, key, n, includes, count, faces, NULL, NULL))
OVERLOADS(void, SelectSubentity, 4, (SUBENTITY_PARAMETERS), select_subentity(s, key, n, includes, count, NULL, NULL, NULL))

static void deselect_item(Selection *selection, SelectionItem *item) {
  if (!item) return;
  list_remove(selection->items, item);
  free_item(item);
}

static void deselect(Selection *selection, long long key) { deselect_item(selection, find(selection, key)); }

OVERLOADS(void, DeSelect, 0, (Selection *s, long long key, int emit), deselect(s, key))
OVERLOADS(void, DeSelect, 1, (Selection *s, long long key), deselect(s, key))
OVERLOADS(void, DeSelect, 2, (Selection *s, long long key, int n, long long *includes, int emit), deselect(s, key))
OVERLOADS(void, DeSelect, 3, (Selection *s, long long key, int n, long long *includes), deselect(s, key))
OVERLOADS(void, DeSelect, 4, (Selection *s, SelectionItem *item, int emit), deselect_item(s, find_like(s, item)))
OVERLOADS(void, DeSelect, 5, (Selection *s, SelectionItem *item), deselect_item(s, find_like(s, item)))

/* Deselected subentities leave the key's item, and an item left with none leaves the set. */
static void deselect_subentity(Selection *selection, long long key, int count, int *faces, int *vertex1, int *vertex2) {
  SelectionItem *item = find(selection, key);
  if (!item) return;
  SelectionItem *remove = new_item(item->name, key, selection, item->include_count, item->includes, count, faces, count, vertex1, vertex2);
  HSubentitySelItem_UnHighlight__SWIG_1(item, remove);
  free_item(remove);
  if (HSubentitySelItem_IsEmpty(item)) deselect_item(selection, item);
}

OVERLOADS(void, DeSelectSubentity, 0, (SUBENTITY_PARAMETERS, int *faces, int *v1, int *v2, int emit), deselect_subentity(s, key, count, faces, v1, v2))
OVERLOADS(void, DeSelectSubentity, 1, (SUBENTITY_PARAMETERS, int *faces, int *v1, int *v2), deselect_subentity(s, key, count, faces, v1, v2))

/* Regions of a shell */
static void select_region(Selection *selection, void *shell, int include_count, long long *includes, int region) {
  if (!standin_given(shell, "oShell")) return;
  SelectionItem *item = new_HRegionSelItem(shell, selection, include_count, includes, region);
  if (find_region(selection, item->key, region)) free_item(item);
  else add(selection, item);
}

static void deselect_region(Selection *selection, void *shell, int region) {
  if (standin_given(shell, "oShell")) deselect_item(selection, find_region(selection, HShellObject_GetKey(shell), region));
}

TWINS(void, SelectRegion, (Selection *s, void *shell, int n, long long *includes, int region, int emit), select_region(s, shell, n, includes, region))
OVERLOADS(void, DeSelectRegion, 0, (Selection *s, void *shell, int region, int emit), deselect_region(s, shell, region))
OVERLOADS(void, DeSelectRegion, 1, (Selection *s, void *shell, int n, long long *includes, int region, int emit), deselect_region(s, shell, region))
OVERLOADS(void, DeSelectRegion, 2, (Selection *s, void *shell, int n, long long *includes, int region), deselect_region(s, shell, region))
TWINS(int, IsRegionSelected, (Selection *s, long long key, int n, long long *includes, int region), find_region(s, key, region) != NULL)

/* Removes each item through DeSelect, the C# override when one is connected; region items, which
 * DeSelect by key does not reach, are removed as they are. */
static void deselect_all(Selection *selection) {
  int count = 0;
  long long *keys = malloc((selection->items->count + 1) * sizeof *keys);
  for (int i = selection->items->count - 1; i >= 0; i--) {
    SelectionItem *item = selection->items->items[i];
    if (is_region(item)) deselect_item(selection, item);
  }
  for (int i = 0; i < selection->items->count; i++) keys[count++] = ((SelectionItem *)selection->items->items[i])->key;
  for (int i = 0; i < count; i++) {
    if (selection->director[SLOT_DESELECT]) ((void (*)(long long, int))selection->director[SLOT_DESELECT])(keys[i], 0);
    else deselect(selection, keys[i]);
  }
  free(keys);
}

TWINS(void, DeSelectAll, (Selection *selection), deselect_all(selection))

/* Deleting the selection deletes the selected keys from the segments and empties the set. */
static int delete_selection(Selection *selection) {
  int deleted = 0;
  for (int i = 0; i < selection->items->count; i++) deleted |= delete_entity(selection->items->items[i]);
  reset(selection);
  return deleted;
}

OVERLOADS(int, DeleteSelection, 0, (Selection *s, int emit), delete_selection(s))
OVERLOADS(int, DeleteSelection, 1, (Selection *s), delete_selection(s))

OVERLOADS(int, IsSelected, 0, (Selection *s, long long key), find(s, key) != NULL)
OVERLOADS(int, IsSelected, 1, (Selection *s, long long key, int n, long long *includes), find(s, key) != NULL)
OVERLOADS(int, IsSelected, 2, (Selection *s, SelectionItem *item), find_like(s, item) != NULL)
EXPORT unsigned HSelectionSet_GetSize(Selection *selection) { return selection->items->count; }

static SelectionItem *item_at(Selection *selection, unsigned index) {
  return index < (unsigned)selection->items->count ? selection->items->items[index] : NULL;
}

static long long get_at(Selection *selection, unsigned index) {
  SelectionItem *item = item_at(selection, index);
  return item ? item->key : 0;
}

TWINS(long long, GetAt, (Selection *selection, unsigned index), get_at(selection, index))
EXPORT SelectionItem *HSelectionSet_GetSelectionItem(Selection *selection, long long key) { return find(selection, key); }
EXPORT SelectionItem *HSelectionSet_GetSelectionItemAt(Selection *selection, unsigned index) { return item_at(selection, index); }
EXPORT View *HSelectionSet_GetView(Selection *selection) { return selection->view; }

/* Is the key, of a selection and its include path, highlighted in the set. */
EXPORT int HSmartSelItem_IsHighlighted__SWIG_1(long long key, Selection *selection, int n, long long *includes) {
  SelectionItem *item = selection ? find(selection, key) : NULL;
  return item && item->highlighted;
}

EXPORT int HSmartSelItem_IsRegionHighlighted(long long key, Selection *selection, int n, long long *includes, int region) {
  SelectionItem *item = selection ? find_region(selection, key, region) : NULL;
  return item && item->highlighted;
}

/* De-instancing an item gives it its own segment: its include path is dropped. */
static int deinstance(SelectionItem *item) {
  if (!item || item->include_count == 0) return 0;
  item->include_count = 0;
  return 1;
}

EXPORT int HSelectionSet_DeInstance__SWIG_0(Selection *selection, SelectionItem *item) { return deinstance(find_like(selection, item)); }
EXPORT int HSelectionSet_DeInstance__SWIG_1(Selection *selection, unsigned index) { return deinstance(item_at(selection, index)); }

/* The bounding box of the points of what is selected, and of what it holds. */
EXPORT void HSelectionSet_GetSelectionBounding(Selection *selection, Point *min, Point *max) {
  if (!standin_given(min, "minimum") || !standin_given(max, "maximum")) return;
  int found = 0;
  *min = *max = (Point){0, 0, 0};
  for (int i = 0; i < selection->items->count; i++) {
    Point low, high;
    if (!standin_bounds(((SelectionItem *)selection->items->items[i])->key, &low, &high)) continue;
    if (!found) *min = low, *max = high, found = 1;
    *min = (Point){fminf(min->x, low.x), fminf(min->y, low.y), fminf(min->z, low.z)};
    *max = (Point){fmaxf(max->x, high.x), fmaxf(max->y, high.y), fmaxf(max->z, high.z)};
  }
}

/* The segment where highlights go is made in the view's scene when first asked for. */
static long long selection_segment(Selection *selection) {
  if (!standin_item(selection->selection_segment)) selection->selection_segment = standin_insert(selection->view ? selection->view->scene_key : 0, KIND_SEGMENT);
  return selection->selection_segment;
}

TWINS(long long, GetSelectionSegment, (Selection *selection), selection_segment(selection))

/* Highlight segments, registered by key. */
EXPORT void HSelectionSet_RegisterHighlightSeg(Selection *selection, long long key) {
  if (list_index(selection->highlight_segments, (void *)(intptr_t)key) < 0) list_add(selection->highlight_segments, (void *)(intptr_t)key);
}

EXPORT void HSelectionSet_UnRegisterHighlightSeg(Selection *selection, long long key) { list_remove(selection->highlight_segments, (void *)(intptr_t)key); }
TWINS(int, IsHighlightSegment, (Selection *s, long long key), list_index(s->highlight_segments, (void *)(intptr_t)key) >= 0)
TWINS(int, GetIsSelection, (Selection *s, long long key), key && (key == s->selection_segment || list_index(s->highlight_segments, (void *)(intptr_t)key) >= 0))

/* An attribute's lookup id is its place among the names asked for. */
EXPORT int HSelectionSet_GetAttrLookupID(Selection *selection, const char *name) {
  if (!name) return -1;
  for (int i = 0; i < selection->attribute_names.count; i++)
    if (strcmp(selection->attribute_names.items[i], name) == 0) return i;
  list_add(&selection->attribute_names, strdup(name));
  return selection->attribute_names.count - 1;
}

/* The stand-in keeps no conditional styles. */
EXPORT void *HSelectionSet_GetConditionStyleKeyInfo(Selection *selection) { return NULL; }
EXPORT void *HSelectionSet_GetSelectionSegmentConditionInfo(Selection *selection) { return NULL; }

/* Nothing is drawn, so restyling and redrawing the highlights have nothing to do. */
TWINS(void, UpdateHighlightStyle, (Selection *selection), (void)selection)
OVERLOADS(void, UpdateTransparency, 0, (Selection *selection, int force_flush), (void)selection)
OVERLOADS(void, UpdateTransparency, 1, (Selection *selection), (void)selection)
EXPORT void HSelectionSet_UpdateHighlighting(Selection *selection) {}
EXPORT void HSelectionSet_FlushPShowCache(Selection *selection) {}

EXPORT void HSelectionSet_ToggleHighlightStyle(Selection *selection) {
  selection->highlight_mode = selection->highlight_mode == HIGHLIGHT_DEFAULT ? HIGHLIGHT_QUICKMOVES : HIGHLIGHT_DEFAULT;
}

/* A setting: a Set/Get pair and its explicit twins. A field that names the same state reads and
 * writes it too. */
#define SETTING(METHOD, TYPE, MEMBER) \
  SETGET(HSelectionSet_Set##METHOD, HSelectionSet_Get##METHOD, Selection, TYPE, MEMBER) \
  SETGET(HSelectionSet_Set##METHOD##SwigExplicitHSelectionSet, HSelectionSet_Get##METHOD##SwigExplicitHSelectionSet, Selection, TYPE, MEMBER)

SETTING(SelectionLevel, int, level)
SETTING(HighlightMode, int, highlight_mode)
FIELD(HSelectionSet, m_HighlightMode, Selection, int, highlight_mode)
SETTING(SelectionEdgeWeight, float, edge_weight)
FIELD(HSelectionSet, m_fselectedEdgeWeight, Selection, float, edge_weight)
SETTING(SelectionMarkerSize, float, marker_size)
FIELD(HSelectionSet, m_fselectedMarkerSize, Selection, float, marker_size)
SETTING(AllowDisplacement, int, allow_displacement)
FIELD(HSelectionSet, m_bAllowDisplacement, Selection, int, allow_displacement)
SETTING(AllowEntitySelection, int, allow_entity_selection)
SETTING(AllowRegionSelection, int, allow_region_selection)
SETTING(AllowSubentityDeselection, int, allow_subentity_deselection)
SETTING(AllowSubentitySelection, int, allow_subentity_selection)
SETGET(HSelectionSet_SetHighlightStyle, HSelectionSet_GetHighlightStyle, Selection, long long, highlight_style)
SETTING(Invisible, int, invisible)
FIELD(HSelectionSet, m_bForceInvisible, Selection, int, invisible)
SETGET(HSelectionSet_SetPShowCache, HSelectionSet_GetPShowCache, Selection, void *, show_cache)
SETTING(ReferenceSelection, int, reference_selection)
SETTING(SelectWillNotify, int, notify)
FIELD(HSelectionSet, m_bNotify, Selection, int, notify)
SETGET(HSelectionSet_SetSortSelectionList, HSelectionSet_GetSortSelectionList, Selection, int, sort_list)
FIELD(HSelectionSet, m_bSortSelectionList, Selection, int, sort_list)
SETTING(SubentityEdgeSelection, int, subentity_edge_selection)
SETTING(SubentityFaceSelection, int, subentity_face_selection)
SETTING(SubentityTracking, int, subentity_tracking)
SETTING(SubentityVertexSelection, int, subentity_vertex_selection)
SETTING(SubwindowPenetration, int, subwindow_penetration)
FIELD(HSelectionSet, m_pView, Selection, View *, view)
FIELD(HSelectionSet, m_pSelItemsList, Selection, List *, items)
FIELD(HSelectionSet, m_pHighlightSegsHash, Selection, List *, highlight_segments)
FIELD(HSelectionSet, m_SelectionSegment, Selection, long long, selection_segment)
FIELD(HSelectionSet, m_TransparencyStyle, Selection, long long, transparency_style)
FIELD(HSelectionSet, m_fTransmission, Selection, float, transmission)
TWINS(void, SetHighlightTransparency, (Selection *s, float transmission), (void)(s->transmission = transmission))
TWINS(void, SetReferenceSelectionType, (Selection *s, int type), (void)(s->reference_selection_type = type))
FIELD(HSelectionSet, m_bForceGrayScale, Selection, int, force_gray_scale)
TWINS(void, SetGrayScale, (Selection *s, int gray), (void)(s->force_gray_scale = gray))
FIELD(HSelectionSet, m_bHighlightAnnotations, Selection, int, highlight_annotations)
FIELD(HSelectionSet, m_bHighlightRegionEdges, Selection, int, highlight_region_edges)
FIELD(HSelectionSet, m_bHighlightRegionEdgesAutoVisibility, Selection, int, region_edges_auto_visibility)
FIELD(HSelectionSet, m_bHighlightRegionFacesAutoVisibility, Selection, int, region_faces_auto_visibility)

/* The overloads without a value give the setting, those with one set it. */
#define OVERLOADED_SETTING(METHOD, GET, SET, TYPE, MEMBER) \
  OVERLOADS(TYPE, METHOD, GET, (Selection *s), s->MEMBER) \
  OVERLOADS(void, METHOD, SET, (Selection *s, TYPE value), (void)(s->MEMBER = value))

OVERLOADED_SETTING(HighlightAnnotations, 0, 1, int, highlight_annotations)
OVERLOADED_SETTING(HighlightRegionEdges, 0, 1, int, highlight_region_edges)
OVERLOADED_SETTING(HighlightRegionEdgesAutoVisibility, 0, 2, int, region_edges_auto_visibility)
OVERLOADS(void, HighlightRegionEdgesAutoVisibility, 1, (Selection *s, int on), (void)(s->region_edges_auto_visibility = on ? ALL_EDGES : NO_EDGES))
OVERLOADED_SETTING(HighlightRegionFacesAutoVisibility, 1, 0, int, region_faces_auto_visibility)

/* A colour is copied into the caller's HPixelRGBA, and from it. */
#define COLOR(SET, GET, MEMBER) \
  EXPORT void SET(Selection *selection, Pixel *color) { if (standin_given(color, "rgba")) selection->MEMBER = *color; } \
  EXPORT void GET(Selection *selection, Pixel *color) { if (standin_given(color, "rgba")) *color = selection->MEMBER; }

COLOR(HSelectionSet_SetSelectionFaceColor, HSelectionSet_GetSelectionFaceColor, face_color)
COLOR(HSelectionSet_SetSelectionFaceColorSwigExplicitHSelectionSet, HSelectionSet_GetSelectionFaceColorSwigExplicitHSelectionSet, face_color)
VALUE_FIELD(HSelectionSet, m_selectedFaceColor, Selection, Pixel, face_color)
COLOR(HSelectionSet_SetSelectionEdgeColor, HSelectionSet_GetSelectionEdgeColor, edge_color)
COLOR(HSelectionSet_SetSelectionEdgeColorSwigExplicitHSelectionSet, HSelectionSet_GetSelectionEdgeColorSwigExplicitHSelectionSet, edge_color)
VALUE_FIELD(HSelectionSet, m_selectedEdgeColor, Selection, Pixel, edge_color)
COLOR(HSelectionSet_SetSelectionMarkerColor, HSelectionSet_GetSelectionMarkerColor, marker_color)
COLOR(HSelectionSet_SetSelectionMarkerColorSwigExplicitHSelectionSet, HSelectionSet_GetSelectionMarkerColorSwigExplicitHSelectionSet, marker_color)
VALUE_FIELD(HSelectionSet, m_selectedMarkerColor, Selection, Pixel, marker_color)
COLOR(HSelectionSet_SetSelectionCutEdgeColor, HSelectionSet_GetSelectionCutEdgeColor, cut_edge_color)
COLOR(HSelectionSet_SetSelectionCutEdgeColorSwigExplicitHSelectionSet, HSelectionSet_GetSelectionCutEdgeColorSwigExplicitHSelectionSet, cut_edge_color)
VALUE_FIELD(HSelectionSet, m_selectedCutEdgeColor, Selection, Pixel, cut_edge_color)
COLOR(HSelectionSet_SetSelectionCutFaceColor, HSelectionSet_GetSelectionCutFaceColor, cut_face_color)
COLOR(HSelectionSet_SetSelectionCutFaceColorSwigExplicitHSelectionSet, HSelectionSet_GetSelectionCutFaceColorSwigExplicitHSelectionSet, cut_face_color)
VALUE_FIELD(HSelectionSet, m_selectedCutFaceColor, Selection, Pixel, cut_face_color)
