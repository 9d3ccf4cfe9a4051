/* Stand-in for the native HCSMVO library (see standin.h): the database, the model and the view.
 * The publish exchange licence always answers that it is not set. */
#include <stdio.h>
#include "standin.h"

typedef struct Database {
  void *director[1];
} Database;

static Database *the_database;
static int unique_id;
static char *driver_type, *instance_base;
void *new_HModelInfo__SWIG_0(long long key);
void HBhvBehaviorManager_SetCurrentTick__SWIG_0(void *manager, float tick);

static int clean_include, instance_count, isolated_drivers, owns_system, errors_disabled;
static unsigned cookie;
static void *io_manager, *timer_manager, *im_manager;

/* The database's settings, kept for the whole process. */
#define STATIC_SETGET(SET, GET, TYPE, VARIABLE) \
  EXPORT void SET(TYPE value) { VARIABLE = value; } \
  EXPORT TYPE GET(void) { return VARIABLE; }

STATIC_SETGET(HDB_SetCleanInclude, HDB_GetCleanInclude, int, clean_include)
STATIC_SETGET(HDB_SetInstanceCount, HDB_GetInstanceCount, int, instance_count)
STATIC_SETGET(HDB_SetIsolatedDrivers, HDB_GetIsolatedDrivers, int, isolated_drivers)
STATIC_SETGET(HDB_SetOwnsSystem, HDB_GetOwnsSystem, int, owns_system)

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

EXPORT void HDB_InitSwigExplicitHDB(Database *db) {}

EXPORT Database *HDB_GetHDB(void) {
  return the_database;
}

EXPORT int HDB_GetUniqueID(void) {
  return ++unique_id;
}

EXPORT void HDB_IncrementInstanceCount(void) { instance_count++; }
EXPORT void HDB_DecrementInstanceCount(void) { instance_count--; }
EXPORT unsigned HDB_GetNextCookie(void) { return ++cookie; }
EXPORT void HDB_Lock(void) { standin_lock(); }
EXPORT void HDB_UnLock(void) { standin_unlock(NULL); }
EXPORT long long HDB_GetUniqueIncludeKey(void) { return standin_insert(0, KIND_SEGMENT); }
EXPORT void HDB_SetPublishExchangeLicenseSet(int set) {}
EXPORT int HDB_GetPublishExchangeLicenseSet(void) { return 0; }

/* Errors go to the standard error stream while the error manager is enabled. */
EXPORT void HDB_EnableErrorManager(void) { errors_disabled = 0; }
EXPORT void HDB_DisableErrorManager(void) { errors_disabled = 1; }

EXPORT void HDB_ReportError__SWIG_0(const char *message, int severity, int category, int specific) {
  if (!errors_disabled) fprintf(stderr, "error %d/%d/%d: %s\n", severity, category, specific, message ? message : "");
}

EXPORT void HDB_ReportError__SWIG_1(const char *message, int severity, int category) { HDB_ReportError__SWIG_0(message, severity, category, 0); }
EXPORT void HDB_ReportError__SWIG_2(const char *message, int severity) { HDB_ReportError__SWIG_0(message, severity, 0, 0); }
EXPORT void HDB_ReportError__SWIG_3(const char *message) { HDB_ReportError__SWIG_0(message, 0, 0, 0); }

EXPORT void HDB_SetDriverType(const char *type) {
  standin_set_text(&driver_type, type);
}

EXPORT char *HDB_GetDriverType(void) {
  return standin_strdup(driver_type);
}

EXPORT void HDB_SetInstanceBase(const char *base) {
  standin_set_text(&instance_base, base);
}

EXPORT char *HDB_GetInstanceBase(void) {
  return standin_strdup(instance_base);
}

/* The managers: the one that was set, else the database's own. A Set hands back the one before. */
static void *swap(void **variable, void *value) {
  void *old = *variable;
  *variable = value;
  return old;
}

EXPORT void *HDB_GetHIOManager(void) { return io_manager ? io_manager : standin_io_manager(); }
EXPORT void *HDB_SetHIOManager(void *manager) { return swap(&io_manager, manager); }
EXPORT void *HDB_GetHTManager(void) { return timer_manager ? timer_manager : standin_timer_manager(); }
EXPORT void *HDB_SetHTManager(void *manager) { return swap(&timer_manager, manager); }
EXPORT void *HDB_GetHImManager(void) { return im_manager; }
EXPORT void *HDB_SetHImManager(void *manager) { return swap(&im_manager, manager); }

EXPORT Model *new_HBaseModel__SWIG_1(void) {
  return calloc(1, sizeof(Model));
}

EXPORT Model *new_HBaseModel__SWIG_0(const char *name) {
  return new_HBaseModel__SWIG_1();
}

EXPORT void delete_HBaseModel(Model *model) {
  free(model);
}

EXPORT void HBaseModel_director_connect(Model *model, SLOTS10(0), SLOTS10(1), SLOTS10(2), SLOTS10(3), void *d40, void *d41, void *d42, void *d43, void *d44, void *d45) {
  CONNECT(model->director, ARGS10(0), ARGS10(1), ARGS10(2), ARGS10(3), d40, d41, d42, d43, d44, d45);
}

/* Init makes the model's segment with its include and bounding-box segments beside it. */
static void init(Model *model) {
  model->model_key = standin_insert(0, KIND_SEGMENT);
  model->include_key = standin_insert(0, KIND_SEGMENT);
  model->bbox_key = standin_insert(model->model_key, KIND_SEGMENT);
}

/* A call and its explicit twin, which a C# subclass calls, do the same work. */
#define MODEL_CALL(METHOD, WORK) \
  EXPORT void HBaseModel_##METHOD(Model *model) { WORK(model); } \
  EXPORT void HBaseModel_##METHOD##SwigExplicitHBaseModel(Model *model) { WORK(model); }

static int is_included(long long segment) {
  for (int i = 0; i < standin_item_count(); i++)
    if (standin_item_at(i)->kind == KIND_INCLUDE && standin_item_at(i)->target == segment) return 1;
  return 0;
}

/* The segments in the include segment that nothing includes are deleted. */
static void clean_includes(Model *model) {
  GUARD;
  for (int i = 0; i < standin_item_count();) {
    Item *item = standin_item_at(i);
    if (item->owner == model->include_key && item->kind == KIND_SEGMENT && !is_included(item->key)) standin_delete(item->key), i = 0;
    else i++;
  }
}

static void create_include_segment(Model *model) {
  if (!standin_item(model->include_key)) model->include_key = standin_insert(0, KIND_SEGMENT);
}

static void delete_included_segments(Model *model) {
  standin_delete_contents(model->include_key, 0);
}

/* A flushed model holds nothing but its bounding-box segment. */
static void flush(Model *model) {
  standin_delete_contents(model->model_key, model->bbox_key);
  standin_delete_contents(model->include_key, 0);
}

MODEL_CALL(Init, init)
MODEL_CALL(CleanIncludes, clean_includes)
MODEL_CALL(CreateIncludeSegment, create_include_segment)
MODEL_CALL(DeleteIncludedSegments, delete_included_segments)
MODEL_CALL(Flush, flush)

/* A getter and its explicit twin, which a C# subclass calls. */
#define MODEL_GETTER(METHOD, TYPE, MEMBER) \
  GETTER(HBaseModel_##METHOD, Model, TYPE, MEMBER) \
  GETTER(HBaseModel_##METHOD##SwigExplicitHBaseModel, Model, TYPE, MEMBER)

MODEL_GETTER(GetModelKey, long long, model_key)
MODEL_GETTER(GetModelIncludeKey, long long, include_key)
MODEL_GETTER(GetBBoxKey, long long, bbox_key)
MODEL_GETTER(IsBRepGeometry, int, brep_geometry)
MODEL_GETTER(IsFEAGeometry, int, fea_geometry)
FIELD(HBaseModel, m_ModelKey, Model, long long, model_key)
FIELD(HBaseModel, m_ModelIncludeKey, Model, long long, include_key)
FIELD(HBaseModel, m_BBoxKey, Model, long long, bbox_key)

SETGET(HBaseModel_SetStaticModel, HBaseModel_GetStaticModel, Model, int, static_model)
GETTER(HBaseModel_GetStaticModelOn, Model, int, static_model)
SETGET(HBaseModel_SetObjectCheck, HBaseModel_GetObjectCheck, Model, int, object_check)
FIELD(HBaseModel, m_bObjectCheck, Model, int, object_check)
SETTER(HBaseModel_SetBRepGeometry, Model, int, brep_geometry)
SETTER(HBaseModel_SetBRepGeometrySwigExplicitHBaseModel, Model, int, brep_geometry)
FIELD(HBaseModel, m_bBRepGeometry, Model, int, brep_geometry)
SETTER(HBaseModel_SetFEAGeometry, Model, int, fea_geometry)
SETTER(HBaseModel_SetFEAGeometrySwigExplicitHBaseModel, Model, int, fea_geometry)
FIELD(HBaseModel, m_bFEAGeometry, Model, int, fea_geometry)
SETGET(HBaseModel_SetVectorGeometry, HBaseModel_IsVectorGeometry, Model, int, vector_geometry)
SETGET(HBaseModel_SetVectorGeometrySwigExplicitHBaseModel, HBaseModel_IsVectorGeometrySwigExplicitHBaseModel, Model, int, vector_geometry)
FIELD(HBaseModel, m_bVectorGeometry, Model, int, vector_geometry)
SETGET(HBaseModel_SetLMVModel, HBaseModel_GetLMVModel, Model, int, lmv_model)
SETGET(HBaseModel_SetFileLoadComplete__SWIG_1, HBaseModel_GetFileLoadComplete, Model, int, file_load_complete)
EXPORT void HBaseModel_SetFileLoadComplete__SWIG_0(Model *model, int value, View *view) { model->file_load_complete = value; }
FIELD(HBaseModel, m_bFileLoadComplete, Model, int, file_load_complete)
SETGET(HBaseModel_SetFirstFitComplete, HBaseModel_GetFirstFitComplete, Model, int, first_fit_complete)
FIELD(HBaseModel, m_bFirstFitComplete, Model, int, first_fit_complete)
FIELD(HBaseModel, m_bNeedsStencilBuffer, Model, int, needs_stencil_buffer)
SETGET(HBaseModel_SetBhvBehaviorManager, HBaseModel_GetBhvBehaviorManager, Model, void *, behavior_manager)
GETTER(HBaseModel_GetBhvBehaviorManagerSwigExplicitHBaseModel, Model, void *, behavior_manager)
FIELD(HBaseModel, m_pBhvBehaviorManager, Model, void *, behavior_manager)
FIELD(HBaseModel, m_pEventManager, Model, void *, event_manager)
GETTER(HBaseModel_GetEventManager, Model, void *, event_manager)
FIELD(HBaseModel, m_pHFile, Model, void *, hfile)
MODEL_GETTER(GetStreamFileTK, void *, hfile)
FIELD(HBaseModel, m_pModelInfo, Model, void *, model_info)

/* The model's statistics are made for its segment when first asked for. */
EXPORT void *HBaseModel_GetHModelInfo(Model *model) {
  if (!model->model_info) model->model_info = new_HModelInfo__SWIG_0(model->model_key);
  return model->model_info;
}

/* The stand-in reads no XML, so the model has no XML dispatcher. */
EXPORT void *HBaseModel_GetDispatchXML(Model *model) { return NULL; }

/* Nothing is drawn. */
EXPORT void HBaseModel_Update__SWIG_0(Model *model, int antialias, int force_update) {}
EXPORT void HBaseModel_Update__SWIG_1(Model *model, int antialias) {}
EXPORT void HBaseModel_Update__SWIG_2(Model *model) {}

/* The snapshot of an animation is the model's behaviour manager moved to the tick. */
EXPORT void HBaseModel_MakeAnimationSnapshot(Model *model, int tick) {
  if (model->behavior_manager) HBhvBehaviorManager_SetCurrentTick__SWIG_0(model->behavior_manager, tick);
}

EXPORT View *new_HBaseView(Model *model) {
  View *view = calloc(1, sizeof *view);
  view->model = model;
  view->scene_key = standin_insert(0, KIND_SEGMENT);
  return view;
}

EXPORT void delete_HBaseView(View *view) {
  free(view);
}
