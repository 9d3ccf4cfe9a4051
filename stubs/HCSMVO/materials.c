/* Stand-in for the native HCSMVO library (see standin.h): the material library. A material is a
 * file in the directory that RegisterMaterials is given, named by its file name without the
 * extension; each of its lines declares a tweakable: a name, a type and up to four default
 * values. A file with the extension env is an environment, named in the same way. A
 * material applied to the open segment is referenced by it. The library's buffer for a stream is
 * the plain text of its materials: a line "material" and the name, then the material's lines. */
#include <dirent.h>
#include <limits.h>
#include <stdio.h>
#include <strings.h>
#include "standin.h"

typedef struct Tweakable {
  char name[64];
  char type[32];
  float values[4];
} Tweakable;

typedef struct Material {
  char *name;
  int tweakable_count;
  Tweakable tweakables[16];
} Material;

typedef struct Applied {
  long long segment;
  char *material;
} Applied;

typedef struct MaterialLibrary {
  List materials, environments, applied;
  int clones, read_flags, write_flags;
  char *directory, *environment;
} MaterialLibrary;

static MaterialLibrary *the_library;

EXPORT MaterialLibrary *new_HMaterialLibrary(void) { return calloc(1, sizeof(MaterialLibrary)); }

static void free_materials(List *materials) {
  for (int i = 0; i < materials->count; i++) {
    Material *material = materials->items[i];
    free(material->name);
    free(material);
  }
  free(materials->items);
}

EXPORT void delete_HMaterialLibrary(MaterialLibrary *library) {
  free_materials(&library->materials);
  free_materials(&library->environments);
  for (int i = 0; i < library->applied.count; i++) {
    free(((Applied *)library->applied.items[i])->material);
    free(library->applied.items[i]);
  }
  free(library->applied.items);
  free(library->directory);
  free(library->environment);
  if (library == the_library) the_library = NULL;
  free(library);
}

EXPORT void HDB_SetMaterialLibrary(MaterialLibrary *library) { the_library = library; }
EXPORT MaterialLibrary *HDB_GetMaterialLibrary(void) { return the_library; }

static Material *find_in(List *materials, const char *name) {
  for (int i = 0; name && i < materials->count; i++)
    if (strcmp(((Material *)materials->items[i])->name, name) == 0) return materials->items[i];
  return NULL;
}

static Material *find(MaterialLibrary *library, const char *name) { return find_in(&library->materials, name); }

/* A line of a tweakable; a line "material" and a name, in a stream's buffer, starts a material. */
static void read_lines(MaterialLibrary *library, Material *material, FILE *in) {
  char line[512], name[256];
  while (fgets(line, sizeof line, in)) {
    if (sscanf(line, "material %255s", name) == 1) {
      material = calloc(1, sizeof *material);
      material->name = strdup(name);
      list_add(&library->materials, material);
      continue;
    }
    if (!material || material->tweakable_count >= 16) continue;
    Tweakable *t = &material->tweakables[material->tweakable_count];
    if (sscanf(line, "%63s %31s %f %f %f %f", t->name, t->type, &t->values[0], &t->values[1], &t->values[2], &t->values[3]) >= 2)
      material->tweakable_count++;
  }
}

/* Reads a material, or an environment, of the directory into the library's list. */
static Material *read_material(MaterialLibrary *library, const char *directory, const char *file) {
  char path[4096];
  snprintf(path, sizeof path, "%s/%s", directory, file);
  FILE *in = fopen(path, "r");
  if (!in) return NULL;
  Material *material = calloc(1, sizeof *material);
  material->name = strdup(file);
  char *dot = strrchr(material->name, '.');
  if (dot && dot != material->name) *dot = 0;
  read_lines(library, material, in);
  fclose(in);
  list_add(strcasecmp(standin_extension(file), "env") == 0 ? &library->environments : &library->materials, material);
  return material;
}

static int by_name(const void *a, const void *b) {
  return strcmp(*(char *const *)a, *(char *const *)b);
}

EXPORT int HMaterialLibrary_RegisterMaterials__SWIG_0(MaterialLibrary *library, const char *directory) {
  DIR *dir = opendir(directory);
  if (!dir) return 0;
  List files = {0};
  for (struct dirent *entry; (entry = readdir(dir)) != NULL;)
    if (entry->d_name[0] != '.') list_add(&files, strdup(entry->d_name));
  closedir(dir);
  qsort(files.items, files.count, sizeof *files.items, by_name);
  standin_set_text(&library->directory, directory);
  for (int i = 0; i < files.count; i++) {
    read_material(library, directory, files.items[i]);
    free(files.items[i]);
  }
  free(files.items);
  return 1;
}

static const char *name_of(const void *material) {
  return ((const Material *)material)->name;
}

/* A list, or a name, is also written into the caller's buffer, as much of it as the buffer holds. */
static char *to_buffer(char *text, char *buffer, int length) {
  if (buffer && length > 0) snprintf(buffer, length, "%s", text);
  return text;
}

#define LIST(METHOD, WORK) \
  EXPORT char *HMaterialLibrary_##METHOD##__SWIG_0(MaterialLibrary *l, char *buffer, int length) { return to_buffer(WORK, buffer, length); } \
  EXPORT char *HMaterialLibrary_##METHOD##__SWIG_1(MaterialLibrary *l, char *buffer) { return to_buffer(WORK, buffer, INT_MAX); } \
  EXPORT char *HMaterialLibrary_##METHOD##__SWIG_2(MaterialLibrary *l) { return WORK; }

LIST(GetMaterialList, standin_join(&l->materials, name_of))
LIST(GetEnvironmentList, standin_join(&l->environments, name_of))
LIST(GetCurrentEnvironment, standin_strdup(l->environment))

EXPORT int HMaterialLibrary_IsValidEnvironment(MaterialLibrary *library, const char *name) { return find_in(&library->environments, name) != NULL; }
EXPORT int HMaterialLibrary_EnsureEnvironmentInitialized(MaterialLibrary *library, const char *name) { return HMaterialLibrary_IsValidEnvironment(library, name); }

EXPORT int HMaterialLibrary_SetEnvironment(MaterialLibrary *library, const char *name) {
  if (!HMaterialLibrary_IsValidEnvironment(library, name)) return 0;
  standin_set_text(&library->environment, name);
  return 1;
}

/* A material applied to the open segment; the materials that the segments of a tree reference. */
EXPORT int HMaterialLibrary_ApplyMaterial(MaterialLibrary *library, const char *name) {
  if (!find(library, name) || !standin_item(standin_open_segment())) return 0;
  Applied *applied = malloc(sizeof *applied);
  *applied = (Applied){standin_open_segment(), strdup(name)};
  list_add(&library->applied, applied);
  return 1;
}

EXPORT int HMaterialLibrary_FindReferencedMaterials(MaterialLibrary *library, long long tree, char *list, int size) {
  List found = {0};
  for (int i = 0; i < library->applied.count; i++) {
    Applied *applied = library->applied.items[i];
    Material *material = find(library, applied->material);
    if (material && standin_within(applied->segment, tree) && list_index(&found, material) < 0) list_add(&found, material);
  }
  free(to_buffer(standin_join(&found, name_of), list, size));
  free(found.items);
  return found.count > 0;
}

/* The library keeps a segment of a style for each material, in its container segment. */
static const char *const container = "/material library";
EXPORT char *HMaterialLibrary_GetContainerSegment(MaterialLibrary *library) { return strdup(container); }

EXPORT int HMaterialLibrary_ApplyStyles(MaterialLibrary *library) {
  char path[512];
  for (int i = 0; i < library->materials.count; i++) {
    snprintf(path, sizeof path, "%s/%s", container, ((Material *)library->materials.items[i])->name);
    standin_segment(path, 1);
  }
  return 1;
}

/* A valid material is ready to use and to compile; reloading reads its file again. */
EXPORT int HMaterialLibrary_EnsureMaterialInitialized(MaterialLibrary *library, const char *name) { return find(library, name) != NULL; }
EXPORT int HMaterialLibrary_Compile(MaterialLibrary *library, const char *name) { return find(library, name) != NULL; }

EXPORT int HMaterialLibrary_ReloadMaterial(MaterialLibrary *library, const char *name) {
  Material *material = find(library, name);
  DIR *dir = material && library->directory ? opendir(library->directory) : NULL;
  if (!dir) return 0;
  Material *reloaded = NULL;
  for (struct dirent *entry; !reloaded && (entry = readdir(dir)) != NULL;) {
    size_t length = strlen(name);
    if (strncmp(entry->d_name, name, length) == 0 && (entry->d_name[length] == '.' || !entry->d_name[length]) && strcasecmp(standin_extension(entry->d_name), "env") != 0)
      reloaded = read_material(library, library->directory, entry->d_name);
  }
  closedir(dir);
  if (!reloaded) return 0;
  list_remove(&library->materials, reloaded);
  free(reloaded->name);
  reloaded->name = material->name;
  *material = *reloaded;
  free(reloaded);
  return 1;
}

/* The number of tweakables of the type in all the materials. */
EXPORT int HMaterialLibrary_CountFromType(MaterialLibrary *library, const char *type) {
  int count = 0;
  for (int i = 0; type && i < library->materials.count; i++) {
    Material *material = library->materials.items[i];
    for (int t = 0; t < material->tweakable_count; t++) count += strcmp(material->tweakables[t].type, type) == 0;
  }
  return count;
}

/* A stream's buffer: the size of the materials named in the list, to write, and their text read. */
static void write_material(FILE *out, Material *material) {
  fprintf(out, "material %s\n", material->name);
  for (int t = 0; t < material->tweakable_count; t++) {
    Tweakable *w = &material->tweakables[t];
    fprintf(out, "%s %s %g %g %g %g\n", w->name, w->type, w->values[0], w->values[1], w->values[2], w->values[3]);
  }
}

EXPORT int HMaterialLibrary_InitWrite(MaterialLibrary *library, const char *list, int *size) {
  char *names = standin_strdup(list), *rest = names, *text = NULL;
  size_t length = 0;
  int valid = 1;
  FILE *out = open_memstream(&text, &length);
  for (char *name; (name = strtok_r(rest, ";", &rest)) != NULL;) {
    Material *material = find(library, name);
    if (material) write_material(out, material);
    else valid = 0;
  }
  fclose(out);
  size[0] = length;
  free(text);
  free(names);
  return valid;
}

EXPORT int HMaterialLibrary_InitRead(MaterialLibrary *library, int version) { return 1; }

enum { TK_NORMAL = 0, TK_ERROR = -1 };

EXPORT int HMaterialLibrary_ParseBuffer(MaterialLibrary *library, const char *buffer, int size) {
  FILE *in = buffer && size > 0 ? fmemopen((void *)buffer, size, "r") : NULL;
  if (!in) return TK_ERROR;
  int before = library->materials.count;
  read_lines(library, NULL, in);
  fclose(in);
  return library->materials.count > before ? TK_NORMAL : TK_ERROR;
}

SETGET(HMaterialLibrary_SetReadFlags, HMaterialLibrary_GetReadFlags, MaterialLibrary, int, read_flags)
SETGET(HMaterialLibrary_SetWriteFlags, HMaterialLibrary_GetWriteFlags, MaterialLibrary, int, write_flags)

EXPORT int HMaterialLibrary_IsValidMaterial(MaterialLibrary *library, const char *name) {
  return find(library, name) != NULL;
}

/* A clone takes the old name with a number, and its new name is written into the caller's buffer. */
EXPORT int HMaterialLibrary_CloneMaterial(MaterialLibrary *library, const char *old_name, char *new_name) {
  Material *old = find(library, old_name);
  if (!old) return 0;
  Material *copy = malloc(sizeof *copy);
  *copy = *old;
  char name[512];
  do snprintf(name, sizeof name, "%s_%d", old_name, ++library->clones);
  while (find(library, name));
  copy->name = strdup(name);
  list_add(&library->materials, copy);
  strcpy(new_name, name);
  return 1;
}

EXPORT int HMaterialLibrary_RenameMaterial(MaterialLibrary *library, const char *old_name, const char *new_name) {
  Material *material = find(library, old_name);
  if (!material || find(library, new_name)) return 0;
  free(material->name);
  material->name = strdup(new_name);
  return 1;
}

static Tweakable *tweakable(MaterialLibrary *library, const char *name, int index) {
  Material *material = find(library, name);
  return material && index >= 0 && index < material->tweakable_count ? &material->tweakables[index] : NULL;
}

EXPORT int HMaterialLibrary_GetTweakablesCount(MaterialLibrary *library, const char *name, int *count) {
  Material *material = find(library, name);
  if (!material) return 0;
  count[0] = material->tweakable_count;
  return 1;
}

EXPORT int HMaterialLibrary_GetTweakableByIndex(MaterialLibrary *library, const char *name, int index, char *tweakable_name, char *type) {
  Tweakable *t = tweakable(library, name, index);
  if (!t) return 0;
  strcpy(tweakable_name, t->name);
  strcpy(type, t->type);
  return 1;
}

EXPORT int HMaterialLibrary_GetTweakableByName(MaterialLibrary *library, const char *name, const char *tweakable_name, int *index, char *type) {
  Material *material = find(library, name);
  for (int i = 0; material && tweakable_name && i < material->tweakable_count; i++)
    if (strcmp(material->tweakables[i].name, tweakable_name) == 0) {
      index[0] = i;
      strcpy(type, material->tweakables[i].type);
      return 1;
    }
  return 0;
}

EXPORT int HMaterialLibrary_GetTweakableDefaults(MaterialLibrary *library, const char *name, int index, float *values) {
  Tweakable *t = tweakable(library, name, index);
  if (!t) return 0;
  memcpy(values, t->values, sizeof t->values);
  return 1;
}

EXPORT int HMaterialLibrary_Tweak__SWIG_0(MaterialLibrary *library, const char *name, int index, float *values) {
  return tweakable(library, name, index) != NULL;
}

EXPORT int HMaterialLibrary_Tweak__SWIG_1(MaterialLibrary *library, const char *name, int index, float a, float b, float c, float d) {
  return tweakable(library, name, index) != NULL;
}

EXPORT int HMaterialLibrary_Tweak__SWIG_2(MaterialLibrary *library, const char *name, int index, float a, float b, float c) {
  return tweakable(library, name, index) != NULL;
}

EXPORT int HMaterialLibrary_Tweak__SWIG_3(MaterialLibrary *library, const char *name, int index, float a, float b) {
  return tweakable(library, name, index) != NULL;
}

EXPORT int HMaterialLibrary_Tweak__SWIG_4(MaterialLibrary *library, const char *name, int index, float a) {
  return tweakable(library, name, index) != NULL;
}
