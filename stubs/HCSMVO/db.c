/* Stand-in for the native HCSMVO library (see standin.h): the database, the model and the view
 * (job 1). */
#include "standin.h"

typedef struct Database {
  void *director[1];
} Database;

static Database *the_database;
static int unique_id;
static char *driver_type;

EXPORT Database *new_HDB(void) {
  Database *db = calloc(1, sizeof *db);
  if (!the_database) the_database = db;
  return db;
}

EXPORT void delete_HDB(Database *db) {
  if (db == the_database) the_database = NULL;
  free(db);
}

EXPORT void HDB_director_connect(Database *db, void *d0) {
  CONNECT(db->director, d0);
}

EXPORT void HDB_Init(Database *db) {
  if (db->director[0]) ((void (*)(void))db->director[0])();
}

EXPORT Database *HDB_GetHDB(void) {
  return the_database;
}

EXPORT int HDB_GetUniqueID(void) {
  return ++unique_id;
}

EXPORT void HDB_SetDriverType(const char *type) {
  standin_set_text(&driver_type, type);
}

EXPORT char *HDB_GetDriverType(void) {
  return standin_strdup(driver_type);
}

EXPORT void *HDB_GetHIOManager(void) {
  return standin_io_manager();
}

EXPORT void *HDB_GetHTManager(void) {
  return standin_timer_manager();
}

EXPORT Model *new_HBaseModel__SWIG_1(void) {
  return calloc(1, sizeof(Model));
}

EXPORT void delete_HBaseModel(Model *model) {
  free(model);
}

EXPORT void HBaseModel_director_connect(Model *model, SLOTS10(0), SLOTS10(1), SLOTS10(2), SLOTS10(3), void *d40, void *d41, void *d42, void *d43, void *d44, void *d45) {
  CONNECT(model->director, ARGS10(0), ARGS10(1), ARGS10(2), ARGS10(3), d40, d41, d42, d43, d44, d45);
}

/* Init makes the model's segment with its include and bounding-box segments beside it. */
EXPORT void HBaseModel_Init(Model *model) {
  model->model_key = standin_insert(0, KIND_SEGMENT);
  model->include_key = standin_insert(0, KIND_SEGMENT);
  model->bbox_key = standin_insert(model->model_key, KIND_SEGMENT);
}

EXPORT long long HBaseModel_GetModelKey(Model *model) { return model->model_key; }
EXPORT long long HBaseModel_GetModelIncludeKey(Model *model) { return model->include_key; }
EXPORT long long HBaseModel_GetBBoxKey(Model *model) { return model->bbox_key; }

EXPORT void HBaseModel_SetStaticModel(Model *model, int value) { model->static_model = value; }
EXPORT int HBaseModel_GetStaticModel(Model *model) { return model->static_model; }
EXPORT void HBaseModel_SetObjectCheck(Model *model, int value) { model->object_check = value; }
EXPORT int HBaseModel_GetObjectCheck(Model *model) { return model->object_check; }
EXPORT void HBaseModel_SetBRepGeometry(Model *model, int value) { model->brep_geometry = value; }
EXPORT int HBaseModel_IsBRepGeometry(Model *model) { return model->brep_geometry; }
EXPORT int HBaseModel_IsFEAGeometry(Model *model) { return model->fea_geometry; }

EXPORT View *new_HBaseView(Model *model) {
  View *view = calloc(1, sizeof *view);
  view->model = model;
  view->scene_key = standin_insert(0, KIND_SEGMENT);
  return view;
}

EXPORT void delete_HBaseView(View *view) {
  free(view);
}
