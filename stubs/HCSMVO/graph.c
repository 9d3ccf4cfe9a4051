/* Stand-in for the native HCSMVO library (see standin.h): a pie chart with its slices, slice
 * labels, title, labels and legend entries, kept as plain lists and read back into the caller's
 * buffers. A text set as UTF-16 is the same text as the one set as UTF-8. Nothing is
 * drawn, so an update has nothing to do. */
#include <math.h>
#include "standin.h"

typedef struct Part {
  int id;
  double size;
  char *text;
  char *font;
  char *color;
  char *alignment;
  int type;
  Point location, path;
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
  Point origin, title_location, legend_location;
  int automatic_updates, frame_visibility, preserve_data;
  float frame_weight;
  char *frame_color, *frame_pattern, *title_color, *title_font, *legend_title, *legend_font, *legend_title_font;
  int color_count;
  Point *color_values;
  char *color_space;
} Graph;

static void get_text(const char *field, char *out) {
  strcpy(out, field ? field : "");
}

static void set_wide_text(char **field, const unsigned short *text) {
  free(*field);
  *field = standin_utf8(text);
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
  free(part->alignment);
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

EXPORT void delete_HBaseGraph(Graph *graph);
EXPORT void delete_HPieChart(Graph *graph) { delete_HBaseGraph(graph); }

EXPORT void delete_HBaseGraph(Graph *graph) {
  free_parts(&graph->slices);
  free_parts(&graph->labels);
  free_parts(&graph->legend);
  char **texts[] = {&graph->title, &graph->color_map, &graph->edge_color, &graph->frame_color, &graph->frame_pattern, &graph->title_color,
                    &graph->title_font, &graph->legend_title, &graph->legend_font, &graph->legend_title_font, &graph->color_space};
  for (size_t i = 0; i < sizeof texts / sizeof *texts; i++) free(*texts[i]);
  free(graph->color_values);
  free(graph);
}

EXPORT Graph *HPieChartUpcast(Graph *graph) { return graph; }

EXPORT int HPieChart_AddPieSlice(Graph *graph, double size) {
  Part *slice = add_part(graph, &graph->slices);
  slice->size = size;
  return slice->id;
}

EXPORT void HPieChart_RemovePieSlice(Graph *graph, int id) { remove_part(&graph->slices, id); }

/* A text of the part with the id in a list (a slice, a label): set on it, read back into the
 * caller's buffer. */
#define PART_TEXT(SET, GET, LIST, MEMBER) \
  EXPORT void SET(Graph *graph, int id, const char *text) { \
    Part *part = find_part(&graph->LIST, id); \
    if (part) standin_set_text(&part->MEMBER, text); \
  } \
  EXPORT void GET(Graph *graph, int id, char *out) { \
    Part *part = find_part(&graph->LIST, id); \
    get_text(part ? part->MEMBER : NULL, out); \
  }

/* The text of a part, as UTF-16. */
#define WIDE_PART_TEXT(SET, GET, LIST) \
  EXPORT void SET(Graph *graph, int id, unsigned short *text) { \
    Part *part = find_part(&graph->LIST, id); \
    if (part) set_wide_text(&part->text, text); \
  } \
  EXPORT void GET(Graph *graph, int id, unsigned short *out) { \
    Part *part = find_part(&graph->LIST, id); \
    standin_copy_utf16(part ? part->text : NULL, out); \
  }

/* A text of the graph's own. */
#define TEXT_SETTING(SET, GET, MEMBER) \
  EXPORT void SET(Graph *graph, const char *text) { standin_set_text(&graph->MEMBER, text); } \
  EXPORT void GET(Graph *graph, char *out) { get_text(graph->MEMBER, out); }

PART_TEXT(HPieChart_AddPieSliceLabel, HPieChart_GetPieSliceLabelContents, slices, text)

EXPORT void HPieChart_RemovePieSliceLabel(Graph *graph, int id) { HPieChart_AddPieSliceLabel(graph, id, NULL); }

WIDE_PART_TEXT(HPieChart_AddPieSliceUnicodeLabel, HPieChart_GetPieSliceUnicodeLabelContents, slices)
PART_TEXT(HPieChart_SetPieSliceLabelTextFont, HPieChart_GetPieSliceLabelTextFont, slices, font)
SETGET(HPieChart_SetPieRadius, HPieChart_GetPieRadius, Graph, double, radius)
TEXT_SETTING(HPieChart_SetPieColorMap, HPieChart_GetPieColorMap, color_map)
TEXT_SETTING(HPieChart_SetPieEdgeColor, HPieChart_GetPieEdgeColor, edge_color)
SETGET(HPieChart_SetPieEdgeVisibility, HPieChart_GetPieEdgeVisibility, Graph, int, edge_visibility)

/* The colour map by value: count colours, as points, in a colour space. */
EXPORT void HPieChart_SetPieColorMapByValue__SWIG_0(Graph *graph, int count, Point *values, const char *color_space) {
  graph->color_count = values ? count : 0;
  graph->color_values = realloc(graph->color_values, (graph->color_count + 1) * sizeof(Point));
  if (values) memcpy(graph->color_values, values, count * sizeof(Point));
  standin_set_text(&graph->color_space, color_space);
}

EXPORT void HPieChart_SetPieColorMapByValue__SWIG_1(Graph *graph, int count, Point *values) {
  HPieChart_SetPieColorMapByValue__SWIG_0(graph, count, values, NULL);
}

EXPORT void HPieChart_GetPieColorMapByValue(Graph *graph, int *count, Point *values, char *color_space) {
  count[0] = graph->color_count;
  if (values) memcpy(values, graph->color_values, graph->color_count * sizeof(Point));
  get_text(graph->color_space, color_space);
}

/* The graph's own texts, switches and positions */

#define WIDE_TEXT_SETTING(SET, GET, MEMBER) \
  EXPORT void SET(Graph *graph, unsigned short *text) { set_wide_text(&graph->MEMBER, text); } \
  EXPORT void GET(Graph *graph, unsigned short *out) { standin_copy_utf16(graph->MEMBER, out); }
/* A position: set from the caller's point, handed back as a new point. */
#define POSITION(SET, GET, MEMBER) \
  EXPORT void SET(Graph *graph, Point *p) { if (standin_given(p, "loc")) graph->MEMBER = *p; } \
  EXPORT Point *GET(Graph *graph) { return standin_new_point(graph->MEMBER); }

EXPORT void HPieChart_SetPlotTitle(Graph *graph, const char *title) { standin_set_text(&graph->title, title); }
EXPORT void HPieChart_SetPlotUnicodeTitle(Graph *graph, unsigned short *title) { set_wide_text(&graph->title, title); }
EXPORT void HPieChart_Update(Graph *graph) {}
EXPORT void HBaseGraph_Update(Graph *graph) {}
EXPORT void HBaseGraph_PreserveData__SWIG_0(Graph *graph, int preserve) { graph->preserve_data = preserve; }
EXPORT void HBaseGraph_PreserveData__SWIG_1(Graph *graph) { graph->preserve_data = 1; }
TEXT_SETTING(HBaseGraph_SetPlotTitle, HBaseGraph_GetPlotTitle, title)
WIDE_TEXT_SETTING(HBaseGraph_SetPlotUnicodeTitle, HBaseGraph_GetPlotUnicodeTitle, title)
TEXT_SETTING(HBaseGraph_SetPlotTitleColor, HBaseGraph_GetPlotTitleColor, title_color)
TEXT_SETTING(HBaseGraph_SetPlotTitleTextFont, HBaseGraph_GetPlotTitleTextFont, title_font)
POSITION(HBaseGraph_SetPlotTitleLocation, HBaseGraph_GetPlotTitleLocation, title_location)
POSITION(HBaseGraph_SetPlotOrigin, HBaseGraph_GetPlotOrigin, origin)
EXPORT void HPieChart_SetPlotOrigin(Graph *graph, Point *origin) { HBaseGraph_SetPlotOrigin(graph, origin); }
TEXT_SETTING(HBaseGraph_SetFrameColor, HBaseGraph_GetFrameColor, frame_color)
TEXT_SETTING(HBaseGraph_SetFramePattern, HBaseGraph_GetFramePattern, frame_pattern)
SETGET(HBaseGraph_SetFrameVisibility, HBaseGraph_GetFrameVisibility, Graph, int, frame_visibility)
SETGET(HBaseGraph_SetFrameWeight, HBaseGraph_GetFrameWeight, Graph, float, frame_weight)
SETGET(HBaseGraph_SetAutomaticUpdates__SWIG_0, HBaseGraph_GetAutomaticUpdates, Graph, int, automatic_updates)
EXPORT void HBaseGraph_SetAutomaticUpdates__SWIG_1(Graph *graph) { graph->automatic_updates = 0; }
TEXT_SETTING(HBaseGraph_SetLegendTitle, HBaseGraph_GetLegendTitle, legend_title)
WIDE_TEXT_SETTING(HBaseGraph_SetLegendUnicodeTitle, HBaseGraph_GetLegendUnicodeTitle, legend_title)
TEXT_SETTING(HBaseGraph_SetLegendTextFont, HBaseGraph_GetLegendTextFont, legend_font)
TEXT_SETTING(HBaseGraph_SetLegendTitleTextFont, HBaseGraph_GetLegendTitleTextFont, legend_title_font)
POSITION(HBaseGraph_SetLegendLocation__SWIG_1, HBaseGraph_GetLegendLocation, legend_location)
EXPORT void HBaseGraph_SetLegendLocation__SWIG_0(Graph *graph, Point *p, int format) { HBaseGraph_SetLegendLocation__SWIG_1(graph, p); }
EXPORT void HBaseGraph_AddLegend__SWIG_0(Graph *graph, Point *p, int format) { HBaseGraph_SetLegendLocation__SWIG_1(graph, p); }
EXPORT void HBaseGraph_AddLegend__SWIG_1(Graph *graph, Point *p) { HBaseGraph_SetLegendLocation__SWIG_1(graph, p); }
EXPORT void HBaseGraph_RemoveLegendTitle(Graph *graph) { standin_set_text(&graph->legend_title, NULL); }

/* Removing the legend removes its title and its entries. */
EXPORT void HBaseGraph_RemoveLegend(Graph *graph) {
  HBaseGraph_RemoveLegendTitle(graph);
  free_parts(&graph->legend);
  graph->legend = (List){0};
}

/* Points in the Cartesian form (x, y, z) or a polar one (radius, angle in degrees or radians, z). */
enum { CARTESIAN = 1, POLAR_DEGREES, POLAR_RADIANS };

EXPORT void HBaseGraph_ConvertPoints(Graph *graph, unsigned count, Point *in, int in_system, Point *out, int out_system) {
  if (!standin_given(in, "in_points") || !standin_given(out, "out_points")) return;
  for (unsigned i = 0; i < count; i++) {
    Point p = in[i];
    if (in_system != CARTESIAN) {
      double angle = in_system == POLAR_DEGREES ? p.y * M_PI / 180 : p.y;
      p = (Point){p.x * cos(angle), p.x * sin(angle), p.z};
    }
    if (out_system != CARTESIAN) {
      double angle = atan2(p.y, p.x);
      p = (Point){hypot(p.x, p.y), out_system == POLAR_DEGREES ? angle * 180 / M_PI : angle, p.z};
    }
    out[i] = p;
  }
}

/* Labels: a text at a location, with its text path. */

EXPORT int HBaseGraph_AddLabel__SWIG_0(Graph *graph, const char *text, Point *location, int format, float x, float y, float z) {
  if (!standin_given(location, "loc")) return 0;
  Part *label = add_part(graph, &graph->labels);
  standin_set_text(&label->text, text);
  label->location = *location;
  label->path = (Point){x, y, z};
  return label->id;
}

EXPORT int HBaseGraph_AddLabel__SWIG_1(Graph *graph, const char *text, Point *location, int format, float x, float y) {
  return HBaseGraph_AddLabel__SWIG_0(graph, text, location, format, x, y, 0);
}

EXPORT int HBaseGraph_AddLabel__SWIG_2(Graph *graph, const char *text, Point *location, int format, float x) {
  return HBaseGraph_AddLabel__SWIG_0(graph, text, location, format, x, 0, 0);
}

EXPORT int HBaseGraph_AddLabel__SWIG_3(Graph *graph, const char *text, Point *location, int format) {
  return HBaseGraph_AddLabel__SWIG_0(graph, text, location, format, 0, 0, 0);
}

EXPORT int HBaseGraph_AddLabel__SWIG_4(Graph *graph, const char *text, Point *location) {
  return HBaseGraph_AddLabel__SWIG_0(graph, text, location, 0, 0, 0, 0);
}

/* A label of a UTF-16 text, in each of the forms of AddLabel. */
static int add_unicode_label(Graph *graph, unsigned short *text, Point *location, int format, float x, float y, float z) {
  char *utf8 = standin_utf8(text);
  int id = HBaseGraph_AddLabel__SWIG_0(graph, utf8, location, format, x, y, z);
  free(utf8);
  return id;
}

EXPORT int HBaseGraph_AddUnicodeLabel__SWIG_0(Graph *g, unsigned short *t, Point *l, int f, float x, float y, float z) { return add_unicode_label(g, t, l, f, x, y, z); }
EXPORT int HBaseGraph_AddUnicodeLabel__SWIG_1(Graph *g, unsigned short *t, Point *l, int f, float x, float y) { return add_unicode_label(g, t, l, f, x, y, 0); }
EXPORT int HBaseGraph_AddUnicodeLabel__SWIG_2(Graph *g, unsigned short *t, Point *l, int f, float x) { return add_unicode_label(g, t, l, f, x, 0, 0); }
EXPORT int HBaseGraph_AddUnicodeLabel__SWIG_3(Graph *g, unsigned short *t, Point *l, int f) { return add_unicode_label(g, t, l, f, 0, 0, 0); }
EXPORT int HBaseGraph_AddUnicodeLabel__SWIG_4(Graph *g, unsigned short *t, Point *l) { return add_unicode_label(g, t, l, 0, 0, 0, 0); }

PART_TEXT(HBaseGraph_SetLabelContents, HBaseGraph_GetLabelContents, labels, text)
PART_TEXT(HBaseGraph_SetLabelTextFont, HBaseGraph_GetLabelTextFont, labels, font)
PART_TEXT(HBaseGraph_SetLabelTextColor, HBaseGraph_GetLabelTextColor, labels, color)
PART_TEXT(HBaseGraph_SetLabelTextAlignment, HBaseGraph_GetLabelTextAlignment, labels, alignment)

WIDE_PART_TEXT(HBaseGraph_SetLabelUnicodeContents, HBaseGraph_GetLabelUnicodeContents, labels)

EXPORT void HBaseGraph_SetLabelLocation__SWIG_0(Graph *graph, int id, Point *location, int format) {
  Part *label = find_part(&graph->labels, id);
  if (standin_given(location, "loc") && label) label->location = *location;
}

EXPORT void HBaseGraph_SetLabelLocation__SWIG_1(Graph *graph, int id, Point *location) {
  HBaseGraph_SetLabelLocation__SWIG_0(graph, id, location, 0);
}

EXPORT void HBaseGraph_SetLabelTextPath(Graph *graph, int id, float x, float y, float z) {
  Part *label = find_part(&graph->labels, id);
  if (label) label->path = (Point){x, y, z};
}

EXPORT void HBaseGraph_GetLabelTextPath(Graph *graph, int id, float *x, float *y, float *z) {
  Part *label = find_part(&graph->labels, id);
  Point path = label ? label->path : (Point){0, 0, 0};
  x[0] = path.x, y[0] = path.y, z[0] = path.z;
}

EXPORT void HBaseGraph_RemoveLabel(Graph *graph, int id) { remove_part(&graph->labels, id); }

EXPORT Point *HBaseGraph_GetLabelLocation(Graph *graph, int id) {
  Part *label = find_part(&graph->labels, id);
  return standin_new_point(label ? label->location : (Point){0, 0, 0});
}

/* Legend entries: a text, a colour and an entry type. */

EXPORT int HBaseGraph_AddLegendEntry__SWIG_0(Graph *graph, const char *text, const char *color, int type) {
  Part *entry = add_part(graph, &graph->legend);
  standin_set_text(&entry->text, text);
  standin_set_text(&entry->color, color);
  entry->type = type;
  return entry->id;
}

EXPORT int HBaseGraph_AddLegendEntry__SWIG_1(Graph *graph, const char *text, const char *color) {
  return HBaseGraph_AddLegendEntry__SWIG_0(graph, text, color, 0);
}

EXPORT void HBaseGraph_GetLegendEntry__SWIG_0(Graph *graph, int id, char *text, char *color, int *type) {
  Part *entry = find_part(&graph->legend, id);
  get_text(entry ? entry->text : NULL, text);
  get_text(entry ? entry->color : NULL, color);
  if (type) type[0] = entry ? entry->type : 0;
}

EXPORT void HBaseGraph_GetLegendEntry__SWIG_1(Graph *graph, int id, char *text, char *color) {
  HBaseGraph_GetLegendEntry__SWIG_0(graph, id, text, color, NULL);
}

EXPORT void HBaseGraph_RemoveLegendEntry(Graph *graph, int id) { remove_part(&graph->legend, id); }

EXPORT int HBaseGraph_AddLegendUnicodeEntry__SWIG_0(Graph *graph, unsigned short *text, const char *color, int type) {
  char *utf8 = standin_utf8(text);
  int id = HBaseGraph_AddLegendEntry__SWIG_0(graph, utf8, color, type);
  free(utf8);
  return id;
}

EXPORT int HBaseGraph_AddLegendUnicodeEntry__SWIG_1(Graph *graph, unsigned short *text, const char *color) {
  return HBaseGraph_AddLegendUnicodeEntry__SWIG_0(graph, text, color, 0);
}

EXPORT void HBaseGraph_GetLegendUnicodeEntry__SWIG_0(Graph *graph, int id, unsigned short *text, char *color, int *type) {
  Part *entry = find_part(&graph->legend, id);
  standin_copy_utf16(entry ? entry->text : NULL, text);
  get_text(entry ? entry->color : NULL, color);
  if (type) type[0] = entry ? entry->type : 0;
}

EXPORT void HBaseGraph_GetLegendUnicodeEntry__SWIG_1(Graph *graph, int id, unsigned short *text, char *color) {
  HBaseGraph_GetLegendUnicodeEntry__SWIG_0(graph, id, text, color, NULL);
}

/* A label node: the segment of a label and the key of its text. */
typedef struct LabelNode {
  long long segment, text_key;
} LabelNode;

EXPORT LabelNode *new_HGraphLabelNode(void) { return calloc(1, sizeof(LabelNode)); }
EXPORT void delete_HGraphLabelNode(LabelNode *node) { free(node); }
FIELD(HGraphLabelNode, segment, LabelNode, long long, segment)
FIELD(HGraphLabelNode, text_key, LabelNode, long long, text_key)
