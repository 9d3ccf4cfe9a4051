/* Stand-in for the native HCSMVO library (see standin.h): the lock, the exception callback that
 * the wrapper registers, the keys of segments and geometry, and the plain list that the other
 * files use. */
#define _GNU_SOURCE
#include <pthread.h>
#include <strings.h>
#include "standin.h"

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;

int standin_lock(void) {
  pthread_mutex_lock(&lock);
  return 0;
}

void standin_unlock(int *guard) {
  (void)guard;
  pthread_mutex_unlock(&lock);
}

typedef void (*ArgumentCallback)(const char *message, const char *param_name);
static ArgumentCallback argument_null_callback;

EXPORT void SWIGRegisterExceptionArgumentCallbacks_HCSMVO(ArgumentCallback argument_null) {
  argument_null_callback = argument_null;
}

int standin_given(const void *argument, const char *name) {
  if (!argument && argument_null_callback) argument_null_callback("null reference argument", name);
  return argument != NULL;
}

char *standin_strdup(const char *s) {
  return strdup(s ? s : "");
}

const char *standin_file_name(const char *path) {
  const char *name = path;
  for (const char *c = path; *c; c++)
    if (*c == '/' || *c == '\\') name = c + 1;
  return name;
}

const char *standin_extension(const char *path) {
  const char *dot = strrchr(standin_file_name(path), '.');
  return dot ? dot + 1 : "";
}

unsigned short *standin_utf16(const char *text) {
  const unsigned char *in = (const unsigned char *)(text ? text : "");
  unsigned short *out = malloc((2 * strlen((const char *)in) + 1) * sizeof *out), *o = out;
  while (*in) {
    unsigned c = *in++;
    int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    c &= more ? 0x3F >> more : 0x7F;
    for (; more && (*in & 0xC0) == 0x80; more--) c = c << 6 | (*in++ & 0x3F);
    if (c >= 0x10000) *o++ = 0xD800 | (c - 0x10000) >> 10, c = 0xDC00 | (c & 0x3FF);
    *o++ = c;
  }
  *o = 0;
  return out;
}

int standin_copy_utf16(const char *text, unsigned short *out) {
  unsigned short *wide = standin_utf16(text);
  int length = 0;
  while (wide[length]) length++;
  memcpy(out, wide, (length + 1) * sizeof *wide);
  free(wide);
  return length;
}

char *standin_utf8(const unsigned short *text) {
  size_t length = 0;
  while (text && text[length]) length++;
  char *out = malloc(3 * length + 1), *o = out;
  for (size_t i = 0; i < length; i++) {
    unsigned c = text[i];
    if (c >= 0xD800 && c < 0xDC00 && i + 1 < length) c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
    if (c < 0x80) *o++ = c;
    else if (c < 0x800) *o++ = 0xC0 | c >> 6, *o++ = 0x80 | (c & 0x3F);
    else if (c < 0x10000) *o++ = 0xE0 | c >> 12, *o++ = 0x80 | (c >> 6 & 0x3F), *o++ = 0x80 | (c & 0x3F);
    else *o++ = 0xF0 | c >> 18, *o++ = 0x80 | (c >> 12 & 0x3F), *o++ = 0x80 | (c >> 6 & 0x3F), *o++ = 0x80 | (c & 0x3F);
  }
  *o = 0;
  return out;
}

void standin_set_text(char **field, const char *value) {
  free(*field);
  *field = value ? strdup(value) : NULL;
}

static List items;
static long long next_key = 0x1000;
static long long open_segment;

long long standin_insert(long long owner, int kind) {
  Item *item = calloc(1, sizeof *item);
  item->key = next_key++;
  item->owner = owner;
  item->kind = kind;
  list_add(&items, item);
  return item->key;
}

Item *standin_insert_points(long long owner, int kind, int count, const Point *points) {
  Item *item = standin_item(standin_insert(owner, kind));
  item->point_count = points ? count : 0;
  item->points = malloc((item->point_count + 1) * sizeof(Point));
  if (points) memcpy(item->points, points, count * sizeof(Point));
  return item;
}

static void free_item(Item *item) {
  free(item->points);
  free(item->face_list);
  free(item->text);
  free(item->options);
  if (item->camera) free(item->camera->projection);
  free(item->camera);
  free(item);
}

const char *const standin_kind_names[KIND_COUNT] = {
  "", "segment", "shell", "text", "marker", "other", "line", "polyline", "polygon", "include", "circle", "cylinder", "polycylinder", "cutting plane", "grid", "mesh",
  "nurbs surface"
};

/* A component of a path names the segment in the owner. */
static long long child_named(long long owner, const char *name, size_t length) {
  char *end;
  if (name[0] == '@') {
    long long key = strtoll(name + 1, &end, 16);
    Item *item = standin_item(key);
    if (end == name + length && item && item->kind == KIND_SEGMENT && item->owner == owner) return key;
  }
  for (int i = 0; i < items.count; i++) {
    Item *item = items.items[i];
    if (item->kind == KIND_SEGMENT && item->owner == owner && item->text && strlen(item->text) == length && strncasecmp(item->text, name, length) == 0) return item->key;
  }
  return 0;
}

long long standin_segment(const char *path, int create) {
  GUARD;
  if (!path) return 0;
  long long key = path[0] == '/' ? 0 : open_segment;
  for (const char *c = path; *c;) {
    while (*c == '/') c++;
    size_t length = strcspn(c, "/");
    if (length == 0) break;
    if (length == 1 && c[0] == '.') {
    } else if (length == 2 && c[0] == '.' && c[1] == '.') {
      Item *item = standin_item(key);
      key = item ? item->owner : 0;
    } else {
      long long child = child_named(key, c, length);
      if (!child && create) {
        child = standin_insert(key, KIND_SEGMENT);
        standin_item(child)->text = strndup(c, length);
      }
      if (!child) return 0;
      key = child;
    }
    c += length;
  }
  return key;
}

Camera *standin_camera(long long key) {
  Item *item = standin_item(key);
  if (item && !item->camera) item->camera = calloc(1, sizeof(Camera));
  return item ? item->camera : NULL;
}

void standin_copy_camera(Camera *to, const Camera *from) {
  if (!to || !from || to == from) return;
  char *projection = to->projection;
  *to = *from;
  to->projection = from->projection ? strdup(from->projection) : NULL;
  free(projection);
}

static void grow(Point *min, Point *max, Point p, int *found) {
  if (!*found) *min = *max = p, *found = 1;
  if (p.x < min->x) min->x = p.x;
  if (p.y < min->y) min->y = p.y;
  if (p.z < min->z) min->z = p.z;
  if (p.x > max->x) max->x = p.x;
  if (p.y > max->y) max->y = p.y;
  if (p.z > max->z) max->z = p.z;
}

static void bound(long long key, Point *min, Point *max, int *found) {
  Item *item = standin_item(key);
  for (int i = 0; item && i < item->point_count; i++) grow(min, max, item->points[i], found);
  for (int i = 0; i < items.count; i++)
    if (((Item *)items.items[i])->owner == key) bound(((Item *)items.items[i])->key, min, max, found);
}

int standin_bounds(long long key, Point *min, Point *max) {
  GUARD;
  int found = 0;
  *min = *max = (Point){0, 0, 0};
  bound(key, min, max, &found);
  return found;
}

void standin_get_matrix(long long key, float *matrix) {
  Item *item = standin_item(key);
  for (int i = 0; i < 16; i++) matrix[i] = item && item->has_matrix ? item->matrix[i] : i % 5 == 0;
}

void standin_set_matrix(long long key, const float *matrix) {
  Item *item = standin_item(key);
  if (!item) return;
  memcpy(item->matrix, matrix, sizeof item->matrix);
  item->has_matrix = 1;
}

void standin_delete_contents(long long segment, long long keep) {
  GUARD;
  for (int i = 0; i < items.count;) {
    Item *below = items.items[i];
    if (below->owner == segment && below->key != keep) standin_delete(below->key), i = 0;
    else i++;
  }
}

void standin_delete(long long key) {
  GUARD;
  Item *item = standin_item(key);
  if (!item) return;
  standin_delete_contents(key, 0);
  list_remove(&items, item);
  free_item(item);
}

int standin_within(long long key, long long top) {
  for (Item *item = standin_item(key); item; item = standin_item(item->owner))
    if (item->key == top) return 1;
  return 0;
}

Item *standin_item(long long key) {
  for (int i = 0; i < items.count; i++)
    if (((Item *)items.items[i])->key == key) return items.items[i];
  return NULL;
}

int standin_item_count(void) {
  return items.count;
}

Item *standin_item_at(int index) {
  return items.items[index];
}

long long standin_open_segment(void) {
  return open_segment;
}

void standin_set_open_segment(long long key) {
  open_segment = key;
}

void list_insert(List *list, int index, void *item) {
  if (list->count == list->capacity) {
    list->capacity = list->capacity ? 2 * list->capacity : 8;
    list->items = realloc(list->items, list->capacity * sizeof *list->items);
  }
  memmove(list->items + index + 1, list->items + index, (list->count - index) * sizeof *list->items);
  list->items[index] = item;
  list->count++;
}

void list_add(List *list, void *item) {
  list_insert(list, list->count, item);
}

int list_index(const List *list, const void *item) {
  for (int i = 0; i < list->count; i++)
    if (list->items[i] == item) return i;
  return -1;
}

void list_remove_at(List *list, int index) {
  memmove(list->items + index, list->items + index + 1, (list->count - index - 1) * sizeof *list->items);
  list->count--;
}

int list_remove(List *list, const void *item) {
  int index = list_index(list, item);
  if (index < 0) return 0;
  list_remove_at(list, index);
  return 1;
}

void list_clear(List *list) {
  list->count = 0;
}

char *standin_join(const List *list, const char *(*name_of)(const void *item)) {
  size_t length = 1;
  for (int i = 0; i < list->count; i++) length += strlen(name_of(list->items[i])) + 1;
  char *names = calloc(length, 1);
  for (int i = 0; i < list->count; i++) {
    if (i) strcat(names, ";");
    strcat(names, name_of(list->items[i]));
  }
  return names;
}
