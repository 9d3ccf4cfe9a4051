/* Stand-in for the native HCSMVO library (see standin.h): the quad tree, the shell-to-region
 * mapper, BREP topology, boxes inserted as shells into the open segment, the shell, region and
 * face views of a shell, and the model statistics counted over the segments held here: the
 * geometry of each kind (none of a kind that the stand-in never inserts), includes, the segments
 * that include, modelling matrices and the triangles of shells. */
#include "standin.h"

enum { INSERT_SUCCESS = 2, INSERT_BAD_FIT = 4 };

typedef struct Rectangle {
  float left, bottom, right, top;
} Rectangle;

typedef struct QuadTree {
  Rectangle bounds;
  List items;
} QuadTree;

EXPORT QuadTree *new_HQuadTree__SWIG_3(float left, float bottom, float right, float top) {
  QuadTree *tree = calloc(1, sizeof *tree);
  tree->bounds = (Rectangle){left, bottom, right, top};
  return tree;
}

EXPORT QuadTree *new_HQuadTree__SWIG_0(float l, float b, float r, float t, int depth, int a, int c) { return new_HQuadTree__SWIG_3(l, b, r, t); }
EXPORT QuadTree *new_HQuadTree__SWIG_1(float l, float b, float r, float t, int depth, int a) { return new_HQuadTree__SWIG_3(l, b, r, t); }
EXPORT QuadTree *new_HQuadTree__SWIG_2(float l, float b, float r, float t, int depth) { return new_HQuadTree__SWIG_3(l, b, r, t); }
EXPORT QuadTree *new_HQuadTree__SWIG_4(float l, float b, float r) { return new_HQuadTree__SWIG_3(l, b, r, 0); }
EXPORT QuadTree *new_HQuadTree__SWIG_5(float l, float b) { return new_HQuadTree__SWIG_3(l, b, 0, 0); }
EXPORT QuadTree *new_HQuadTree__SWIG_6(float l) { return new_HQuadTree__SWIG_3(l, 0, 0, 0); }
EXPORT QuadTree *new_HQuadTree__SWIG_7(void) { return new_HQuadTree__SWIG_3(0, 0, 0, 0); }

EXPORT void delete_HQuadTree(QuadTree *tree) {
  free(tree->items.items);
  free(tree);
}

/* A node of a quad tree: its bounds, and the node it lies in. */
typedef struct QuadTreeNode {
  Rectangle bounds;
  struct QuadTreeNode *parent;
} QuadTreeNode;

EXPORT QuadTreeNode *new_HQuadTreeNode(float left, float bottom, float right, float top, QuadTreeNode *parent) {
  QuadTreeNode *node = malloc(sizeof *node);
  *node = (QuadTreeNode){{left, bottom, right, top}, parent};
  return node;
}

EXPORT void delete_HQuadTreeNode(QuadTreeNode *node) { free(node); }
EXPORT void *HQuadTreeUpcast(void *p) { return p; }
EXPORT void *HQuadTreeNodeUpcast(void *p) { return p; }
EXPORT void *HQuadTreeItemUpcast(void *p) { return p; }

EXPORT Rectangle *new_HQuadTreeItem__SWIG_2(float left, float bottom, float right, float top) {
  Rectangle *item = malloc(sizeof *item);
  *item = (Rectangle){left, bottom, right, top};
  return item;
}

EXPORT Rectangle *new_HQuadTreeItem__SWIG_0(Rectangle *r) { return r ? new_HQuadTreeItem__SWIG_2(r->left, r->bottom, r->right, r->top) : new_HQuadTreeItem__SWIG_2(0, 0, 0, 0); }
EXPORT Rectangle *new_HQuadTreeItem__SWIG_1(float l, float b, float r, float t, void *data) { return new_HQuadTreeItem__SWIG_2(l, b, r, t); }
EXPORT Rectangle *new_HQuadTreeItem__SWIG_3(float l, float b, float r) { return new_HQuadTreeItem__SWIG_2(l, b, r, 0); }
EXPORT Rectangle *new_HQuadTreeItem__SWIG_4(float l, float b) { return new_HQuadTreeItem__SWIG_2(l, b, 0, 0); }
EXPORT Rectangle *new_HQuadTreeItem__SWIG_5(float l) { return new_HQuadTreeItem__SWIG_2(l, 0, 0, 0); }
EXPORT Rectangle *new_HQuadTreeItem__SWIG_6(void) { return new_HQuadTreeItem__SWIG_2(0, 0, 0, 0); }

EXPORT void delete_HQuadTreeItem(Rectangle *item) { free(item); }
EXPORT void delete_HRectangle(Rectangle *rectangle) { free(rectangle); }

/* An item fits when it lies within the tree's bounds. */
EXPORT int HQuadTree_Insert(QuadTree *tree, Rectangle *item) {
  Rectangle *b = &tree->bounds;
  if (item->left < b->left || item->right > b->right || item->bottom < b->bottom || item->top > b->top) return INSERT_BAD_FIT;
  list_add(&tree->items, item);
  return INSERT_SUCCESS;
}

/* The shell-to-region mapper: which original shell each (shell, region) pair came from. */

typedef struct Mapping {
  long long original, shell;
  int region;
} Mapping;

typedef struct Mapper {
  List mappings, segment_mappings;
  void *region_to_shell, *shell_to_region, *shell_to_segment;
} Mapper;

EXPORT Mapper *new_ShellToRegionMapper(void) { return calloc(1, sizeof(Mapper)); }

EXPORT void delete_ShellToRegionMapper(Mapper *mapper) {
  for (int i = 0; i < mapper->mappings.count; i++) free(mapper->mappings.items[i]);
  for (int i = 0; i < mapper->segment_mappings.count; i++) free(mapper->segment_mappings.items[i]);
  free(mapper->mappings.items);
  free(mapper->segment_mappings.items);
  free(mapper);
}

/* Which segment each original shell lies in: a mapping whose region is not used. */
EXPORT void ShellToRegionMapper_AddSegmentMapping(Mapper *mapper, long long original, long long segment) {
  Mapping *mapping = malloc(sizeof *mapping);
  *mapping = (Mapping){original, segment, 0};
  list_add(&mapper->segment_mappings, mapping);
}

/* The shells at and below the model, each in the segment that holds it. */
EXPORT void ShellToRegionMapper_MapSegmentTree(Mapper *mapper, long long model) {
  GUARD;
  for (int i = 0; i < standin_item_count(); i++) {
    Item *item = standin_item_at(i);
    if (item->kind != KIND_SHELL) continue;
    if (standin_within(item->key, model)) ShellToRegionMapper_AddSegmentMapping(mapper, item->key, item->owner);
  }
}

/* The segments below the old one are made again, by name, below the new one; each shell of an old
 * segment is mapped to the new segment that stands for it. */
EXPORT void ShellToRegionMapper_BuildSegmentTreeRecursive(Mapper *mapper, long long old, long long new_key) {
  GUARD;
  int count = standin_item_count();
  for (int i = 0; i < count; i++) {
    Item *item = standin_item_at(i);
    if (item->owner != old) continue;
    if (item->kind == KIND_SHELL) ShellToRegionMapper_AddSegmentMapping(mapper, item->key, new_key);
    if (item->kind != KIND_SEGMENT) continue;
    long long copy = standin_insert(new_key, KIND_SEGMENT);
    standin_set_text(&standin_item(copy)->text, item->text);
    ShellToRegionMapper_BuildSegmentTreeRecursive(mapper, item->key, copy);
  }
}

EXPORT void ShellToRegionMapper_AddRegion__SWIG_1(Mapper *mapper, long long original, long long shell, int region) {
  Mapping *mapping = malloc(sizeof *mapping);
  *mapping = (Mapping){original, shell, region};
  list_add(&mapper->mappings, mapping);
}

EXPORT void ShellToRegionMapper_AddRegion__SWIG_0(Mapper *mapper, long long original, long long shell, int region, int check) {
  ShellToRegionMapper_AddRegion__SWIG_1(mapper, original, shell, region);
}

FIELD(ShellToRegionMapper, m_RegionToShellHash, Mapper, void *, region_to_shell)
FIELD(ShellToRegionMapper, m_ShellToRegionHash, Mapper, void *, shell_to_region)
FIELD(ShellToRegionMapper, m_ShellToSegmentHash, Mapper, void *, shell_to_segment)

EXPORT long long ShellToRegionMapper_GetOriginalShell(Mapper *mapper, long long shell, int region) {
  for (int i = 0; i < mapper->mappings.count; i++) {
    Mapping *mapping = mapper->mappings.items[i];
    if (mapping->shell == shell && mapping->region == region) return mapping->original;
  }
  return 0;
}

/* The new shells are handed back in an array that the call allocates, the regions in the caller's. */
EXPORT int ShellToRegionMapper_GetRegionsFromOriginalShell(Mapper *mapper, long long original, long long **shells, int *regions) {
  int count = 0;
  long long *found = malloc((mapper->mappings.count + 1) * sizeof *found);
  for (int i = 0; i < mapper->mappings.count; i++) {
    Mapping *mapping = mapper->mappings.items[i];
    if (mapping->original != original) continue;
    found[count] = mapping->shell;
    if (regions) regions[count] = mapping->region;
    count++;
  }
  if (shells) *shells = found;
  else free(found);
  return count;
}

/* BREP topology: faces by key, edges and vertices by the ids they were added with. The lists are
 * the topology's and the face's fields (m_FaceHash, m_EdgeHash, m_VertexHash, m_CoEdgeList). */

typedef struct Edge {
  long long key, vertex1, vertex2;
  void *id;
} Edge;

typedef struct CoEdge {
  Edge *edge;
} CoEdge;

typedef struct Face {
  long long key;
  List *coedges;
} Face;

typedef struct Vertex {
  void *id;
  long long key;
  Point position;
} Vertex;

typedef struct Topology {
  List *faces, *edges, *vertices;
  Face *current_face;
} Topology;

EXPORT Topology *new_BREP_Topology(void) {
  Topology *topology = calloc(1, sizeof *topology);
  topology->faces = calloc(1, sizeof(List));
  topology->edges = calloc(1, sizeof(List));
  topology->vertices = calloc(1, sizeof(List));
  return topology;
}

EXPORT void delete_BREP_Topology(Topology *topology) { free(topology); }
FIELD(BREP_Topology, m_FaceHash, Topology, List *, faces)
FIELD(BREP_Topology, m_EdgeHash, Topology, List *, edges)
FIELD(BREP_Topology, m_VertexHash, Topology, List *, vertices)
FIELD(BREP_Topology, m_CurrentFace, Topology, Face *, current_face)
GETTER(BREP_Topology_GetCurrentFace, Topology, Face *, current_face)

EXPORT Face *BREP_Topology_GetFace(Topology *topology, long long key) {
  for (int i = 0; topology->faces && i < topology->faces->count; i++)
    if (((Face *)topology->faces->items[i])->key == key) return topology->faces->items[i];
  return NULL;
}

EXPORT Face *BREP_Topology_AddFace(Topology *topology, long long key) {
  Face *face = calloc(1, sizeof *face);
  face->key = key;
  face->coedges = calloc(1, sizeof(List));
  if (topology->faces) list_add(topology->faces, face);
  return face;
}

EXPORT Face *new_BREP_Face(long long key) {
  Face *face = calloc(1, sizeof *face);
  face->key = key;
  face->coedges = calloc(1, sizeof(List));
  return face;
}

EXPORT void delete_BREP_Face(Face *face) {
  free(face->coedges->items);
  free(face->coedges);
  free(face);
}

FIELD(BREP_Face, m_facekey, Face, long long, key)
FIELD(BREP_Face, m_CoEdgeList, Face, List *, coedges)

EXPORT Edge *BREP_Topology_FindEdge(Topology *topology, void *id) {
  for (int i = 0; topology->edges && i < topology->edges->count; i++)
    if (((Edge *)topology->edges->items[i])->id == id) return topology->edges->items[i];
  return NULL;
}

EXPORT Edge *BREP_Topology_AddEdge(Topology *topology, void *id, long long key) {
  Edge *edge = calloc(1, sizeof *edge);
  edge->id = id;
  edge->key = key;
  if (topology->edges) list_add(topology->edges, edge);
  return edge;
}

EXPORT Edge *new_BREP_Edge(long long key) {
  Edge *edge = calloc(1, sizeof *edge);
  edge->key = key;
  return edge;
}

EXPORT void delete_BREP_Edge(Edge *edge) { free(edge); }

EXPORT CoEdge *new_BREP_CoEdge(Edge *edge) {
  CoEdge *coedge = malloc(sizeof *coedge);
  coedge->edge = edge;
  return coedge;
}

EXPORT void delete_BREP_CoEdge(CoEdge *coedge) { free(coedge); }
FIELD(BREP_Edge, m_edgekey, Edge, long long, key)
FIELD(BREP_Edge, m_vertex1, Edge, long long, vertex1)
FIELD(BREP_Edge, m_vertex2, Edge, long long, vertex2)
FIELD(BREP_CoEdge, m_edge, CoEdge, Edge *, edge)

/* A vertex gets a key of its own. */
EXPORT long long BREP_Topology_AddVertex(Topology *topology, void *id, Point *position) {
  Vertex *vertex = calloc(1, sizeof *vertex);
  vertex->id = id;
  vertex->key = standin_insert(0, KIND_MARKER);
  if (position) vertex->position = *position;
  if (topology->vertices) list_add(topology->vertices, vertex);
  return vertex->key;
}

EXPORT long long BREP_Topology_FindVertex(Topology *topology, void *id) {
  for (int i = 0; topology->vertices && i < topology->vertices->count; i++)
    if (((Vertex *)topology->vertices->items[i])->id == id) return ((Vertex *)topology->vertices->items[i])->key;
  return 0;
}

/* A co-edge uses the topology's edge with that id, adding it when there is none. */
EXPORT Edge *BREP_Face_AddCoEdge(Face *face, Topology *topology, void *id, long long key) {
  Edge *edge = BREP_Topology_FindEdge(topology, id);
  if (!edge) edge = BREP_Topology_AddEdge(topology, id, key);
  if (face->coedges) list_add(face->coedges, edge);
  return edge;
}

/* Segments and boxes */

/* The segment's path, from the top, is written into the text given. */
void HUtility_Find_Relative_Path(long long from, long long to, char *path);

EXPORT long long HUtility_OpenSegmentFromKey(long long key, char *segment) {
  standin_set_open_segment(key);
  if (segment) {
    segment[0] = '/';
    HUtility_Find_Relative_Path(0, key, segment + 1);
  }
  return key;
}

/* A box is a shell of 8 corner points and 6 four-sided faces. */
Item *standin_insert_box(long long segment, Point *max, Point *min) {
  static const int faces[6][4] = {{0, 3, 2, 1}, {4, 5, 6, 7}, {0, 1, 5, 4}, {1, 2, 6, 5}, {2, 3, 7, 6}, {3, 0, 4, 7}};
  Point points[8];
  HUtility_GenerateCuboidPoints(max, min, points);
  Item *shell = standin_insert_points(segment, KIND_SHELL, 8, points);
  shell->face_list_length = 30;
  shell->face_list = malloc(30 * sizeof(int));
  for (int f = 0; f < 6; f++) {
    shell->face_list[5 * f] = 4;
    memcpy(shell->face_list + 5 * f + 1, faces[f], sizeof faces[f]);
  }
  return shell;
}

EXPORT long long HUtility_InsertBox(Point *max, Point *min) {
  return standin_insert_box(standin_open_segment(), max, min)->key;
}

static int face_count(Item *shell) {
  int count = 0;
  for (int i = 0; shell && i < shell->face_list_length; i += 1 + abs(shell->face_list[i])) count++;
  return count;
}

static int triangle_count(Item *shell) {
  int count = 0;
  for (int i = 0; shell && i < shell->face_list_length; i += 1 + abs(shell->face_list[i])) count += abs(shell->face_list[i]) - 2;
  return count;
}

EXPORT void HUtility_CountShellData__SWIG_1(long long key, int *faces, int *vertices, int *triangles) {
  Item *shell = standin_item(key);
  faces[0] = face_count(shell);
  vertices[0] = shell ? shell->point_count : 0;
  triangles[0] = triangle_count(shell);
}

/* The shells here hold no triangle strips. */
EXPORT void HUtility_CountShellData__SWIG_0(long long key, int *faces, int *vertices, int *triangles, int *tristrips) {
  HUtility_CountShellData__SWIG_1(key, faces, vertices, triangles);
  tristrips[0] = 0;
}

/* The shell, its regions (one, holding every face) and its faces */

typedef struct ShellObject {
  Item *shell;
} ShellObject;

typedef struct ShellFace {
  Item *shell;
  int index, open_edge;
} ShellFace;

static int face_start(Item *shell, int index) {
  int i = 0;
  for (int f = 0; f < index && i < shell->face_list_length; f++) i += 1 + abs(shell->face_list[i]);
  return i;
}

EXPORT ShellObject *new_HShellObject__SWIG_0(long long key) {
  ShellObject *object = malloc(sizeof *object);
  object->shell = standin_item(key);
  return object;
}

EXPORT ShellObject *new_HShellObject__SWIG_1(ShellObject *other) {
  if (!standin_given(other, "oShellObj")) return NULL;
  ShellObject *object = malloc(sizeof *object);
  *object = *other;
  return object;
}

EXPORT void delete_HShellObject(ShellObject *object) { free(object); }
EXPORT int HShellObject_GetFaceCount(ShellObject *object) { return face_count(object->shell); }
EXPORT long long HShellObject_GetKey(ShellObject *object) { return object->shell ? object->shell->key : 0; }
EXPORT int HShellObject_GetFlistLen(ShellObject *object) { return object->shell ? object->shell->face_list_length : 0; }
EXPORT int HShellObject_GetFaceFlistIndex(ShellObject *object, int index) { return face_start(object->shell, index); }

EXPORT int *HShellObject_GetFlist__SWIG_0(ShellObject *object) { return object->shell ? object->shell->face_list : NULL; }

EXPORT void HShellObject_GetFlist__SWIG_1(ShellObject *object, int *face_list) {
  memcpy(face_list, object->shell->face_list, object->shell->face_list_length * sizeof *face_list);
}

EXPORT ShellObject *new_HShellRegion(ShellObject *object, int index) {
  ShellObject *region = malloc(sizeof *region);
  region->shell = index == 0 && object ? object->shell : NULL;
  return region;
}

EXPORT ShellObject *HShellObject_GetRegion(ShellObject *object, int index) { return new_HShellRegion(object, index); }

EXPORT void delete_HShellRegion(ShellObject *region) { free(region); }
EXPORT int HShellRegion_GetFaceCount(ShellObject *region) { return face_count(region->shell); }

EXPORT ShellFace *HShellRegion_GetFace(ShellObject *region, int index) {
  ShellFace *face = malloc(sizeof *face);
  *face = (ShellFace){region->shell, index, -1};
  return face;
}

EXPORT ShellFace *new_HShellFace(ShellObject *object, int index) { return HShellRegion_GetFace(object, index); }

/* An edge of the face is open for work until it is closed. */
EXPORT void HShellFace_OpenEdge(ShellFace *face, int index) { face->open_edge = index; }
EXPORT void HShellFace_CloseEdge(ShellFace *face) { face->open_edge = -1; }

/* A face's indices of its normal, texture coordinate and next face, and the pairs of a shared
 * vertex (a plain list). */
typedef struct FaceWithNormalInfo {
  int nindex, tcindex, nextindex;
} FaceWithNormalInfo;

EXPORT FaceWithNormalInfo *new_FaceWithNormalInfo(void) { return calloc(1, sizeof(FaceWithNormalInfo)); }
EXPORT void delete_FaceWithNormalInfo(FaceWithNormalInfo *info) { free(info); }
FIELD(FaceWithNormalInfo, nindex, FaceWithNormalInfo, int, nindex)
FIELD(FaceWithNormalInfo, tcindex, FaceWithNormalInfo, int, tcindex)
FIELD(FaceWithNormalInfo, nextindex, FaceWithNormalInfo, int, nextindex)
EXPORT List *new_SharedVertex(void) { return calloc(1, sizeof(List)); }

EXPORT void delete_SharedVertex(List *pairs) {
  free(pairs->items);
  free(pairs);
}

EXPORT List *SharedVertex_IndexToPair_get(List *pairs) { return pairs; }

EXPORT void delete_HShellFace(ShellFace *face) { free(face); }

EXPORT int HShellFace_GetPointCount(ShellFace *face) {
  return face->shell ? abs(face->shell->face_list[face_start(face->shell, face->index)]) : 0;
}

EXPORT int HShellFace_GetEdgeCount(ShellFace *face) { return HShellFace_GetPointCount(face); }

/* An edge of a face joins two of its points in turn. */
typedef struct ShellEdge {
  int vertex1, vertex2;
} ShellEdge;

EXPORT ShellEdge *HShellFace_GetEdge(ShellFace *face, int index) {
  int start = face_start(face->shell, face->index), count = abs(face->shell->face_list[start]);
  ShellEdge *edge = malloc(sizeof *edge);
  edge->vertex1 = face->shell->face_list[start + 1 + index % count];
  edge->vertex2 = face->shell->face_list[start + 1 + (index + 1) % count];
  return edge;
}

EXPORT void delete_HShellEdge(ShellEdge *edge) { free(edge); }

/* Model statistics: the segments and shells at or below a segment key. */

typedef struct ModelInfo {
  long long key;
  int segments, shells, faces, vertices;
  int kinds[KIND_COUNT], includers, matrices, triangles;
} ModelInfo;

/* The key itself and, with recurse, everything below it; without, what it holds directly. */
static int is_below(long long key, long long top, int recurse) {
  Item *item = standin_item(key);
  return recurse ? standin_within(key, top) : item && (item->key == top || item->owner == top);
}

EXPORT ModelInfo *new_HModelInfo__SWIG_0(long long key) {
  ModelInfo *info = calloc(1, sizeof *info);
  info->key = key;
  return info;
}

EXPORT ModelInfo *new_HModelInfo__SWIG_1(void) { return new_HModelInfo__SWIG_0(0); }
EXPORT void delete_HModelInfo(ModelInfo *info) { free(info); }

EXPORT void HModelInfo_ComputeModelInfo__SWIG_0(ModelInfo *info, long long key, int recurse) {
  memset(info, 0, sizeof *info);
  info->key = key;
  for (int i = 0; i < standin_item_count(); i++) {
    Item *item = standin_item_at(i);
    if (!is_below(item->key, key, recurse)) continue;
    info->kinds[item->kind]++;
    info->matrices += item->has_matrix;
    if (item->kind == KIND_SEGMENT) info->segments++;
    if (item->kind == KIND_SHELL) {
      info->shells++;
      info->faces += face_count(item);
      info->vertices += item->point_count;
      info->triangles += triangle_count(item);
    }
    for (int j = 0; item->kind == KIND_SEGMENT && j < standin_item_count(); j++)
      if (standin_item_at(j)->owner == item->key && standin_item_at(j)->kind == KIND_INCLUDE) {
        info->includers++;
        break;
      }
  }
}

EXPORT void HModelInfo_ComputeModelInfo__SWIG_1(ModelInfo *info, long long key) { HModelInfo_ComputeModelInfo__SWIG_0(info, key, 1); }
EXPORT void HModelInfo_ComputeModelInfo__SWIG_2(ModelInfo *info) { HModelInfo_ComputeModelInfo__SWIG_0(info, info->key, 1); }

EXPORT int HModelInfo_GetTotalSegments(ModelInfo *info) { return info->segments; }
EXPORT int HModelInfo_GetTotalShell(ModelInfo *info) { return info->shells; }
EXPORT int HModelInfo_GetTotalFaces(ModelInfo *info) { return info->faces; }
EXPORT int HModelInfo_GetTotalVertices(ModelInfo *info) { return info->vertices; }

#define TOTAL(NAME, KIND) EXPORT int HModelInfo_GetTotal##NAME(ModelInfo *info) { return info->kinds[KIND]; }
#define NO_TOTAL(NAME) EXPORT int HModelInfo_GetTotal##NAME(ModelInfo *info) { return 0; }
TOTAL(Circle, KIND_CIRCLE)
TOTAL(CuttingPlane, KIND_CUTTING_PLANE)
TOTAL(Cylinders, KIND_CYLINDER)
TOTAL(Grid, KIND_GRID)
TOTAL(Includes, KIND_INCLUDE)
TOTAL(Line, KIND_LINE)
TOTAL(Marker, KIND_MARKER)
TOTAL(Mesh, KIND_MESH)
TOTAL(NURBSSurfaces, KIND_NURBS_SURFACE)
TOTAL(Others, KIND_OTHER)
TOTAL(PolyCylinders, KIND_POLYCYLINDER)
TOTAL(Polygon, KIND_POLYGON)
TOTAL(Polyline, KIND_POLYLINE)
TOTAL(Text, KIND_TEXT)
NO_TOTAL(CircularArc)
NO_TOTAL(CircularChord)
NO_TOTAL(CircularWedge)
NO_TOTAL(DistantLight)
NO_TOTAL(Ellipse)
NO_TOTAL(EllipticalArc)
NO_TOTAL(Image)
NO_TOTAL(InfiniteLines)
NO_TOTAL(InfiniteRays)
NO_TOTAL(LocalLight)
NO_TOTAL(NURBSCurves)
NO_TOTAL(References)
NO_TOTAL(Spheres)
NO_TOTAL(SpotLight)
NO_TOTAL(StringCursor)
NO_TOTAL(Tristrips)
EXPORT int HModelInfo_GetTotalIncluders(ModelInfo *info) { return info->includers; }
EXPORT int HModelInfo_GetTotalMatrices(ModelInfo *info) { return info->matrices; }
EXPORT int HModelInfo_GetTotalTriangles(ModelInfo *info) { return info->triangles; }
