/* Stand-in for the native HCSMVO library (see standin.h): the selection set, a plain list of
 * selection items (its m_pSelItemsList), and its highlight settings (job 6). Items are selected
 * and deselected by key; the include path given with a key is not kept. */
#include "standin.h"

enum { SLOT_DESELECT = 15 };

typedef struct SelectionItem {
  const char *name;
  long long key;
  int face_count;
  int *faces;
  float time_stamp;
  int highlight_mode;
} SelectionItem;

typedef struct Selection {
  void *director[95];
  View *view;
  List *items;
  int level, highlight_mode, reference_selection;
  float edge_weight, marker_size, transmission;
  Pixel face_color, edge_color, marker_color, cut_edge_color, cut_face_color;
  long long selection_segment, transparency_style, highlight_style;
  int allow_displacement, allow_entity_selection, allow_region_selection, allow_subentity_deselection;
  int allow_subentity_selection, invisible, notify, sort_list, subentity_edge_selection, subentity_face_selection;
  int subentity_tracking, subentity_vertex_selection, subwindow_penetration, force_gray_scale;
  int highlight_annotations, highlight_region_edges, region_edges_auto_visibility, region_faces_auto_visibility;
  void *show_cache, *highlight_segments;
} Selection;

EXPORT Selection *new_HSelectionSet__SWIG_0(View *view, int reference_selection) {
  Selection *selection = calloc(1, sizeof *selection);
  selection->view = view;
  selection->items = calloc(1, sizeof(List));
  selection->reference_selection = reference_selection;
  return selection;
}

EXPORT Selection *new_HSelectionSet__SWIG_1(View *view) { return new_HSelectionSet__SWIG_0(view, 0); }

EXPORT void delete_HSelectionSet(Selection *selection) {
  for (int i = 0; i < selection->items->count; i++) free(selection->items->items[i]);
  free(selection->items->items);
  free(selection->items);
  free(selection);
}

EXPORT void HSelectionSet_director_connect(Selection *selection, SLOTS10(0), SLOTS10(1), SLOTS10(2), SLOTS10(3), SLOTS10(4), SLOTS10(5), SLOTS10(6), SLOTS10(7), SLOTS10(8), void *d90, void *d91, void *d92, void *d93, void *d94) {
  CONNECT(selection->director, ARGS10(0), ARGS10(1), ARGS10(2), ARGS10(3), ARGS10(4), ARGS10(5), ARGS10(6), ARGS10(7), ARGS10(8), d90, d91, d92, d93, d94);
}

static void init(Selection *selection) { (void)selection; }
EXPORT void HSelectionSet_Init(Selection *selection) { init(selection); }
EXPORT void HSelectionSet_InitSwigExplicitHSelectionSet(Selection *selection) { init(selection); }

static SelectionItem *find(Selection *selection, long long key) {
  for (int i = 0; i < selection->items->count; i++) {
    SelectionItem *item = selection->items->items[i];
    if (item->key == key) return item;
  }
  return NULL;
}

static SelectionItem *add(Selection *selection, const char *name, long long key) {
  SelectionItem *item = calloc(1, sizeof *item);
  item->name = name;
  item->key = key;
  list_add(selection->items, item);
  return item;
}

static void select_key(Selection *selection, long long key) {
  if (!find(selection, key)) add(selection, "HSmartSelItem", key);
}

EXPORT void HSelectionSet_Select__SWIG_0(Selection *selection, long long key, int include_count, long long *include_keys, int emit_message) { select_key(selection, key); }
EXPORT void HSelectionSet_Select__SWIG_1(Selection *selection, long long key, int include_count, long long *include_keys) { select_key(selection, key); }
EXPORT void HSelectionSet_SelectSwigExplicitHSelectionSet__SWIG_1(Selection *selection, long long key, int include_count, long long *include_keys) { select_key(selection, key); }
EXPORT void HSelectionSet_Select__SWIG_4(Selection *selection, long long key, const char *segpath, long long include_key, long long includer_key, int emit_message) { select_key(selection, key); }
EXPORT void HSelectionSet_Select__SWIG_5(Selection *selection, long long key, const char *segpath, long long include_key, long long includer_key) { select_key(selection, key); }

/* A new item of the name for the key, with its own copy of the faces given. */
static void add_with_faces(Selection *selection, const char *name, long long key, int count, const int *faces) {
  SelectionItem *item = add(selection, name, key);
  item->face_count = faces ? count : 0;
  item->faces = malloc((item->face_count + 1) * sizeof *item->faces);
  if (faces) memcpy(item->faces, faces, count * sizeof *faces);
}

/* An item handed in selects its key, with its faces. */
static void select_item(Selection *selection, SelectionItem *given) {
  if (given && !find(selection, given->key)) add_with_faces(selection, given->name, given->key, given->face_count, given->faces);
}

EXPORT void HSelectionSet_Select__SWIG_2(Selection *selection, SelectionItem *item, int emit_message) { select_item(selection, item); }
EXPORT void HSelectionSet_Select__SWIG_3(Selection *selection, SelectionItem *item) { select_item(selection, item); }

static void select_subentity(Selection *selection, long long key, int count, int *faces) {
  add_with_faces(selection, "HSubentitySelItem", key, count, faces);
}

EXPORT void HSelectionSet_SelectSubentity__SWIG_0(Selection *selection, long long key, int include_count, long long *include_keys, int count, int *faces, int *vertex1, int *vertex2, int emit_message) {
  select_subentity(selection, key, count, faces);
}

EXPORT void HSelectionSet_SelectSubentity__SWIG_1(Selection *selection, long long key, int include_count, long long *include_keys, int count, int *faces, int *vertex1, int *vertex2) {
  select_subentity(selection, key, count, faces);
}

EXPORT void HSelectionSet_SelectSubentity__SWIG_2(Selection *selection, long long key, int include_count, long long *include_keys, int count, int *faces, int *vertex1) {
  select_subentity(selection, key, count, faces);
}

EXPORT void HSelectionSet_SelectSubentity__SWIG_3(Selection *selection, long long key, int include_count, long long *include_keys, int count, int *faces) {
  select_subentity(selection, key, count, faces);
}

EXPORT void HSelectionSet_SelectSubentitySwigExplicitHSelectionSet__SWIG_3(Selection *selection, long long key, int include_count, long long *include_keys, int count, int *faces) {
  select_subentity(selection, key, count, faces);
}

EXPORT void HSelectionSet_SelectSubentity__SWIG_4(Selection *selection, long long key, int include_count, long long *include_keys, int count) {
  select_subentity(selection, key, count, NULL);
}

static void deselect(Selection *selection, long long key) {
  SelectionItem *item = find(selection, key);
  if (!item) return;
  list_remove(selection->items, item);
  free(item->faces);
  free(item);
}

EXPORT void HSelectionSet_DeSelect__SWIG_0(Selection *selection, long long key, int emit_message) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_0(Selection *selection, long long key, int emit_message) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelect__SWIG_1(Selection *selection, long long key) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelectSwigExplicitHSelectionSet__SWIG_1(Selection *selection, long long key) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelect__SWIG_2(Selection *selection, long long key, int include_count, long long *include_keys, int emit_message) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelect__SWIG_3(Selection *selection, long long key, int include_count, long long *include_keys) { deselect(selection, key); }
EXPORT void HSelectionSet_DeSelect__SWIG_4(Selection *selection, SelectionItem *item, int emit_message) { if (item) deselect(selection, item->key); }
EXPORT void HSelectionSet_DeSelect__SWIG_5(Selection *selection, SelectionItem *item) { if (item) deselect(selection, item->key); }

/* Removes each item through DeSelect, the C# override when one is connected. */
static void deselect_all(Selection *selection) {
  int count = selection->items->count;
  long long *keys = malloc((count + 1) * sizeof *keys);
  for (int i = 0; i < count; i++) keys[i] = ((SelectionItem *)selection->items->items[i])->key;
  for (int i = 0; i < count; i++) {
    if (selection->director[SLOT_DESELECT]) ((void (*)(long long, int))selection->director[SLOT_DESELECT])(keys[i], 0);
    else deselect(selection, keys[i]);
  }
  free(keys);
}

EXPORT void HSelectionSet_DeSelectAll(Selection *selection) { deselect_all(selection); }
EXPORT void HSelectionSet_DeSelectAllSwigExplicitHSelectionSet(Selection *selection) { deselect_all(selection); }

EXPORT int HSelectionSet_IsSelected__SWIG_0(Selection *selection, long long key) { return find(selection, key) != NULL; }
EXPORT int HSelectionSet_IsSelectedSwigExplicitHSelectionSet__SWIG_0(Selection *selection, long long key) { return find(selection, key) != NULL; }
EXPORT int HSelectionSet_IsSelected__SWIG_1(Selection *selection, long long key, int include_count, long long *include_keys) { return find(selection, key) != NULL; }
EXPORT int HSelectionSet_IsSelected__SWIG_2(Selection *selection, SelectionItem *item) { return item && find(selection, item->key) != NULL; }
EXPORT unsigned HSelectionSet_GetSize(Selection *selection) { return selection->items->count; }

static long long get_at(Selection *selection, unsigned index) {
  return index < (unsigned)selection->items->count ? ((SelectionItem *)selection->items->items[index])->key : 0;
}

EXPORT long long HSelectionSet_GetAt(Selection *selection, unsigned index) { return get_at(selection, index); }
EXPORT long long HSelectionSet_GetAtSwigExplicitHSelectionSet(Selection *selection, unsigned index) { return get_at(selection, index); }
EXPORT SelectionItem *HSelectionSet_GetSelectionItem(Selection *selection, long long key) { return find(selection, key); }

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
SETGET(HSelectionSet_SetAllowDisplacement, HSelectionSet_GetAllowDisplacement, Selection, int, allow_displacement)
FIELD(HSelectionSet, m_bAllowDisplacement, Selection, int, allow_displacement)
SETGET(HSelectionSet_SetAllowEntitySelection, HSelectionSet_GetAllowEntitySelection, Selection, int, allow_entity_selection)
SETGET(HSelectionSet_SetAllowRegionSelection, HSelectionSet_GetAllowRegionSelection, Selection, int, allow_region_selection)
SETGET(HSelectionSet_SetAllowSubentityDeselection, HSelectionSet_GetAllowSubentityDeselection, Selection, int, allow_subentity_deselection)
SETGET(HSelectionSet_SetAllowSubentitySelection, HSelectionSet_GetAllowSubentitySelection, Selection, int, allow_subentity_selection)
SETGET(HSelectionSet_SetHighlightStyle, HSelectionSet_GetHighlightStyle, Selection, long long, highlight_style)
SETGET(HSelectionSet_SetInvisible, HSelectionSet_GetInvisible, Selection, int, invisible)
FIELD(HSelectionSet, m_bForceInvisible, Selection, int, invisible)
SETGET(HSelectionSet_SetPShowCache, HSelectionSet_GetPShowCache, Selection, void *, show_cache)
SETGET(HSelectionSet_SetReferenceSelection, HSelectionSet_GetReferenceSelection, Selection, int, reference_selection)
SETGET(HSelectionSet_SetSelectWillNotify, HSelectionSet_GetSelectWillNotify, Selection, int, notify)
FIELD(HSelectionSet, m_bNotify, Selection, int, notify)
SETGET(HSelectionSet_SetSortSelectionList, HSelectionSet_GetSortSelectionList, Selection, int, sort_list)
FIELD(HSelectionSet, m_bSortSelectionList, Selection, int, sort_list)
SETGET(HSelectionSet_SetSubentityEdgeSelection, HSelectionSet_GetSubentityEdgeSelection, Selection, int, subentity_edge_selection)
SETGET(HSelectionSet_SetSubentityFaceSelection, HSelectionSet_GetSubentityFaceSelection, Selection, int, subentity_face_selection)
SETGET(HSelectionSet_SetSubentityTracking, HSelectionSet_GetSubentityTracking, Selection, int, subentity_tracking)
SETGET(HSelectionSet_SetSubentityVertexSelection, HSelectionSet_GetSubentityVertexSelection, Selection, int, subentity_vertex_selection)
SETGET(HSelectionSet_SetSubwindowPenetration, HSelectionSet_GetSubwindowPenetration, Selection, int, subwindow_penetration)
FIELD(HSelectionSet, m_pView, Selection, View *, view)
FIELD(HSelectionSet, m_pSelItemsList, Selection, List *, items)
FIELD(HSelectionSet, m_pHighlightSegsHash, Selection, void *, highlight_segments)
FIELD(HSelectionSet, m_SelectionSegment, Selection, long long, selection_segment)
FIELD(HSelectionSet, m_TransparencyStyle, Selection, long long, transparency_style)
FIELD(HSelectionSet, m_fTransmission, Selection, float, transmission)
FIELD(HSelectionSet, m_bForceGrayScale, Selection, int, force_gray_scale)
FIELD(HSelectionSet, m_bHighlightAnnotations, Selection, int, highlight_annotations)
FIELD(HSelectionSet, m_bHighlightRegionEdges, Selection, int, highlight_region_edges)
FIELD(HSelectionSet, m_bHighlightRegionEdgesAutoVisibility, Selection, int, region_edges_auto_visibility)
FIELD(HSelectionSet, m_bHighlightRegionFacesAutoVisibility, Selection, int, region_faces_auto_visibility)

/* A colour is copied into the caller's HPixelRGBA, and from it. */
#define COLOR(SET, GET, MEMBER) \
  EXPORT void SET(Selection *selection, Pixel *color) { if (standin_given(color, "rgba")) selection->MEMBER = *color; } \
  EXPORT void GET(Selection *selection, Pixel *color) { if (standin_given(color, "rgba")) *color = selection->MEMBER; }

COLOR(HSelectionSet_SetSelectionFaceColor, HSelectionSet_GetSelectionFaceColor, face_color)
COLOR(HSelectionSet_SetSelectionFaceColorSwigExplicitHSelectionSet, HSelectionSet_GetSelectionFaceColorSwigExplicitHSelectionSet, face_color)
VALUE_FIELD(HSelectionSet, m_selectedFaceColor, Selection, Pixel, face_color)
COLOR(HSelectionSet_SetSelectionEdgeColor, HSelectionSet_GetSelectionEdgeColor, edge_color)
VALUE_FIELD(HSelectionSet, m_selectedEdgeColor, Selection, Pixel, edge_color)
COLOR(HSelectionSet_SetSelectionMarkerColor, HSelectionSet_GetSelectionMarkerColor, marker_color)
VALUE_FIELD(HSelectionSet, m_selectedMarkerColor, Selection, Pixel, marker_color)
COLOR(HSelectionSet_SetSelectionCutEdgeColor, HSelectionSet_GetSelectionCutEdgeColor, cut_edge_color)
VALUE_FIELD(HSelectionSet, m_selectedCutEdgeColor, Selection, Pixel, cut_edge_color)
COLOR(HSelectionSet_SetSelectionCutFaceColor, HSelectionSet_GetSelectionCutFaceColor, cut_face_color)
VALUE_FIELD(HSelectionSet, m_selectedCutFaceColor, Selection, Pixel, cut_face_color)

/* Selection items */

EXPORT char *HSelectionItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HSmartSelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT char *HSubentitySelItem_GetName(SelectionItem *item) { return standin_strdup(item->name); }
EXPORT long long HSelectionItem_GetKey(SelectionItem *item) { return item->key; }
EXPORT SelectionItem *HSmartSelItemUpcast(SelectionItem *item) { return item; }
EXPORT SelectionItem *HSubentitySelItemUpcast(SelectionItem *item) { return item; }
EXPORT int HSubentitySelItem_GetFaceCount(SelectionItem *item) { return item->face_count; }
EXPORT void HSubentitySelItem_GetFaces(SelectionItem *item, int *faces) { memcpy(faces, item->faces, item->face_count * sizeof *faces); }
SETGET(HSelectionItem_SetTimeStamp, HSelectionItem_GetTimeStamp, SelectionItem, float, time_stamp)
SETGET(HSmartSelItem_SetHighlightMode, HSmartSelItem_GetHighlightMode, SelectionItem, int, highlight_mode)
