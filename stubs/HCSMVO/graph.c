/* Stand-in for the native HCSMVO library (see standin.h): a pie chart with its slices, slice
 * labels, title, labels and legend entries, kept as plain lists and read back into the caller's
 * buffers (job 9). */
#include "standin.h"

typedef struct Part {
  int id;
  double size;
  char *text;
  char *font;
  char *color;
  Point location;
} Part;

typedef struct Graph {
  long long segment;
  int next_id;
  List slices, labels, legend;
  char *title;
  char *color_map;
  char *edge_color;
  int edge_visibility;
  double radius;
  Point origin;
} Graph;

static void get_text(const char *field, char *out) {
  strcpy(out, field ? field : "");
}

static Part *add_part(Graph *graph, List *list) {
  Part *part = calloc(1, sizeof *part);
  part->id = graph->next_id++;
  list_add(list, part);
  return part;
}

static Part *find_part(List *list, int id) {
  for (int i = 0; i < list->count; i++)
    if (((Part *)list->items[i])->id == id) return list->items[i];
  return NULL;
}

static void free_part(Part *part) {
  free(part->text);
  free(part->font);
  free(part->color);
  free(part);
}

static void remove_part(List *list, int id) {
  Part *part = find_part(list, id);
  if (!part) return;
  list_remove(list, part);
  free_part(part);
}

static void free_parts(List *list) {
  for (int i = 0; i < list->count; i++) free_part(list->items[i]);
  free(list->items);
}

EXPORT Graph *new_HPieChart(long long segment) {
  Graph *graph = calloc(1, sizeof *graph);
  graph->segment = segment;
  graph->next_id = 1;
  return graph;
}

EXPORT void delete_HPieChart(Graph *graph) {
  free_parts(&graph->slices);
  free_parts(&graph->labels);
  free_parts(&graph->legend);
  free(graph->title);
  free(graph->color_map);
  free(graph->edge_color);
  free(graph);
}

EXPORT Graph *HPieChartUpcast(Graph *graph) { return graph; }

EXPORT int HPieChart_AddPieSlice(Graph *graph, double size) {
  Part *slice = add_part(graph, &graph->slices);
  slice->size = size;
  return slice->id;
}

EXPORT void HPieChart_RemovePieSlice(Graph *graph, int id) { remove_part(&graph->slices, id); }

EXPORT void HPieChart_AddPieSliceLabel(Graph *graph, int id, const char *text) {
  Part *slice = find_part(&graph->slices, id);
  if (slice) standin_set_text(&slice->text, text);
}

EXPORT void HPieChart_GetPieSliceLabelContents(Graph *graph, int id, char *out) {
  Part *slice = find_part(&graph->slices, id);
  get_text(slice ? slice->text : NULL, out);
}

EXPORT void HPieChart_SetPieRadius(Graph *graph, double radius) { graph->radius = radius; }
EXPORT double HPieChart_GetPieRadius(Graph *graph) { return graph->radius; }
EXPORT void HPieChart_SetPieColorMap(Graph *graph, const char *map) { standin_set_text(&graph->color_map, map); }
EXPORT void HPieChart_GetPieColorMap(Graph *graph, char *out) { get_text(graph->color_map, out); }
EXPORT void HPieChart_SetPieEdgeColor(Graph *graph, const char *color) { standin_set_text(&graph->edge_color, color); }
EXPORT void HPieChart_GetPieEdgeColor(Graph *graph, char *out) { get_text(graph->edge_color, out); }
EXPORT void HPieChart_SetPieEdgeVisibility(Graph *graph, int visible) { graph->edge_visibility = visible; }
EXPORT int HPieChart_GetPieEdgeVisibility(Graph *graph) { return graph->edge_visibility; }
EXPORT void HPieChart_SetPlotTitle(Graph *graph, const char *title) { standin_set_text(&graph->title, title); }
EXPORT void HBaseGraph_GetPlotTitle(Graph *graph, char *out) { get_text(graph->title, out); }

EXPORT void HPieChart_SetPlotOrigin(Graph *graph, Point *origin) {
  if (standin_given(origin, "origin")) graph->origin = *origin;
}

EXPORT int HBaseGraph_AddLabel__SWIG_4(Graph *graph, const char *text, Point *location) {
  Part *label = add_part(graph, &graph->labels);
  standin_set_text(&label->text, text);
  if (location) label->location = *location;
  return label->id;
}

EXPORT void HBaseGraph_RemoveLabel(Graph *graph, int id) { remove_part(&graph->labels, id); }

EXPORT void HBaseGraph_GetLabelContents(Graph *graph, int id, char *out) {
  Part *label = find_part(&graph->labels, id);
  get_text(label ? label->text : NULL, out);
}

EXPORT Point *HBaseGraph_GetLabelLocation(Graph *graph, int id) {
  Part *label = find_part(&graph->labels, id);
  return standin_new_point(label ? label->location : (Point){0, 0, 0});
}

EXPORT void HBaseGraph_SetLabelTextFont(Graph *graph, int id, const char *font) {
  Part *label = find_part(&graph->labels, id);
  if (label) standin_set_text(&label->font, font);
}

EXPORT void HBaseGraph_GetLabelTextFont(Graph *graph, int id, char *out) {
  Part *label = find_part(&graph->labels, id);
  get_text(label ? label->font : NULL, out);
}

EXPORT int HBaseGraph_AddLegendEntry__SWIG_1(Graph *graph, const char *text, const char *color) {
  Part *entry = add_part(graph, &graph->legend);
  standin_set_text(&entry->text, text);
  standin_set_text(&entry->color, color);
  return entry->id;
}

EXPORT void HBaseGraph_GetLegendEntry__SWIG_1(Graph *graph, int id, char *text, char *color) {
  Part *entry = find_part(&graph->legend, id);
  get_text(entry ? entry->text : NULL, text);
  get_text(entry ? entry->color : NULL, color);
}
