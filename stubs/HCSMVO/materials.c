/* Stand-in for the native HCSMVO library (see standin.h): the material library. A material is a
 * file in the directory that RegisterMaterials is given, named by its file name without the
 * extension; each of its lines declares a tweakable: a name, a type and up to four default
 * values (job 14). */
#include <dirent.h>
#include <stdio.h>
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

typedef struct MaterialLibrary {
  List materials;
  int clones, read_flags, write_flags;
} MaterialLibrary;

static MaterialLibrary *the_library;

EXPORT MaterialLibrary *new_HMaterialLibrary(void) { return calloc(1, sizeof(MaterialLibrary)); }

EXPORT void delete_HMaterialLibrary(MaterialLibrary *library) {
  for (int i = 0; i < library->materials.count; i++) {
    Material *material = library->materials.items[i];
    free(material->name);
    free(material);
  }
  free(library->materials.items);
  if (library == the_library) the_library = NULL;
  free(library);
}

EXPORT void HDB_SetMaterialLibrary(MaterialLibrary *library) { the_library = library; }
EXPORT MaterialLibrary *HDB_GetMaterialLibrary(void) { return the_library; }

static Material *find(MaterialLibrary *library, const char *name) {
  for (int i = 0; i < library->materials.count; i++)
    if (strcmp(((Material *)library->materials.items[i])->name, name) == 0) return library->materials.items[i];
  return NULL;
}

static void read_material(MaterialLibrary *library, const char *directory, const char *file) {
  char path[4096], line[512];
  snprintf(path, sizeof path, "%s/%s", directory, file);
  FILE *in = fopen(path, "r");
  if (!in) return;
  Material *material = calloc(1, sizeof *material);
  material->name = strdup(file);
  char *dot = strrchr(material->name, '.');
  if (dot && dot != material->name) *dot = 0;
  while (fgets(line, sizeof line, in) && material->tweakable_count < 16) {
    Tweakable *t = &material->tweakables[material->tweakable_count];
    if (sscanf(line, "%63s %31s %f %f %f %f", t->name, t->type, &t->values[0], &t->values[1], &t->values[2], &t->values[3]) >= 2)
      material->tweakable_count++;
  }
  fclose(in);
  list_add(&library->materials, material);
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

EXPORT char *HMaterialLibrary_GetMaterialList__SWIG_2(MaterialLibrary *library) {
  return standin_join(&library->materials, name_of);
}

/* The list is also written into the caller's buffer, as much of it as the buffer holds. */
EXPORT char *HMaterialLibrary_GetMaterialList__SWIG_0(MaterialLibrary *library, char *buffer, int length) {
  char *list = HMaterialLibrary_GetMaterialList__SWIG_2(library);
  if (buffer && length > 0) snprintf(buffer, length, "%s", list);
  return list;
}

EXPORT char *HMaterialLibrary_GetMaterialList__SWIG_1(MaterialLibrary *library, char *buffer) {
  char *list = HMaterialLibrary_GetMaterialList__SWIG_2(library);
  if (buffer) strcpy(buffer, list);
  return list;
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
