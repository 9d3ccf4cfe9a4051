/* Stand-in for the native HCSMVO library (see standin.h): the file I/O managers, input and output
 * handlers registered by file extension, their options, and their progress and information
 * notices. A handler's virtual calls reach the C# override in its director slot when one
 * is connected; else, and in their explicit twins, the handler's own default: its stored name and
 * types, style 0, no default hidden-surface options, and a file that is not handled. The model
 * reads and writes through the database's current manager. */
#include <strings.h>
#include "standin.h"

typedef struct Notice {
  void *director[2];
} Notice;

typedef struct Handler {
  void *director[9];
  Notice *progress_notice, *information_notice;
  unsigned short *progress, *information, *module_directory;
  void *percent_notice;
  float percent;
  unsigned ops;
  const char *name;
  const char *types;
} Handler;

/* The options: one line a field, of a value, a text or a point. */
#define INPUT_OPTIONS(VALUE, TEXT, POINT) \
  VALUE(int, m_bLocal) VALUE(double, m_Deviation) VALUE(int, m_bAttachDWGHandles) VALUE(int, m_bDGNImportAllModels) \
  VALUE(int, m_bDGNRebaselineModel) VALUE(int, m_bDWFRebaselineModel) VALUE(int, m_bDWGInsertMeshesAsShells) \
  VALUE(int, m_bDisableDWFDrawOrder) VALUE(int, m_bDisableDWGDrawOrder) VALUE(int, m_bDwgDepthRangeDrawOrder) \
  VALUE(int, m_bForceReimport) VALUE(int, m_bIgnoreOffEntities) VALUE(int, m_bImportAllLayouts) \
  VALUE(int, m_bImportMetadata) VALUE(int, m_bImportThumbnail) VALUE(int, m_bImportWireframeForBrep) \
  VALUE(int, m_bInputViaHSF) VALUE(int, m_bLegacyOptimize) VALUE(int, m_bLogging) VALUE(int, m_bOptimizeSegmentTree) \
  VALUE(int, m_bPRCCreatePRCFileOnly) VALUE(int, m_bPRCMergeFaces) VALUE(int, m_pPRCDeleteModelFile) \
  VALUE(double, m_coneFactor) VALUE(double, m_depth_range) VALUE(double, m_factorForSmartSolids) \
  VALUE(double, m_numIsolines) VALUE(double, m_z_separation) VALUE(int, m_eDwgViewVector) \
  VALUE(int, m_iDGNCellHeaderOption) VALUE(void *, m_listDWGLayouts) VALUE(void *, m_listEntityType) \
  VALUE(void *, m_listRegAppNames) VALUE(void *, m_pConnector) VALUE(void *, m_pExtendedData) \
  VALUE(View *, m_pHBaseView) VALUE(void *, m_pPRCAsmModelFile) VALUE(void *, m_pPRCMultiModelSelectionCallback) \
  VALUE(void *, m_pPRCPMIConnector) VALUE(void *, m_pPRCTopologyManager) VALUE(void *, m_tk) \
  TEXT(m_pImageFormat) TEXT(m_pImageName) POINT(Point, m_sDwgContrastColorRgb)

#define OUTPUT_OPTIONS(VALUE, TEXT, POINT) \
  VALUE(float, m_Window_Width) VALUE(float, m_Window_Height) VALUE(int, m_ForceGrayscale) VALUE(int, m_b3dOutput) \
  VALUE(int, m_bActivateOnPageOpen) VALUE(int, m_bAscii) VALUE(int, m_bConserveMemory) VALUE(int, m_bFastPrint) \
  VALUE(int, m_bStlNormals) VALUE(int, m_bUseSubscreen) VALUE(int, m_bUseWindowColor) VALUE(int, m_bWindowFrame) \
  VALUE(int, m_bWriteAnimations) VALUE(int, m_Image_Dpi) VALUE(int, m_OutputType) VALUE(int, m_Paper_Dpi) \
  VALUE(int, m_Version) VALUE(long long, m_Key) VALUE(float, m_Paper_Height) VALUE(float, m_Paper_Width) \
  VALUE(float, m_fAnnotBottom) VALUE(float, m_fAnnotLeft) VALUE(float, m_fAnnotRight) VALUE(float, m_fAnnotTop) \
  VALUE(void *, m_pBehaviorManager) VALUE(void *, m_pCamera) VALUE(void *, m_pExtendedData) \
  VALUE(Model *, m_pHBaseModel) VALUE(View *, m_pHBaseView) VALUE(void *, m_pPRCAsmModelFile) \
  VALUE(void *, m_pWindowColor) TEXT(m_pDWFModelName) TEXT(m_pHSRAOptions)

/* Each option X() and X(value) reads and writes the field of its setting. */
#define OUTPUT_OPTION_PAIRS(OPTION, TEXT) \
  OPTION(ActivateOnPageOpen, int, m_bActivateOnPageOpen) OPTION(AnnotBottom, float, m_fAnnotBottom) \
  OPTION(AnnotLeft, float, m_fAnnotLeft) OPTION(AnnotRight, float, m_fAnnotRight) OPTION(AnnotTop, float, m_fAnnotTop) \
  OPTION(Ascii, int, m_bAscii) OPTION(Camera, void *, m_pCamera) OPTION(ConserveMemory, int, m_bConserveMemory) \
  OPTION(ExtendedData, void *, m_pExtendedData) OPTION(FastPrint, int, m_bFastPrint) \
  OPTION(ForceGrayscale, int, m_ForceGrayscale) OPTION(ImageDpi, int, m_Image_Dpi) OPTION(Key, long long, m_Key) \
  OPTION(Model, Model *, m_pHBaseModel) OPTION(Output3d, int, m_b3dOutput) OPTION(OutputType, int, m_OutputType) \
  OPTION(PaperDpi, int, m_Paper_Dpi) OPTION(PaperHeight, float, m_Paper_Height) OPTION(PaperWidth, float, m_Paper_Width) \
  OPTION(StlNormals, int, m_bStlNormals) OPTION(UseSubscreen, int, m_bUseSubscreen) \
  OPTION(UseWindowColor, int, m_bUseWindowColor) OPTION(Version, int, m_Version) OPTION(View, View *, m_pHBaseView) \
  OPTION(WindowColor, void *, m_pWindowColor) OPTION(WindowFrame, int, m_bWindowFrame) \
  OPTION(WindowHeight, float, m_Window_Height) OPTION(WindowWidth, float, m_Window_Width) \
  OPTION(WriteAnimations, int, m_bWriteAnimations) TEXT(HSRAOptions, m_pHSRAOptions)

#define MEMBER(TYPE, NAME) TYPE NAME;
#define TEXT_MEMBER(NAME) char *NAME;
#define COPY_TEXT(NAME) copy->NAME = options->NAME ? strdup(options->NAME) : NULL;
#define FREE_TEXT(NAME) free(options->NAME);

typedef struct InputOptions {
  INPUT_OPTIONS(MEMBER, TEXT_MEMBER, MEMBER)
} InputOptions;

typedef struct OutputOptions {
  OUTPUT_OPTIONS(MEMBER, TEXT_MEMBER, MEMBER)
  float m_PageMargins[4];
} OutputOptions;

typedef struct Registration {
  char *type;
  Handler *handler;
} Registration;

typedef struct Connector {
  char *type;
  void *(*create)(void *);
  void (*free)(void *);
} Connector;

typedef struct IOManager {
  List inputs;
  List outputs;
  List connectors;
  List created;
} IOManager;

/* The database's own manager, and every manager, which a deleted handler leaves. */
static IOManager the_io_manager;
static List managers;

void *standin_io_manager(void) {
  return &the_io_manager;
}

static Handler *find_handler(List *list, const char *type) {
  GUARD;
  for (int i = 0; i < list->count; i++) {
    Registration *r = list->items[i];
    if (strcasecmp(r->type, type) == 0) return r->handler;
  }
  return NULL;
}

static Handler *register_handler(List *list, const char *type, Handler *handler) {
  GUARD;
  for (int i = 0; i < list->count; i++) {
    Registration *r = list->items[i];
    if (strcasecmp(r->type, type) == 0) {
      r->handler = handler;
      return handler;
    }
  }
  Registration *r = malloc(sizeof *r);
  r->type = strdup(type);
  r->handler = handler;
  list_add(list, r);
  return handler;
}

static void unregister_handler(List *list, Handler *handler) {
  for (int i = list->count - 1; i >= 0; i--) {
    Registration *r = list->items[i];
    if (r->handler == handler) {
      free(r->type);
      free(r);
      list_remove_at(list, i);
    }
  }
}

static const char *type_of(const void *registration) {
  return ((const Registration *)registration)->type;
}

static char *list_types(List *list) {
  GUARD;
  return standin_join(list, type_of);
}

EXPORT Handler *HIOManager_RegisterInputHandler(IOManager *manager, const char *type, Handler *handler) {
  return register_handler(&manager->inputs, type, handler);
}

EXPORT Handler *HIOManager_RegisterOutputHandler(IOManager *manager, const char *type, Handler *handler) {
  return register_handler(&manager->outputs, type, handler);
}

EXPORT Handler *HIOManager_GetInputHandler__SWIG_0(IOManager *manager, const char *type) {
  return find_handler(&manager->inputs, type);
}

EXPORT Handler *HIOManager_GetOutputHandler__SWIG_0(IOManager *manager, const char *type) {
  return find_handler(&manager->outputs, type);
}

EXPORT char *HIOManager_GetInputHandlerTypes(IOManager *manager) {
  return list_types(&manager->inputs);
}

EXPORT char *HIOManager_GetOutputHandlerTypes(IOManager *manager) {
  return list_types(&manager->outputs);
}

static const char *result_words[] = {
  "", "success", "version mismatch", "failure", "not handled", "bad file name", "bad options",
  "bad license", "library not found"
};

EXPORT void HIOManager_GetFileOutputResultString(int result, char *text) {
  strcpy(text, result >= 1 && result <= 8 ? result_words[result] : "unknown result");
}

/* Handlers */

static Handler *new_handler(const char *name, const char *types) {
  Handler *handler = calloc(1, sizeof *handler);
  handler->name = name;
  handler->types = types;
  return handler;
}

static void delete_handler(Handler *handler) {
  GUARD;
  unregister_handler(&the_io_manager.inputs, handler);
  unregister_handler(&the_io_manager.outputs, handler);
  for (int i = 0; i < managers.count; i++) {
    unregister_handler(&((IOManager *)managers.items[i])->inputs, handler);
    unregister_handler(&((IOManager *)managers.items[i])->outputs, handler);
  }
  free(handler->progress);
  free(handler->information);
  free(handler->module_directory);
  free(handler);
}

/* A handler registers itself in the current manager for each of its types, separated by
 * semicolons. */
static void register_types(List *list, Handler *handler, char *types) {
  char *rest = types;
  for (char *type; (type = strtok_r(rest, ";", &rest)) != NULL;) register_handler(list, type, handler);
  free(types);
}

static void set_module_directory(Handler *handler, const char *directory) {
  free(handler->module_directory);
  handler->module_directory = directory ? standin_utf16(directory) : NULL;
}

/* The handler's progress, of an input and an output alike: the percentage of the work done is 0
 * when it starts and 100 when it has finished. */
#define PROGRESS(X, KIND) \
  EXPORT float X##_Get##KIND##PercentProgress(Handler *handler) { return handler->percent; } \
  EXPORT void X##_Report##KIND##PercentProgress(Handler *handler, float percent) { handler->percent = percent; } \
  EXPORT void X##_SetFinished##KIND(Handler *handler) { handler->percent = 100; } \
  EXPORT void *X##_Set##KIND##PercentProgressNoticeCallback(Handler *handler, void *notice) { return set_notice((Notice **)&handler->percent_notice, notice); } \
  EXPORT void X##_SetModuleDirectory__SWIG_0(Handler *handler, const char *directory) { set_module_directory(handler, directory); }

/* Sets a handler's notice callback, and hands back the one before. */
static Notice *set_notice(Notice **slot, Notice *notice) {
  Notice *old = *slot;
  *slot = notice;
  return old;
}

PROGRESS(HInputHandler, Input)
PROGRESS(HOutputHandler, Output)
EXPORT void HInputHandler_SetStartingInput__SWIG_0(Handler *handler, const char *filename) { handler->percent = 0; }
EXPORT void HInputHandler_SetStartingInput__SWIG_2(Handler *handler) { handler->percent = 0; }
EXPORT void HOutputHandler_SetStartingOutput(Handler *handler) { handler->percent = 0; }
EXPORT void HInputHandler_m_module_directory_set(Handler *handler, const char *directory) { set_module_directory(handler, directory); }
EXPORT unsigned short *HInputHandler_m_module_directory_get(Handler *handler) { return handler->module_directory; }
EXPORT void HOutputHandler_m_module_directory_set(Handler *handler, const char *directory) { set_module_directory(handler, directory); }
EXPORT char *HOutputHandler_m_module_directory_get(Handler *handler) { return handler->module_directory ? standin_utf8(handler->module_directory) : NULL; }

EXPORT void HIONoticeCallback_Notice__SWIG_0(Notice *notice, const char *text) {
  if (notice->director[0]) ((void (*)(const char *))notice->director[0])(text);
}

/* A report keeps the text, as the handler's latest, and hands it to the notice callback. */
static void report(unsigned short **latest, Notice *notice, const char *text) {
  free(*latest);
  *latest = standin_utf16(text);
  if (notice) HIONoticeCallback_Notice__SWIG_0(notice, text);
}

enum { NOT_HANDLED = 4 };
typedef int (*FileByKey)(const char *filename, long long key, void *options);
typedef int (*ToImageKey)(const char *filename, long long *image_key, long long key, void *options);
typedef int (*FromImageKey)(const char *filename, long long image_key, void *options);

/* The plain call: the C# override in the slot when one is connected, else the default. */
#define BY_SLOT(handler, slot, type, fallback, ...) ((handler)->director[slot] ? ((type)(handler)->director[slot])(__VA_ARGS__) : (fallback))

/* The text that a C# override returns is handed on, for the runtime to free. */
static char *handler_text(Handler *handler, int slot, const char *text) {
  return handler->director[slot] ? ((char *(*)(void))handler->director[slot])() : standin_strdup(text);
}

EXPORT Handler *new_HInputHandler(void) { return new_handler("", ""); }
EXPORT void delete_HInputHandler(Handler *handler) { delete_handler(handler); }

EXPORT void HInputHandler_director_connect(Handler *handler, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7) {
  CONNECT(handler->director, d0, d1, d2, d3, d4, d5, d6, d7);
}

EXPORT Notice *HInputHandler_SetInputProgressNoticeCallback(Handler *handler, Notice *notice) { return set_notice(&handler->progress_notice, notice); }
EXPORT Notice *HInputHandler_SetInputInformationNoticeCallback(Handler *handler, Notice *notice) { return set_notice(&handler->information_notice, notice); }
EXPORT void HInputHandler_ReportInputProgress__SWIG_0(Handler *handler, const char *text) { report(&handler->progress, handler->progress_notice, text); }
EXPORT void HInputHandler_ReportInputInformation__SWIG_0(Handler *handler, const char *text) { report(&handler->information, handler->information_notice, text); }
EXPORT unsigned short *HInputHandler_GetInputProgress(Handler *handler) { return handler->progress; }
EXPORT unsigned short *HInputHandler_GetInputInformation(Handler *handler) { return handler->information; }
SETGET(HInputHandler_SetInputOps, HInputHandler_GetInputOps, Handler, unsigned, ops)
FIELD(HInputHandler, m_InputOps, Handler, unsigned, ops)
EXPORT char *HInputHandler_GetInputName(Handler *handler) { return handler_text(handler, 0, handler->name); }
EXPORT char *HInputHandler_GetInputTypesString(Handler *handler) { return handler_text(handler, 7, handler->types); }
EXPORT int HInputHandler_GetInputStyle(Handler *handler) { return BY_SLOT(handler, 2, int (*)(void), 0); }

EXPORT void HInputHandler_RegisterInputHandlerTypes(Handler *handler) {
  if (handler->director[1]) ((void (*)(void))handler->director[1])();
  else register_types(&((IOManager *)HDB_GetHIOManager())->inputs, handler, HInputHandler_GetInputTypesString(handler));
}

EXPORT int HInputHandler_FileInputByKey__SWIG_0(Handler *handler, const char *filename, long long key, InputOptions *options) {
  return BY_SLOT(handler, 3, FileByKey, NOT_HANDLED, filename, key, options);
}

EXPORT int HInputHandler_FileInputByKeySwigExplicitHInputHandler__SWIG_0(Handler *handler, const char *filename, long long key, InputOptions *options) {
  return NOT_HANDLED;
}

EXPORT int HInputHandler_FileInputToImageKey__SWIG_0(Handler *handler, const char *filename, long long *image_key, long long key, InputOptions *options) {
  return BY_SLOT(handler, 5, ToImageKey, NOT_HANDLED, filename, image_key, key, options);
}

EXPORT int HInputHandler_FileInputToImageKeySwigExplicitHInputHandler__SWIG_0(Handler *handler, const char *filename, long long *image_key, long long key, InputOptions *options) {
  return NOT_HANDLED;
}

EXPORT Handler *new_HOutputHandler(void) { return new_handler("", ""); }
EXPORT void delete_HOutputHandler(Handler *handler) { delete_handler(handler); }

EXPORT void HOutputHandler_director_connect(Handler *handler, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8) {
  CONNECT(handler->director, d0, d1, d2, d3, d4, d5, d6, d7, d8);
}

EXPORT Notice *HOutputHandler_SetOutputProgressNoticeCallback(Handler *handler, Notice *notice) { return set_notice(&handler->progress_notice, notice); }
EXPORT Notice *HOutputHandler_SetOutputInformationNoticeCallback(Handler *handler, Notice *notice) { return set_notice(&handler->information_notice, notice); }
EXPORT void HOutputHandler_ReportOutputProgress(Handler *handler, const char *text) { report(&handler->progress, handler->progress_notice, text); }
EXPORT void HOutputHandler_ReportOutputInformation(Handler *handler, const char *text) { report(&handler->information, handler->information_notice, text); }
EXPORT char *HOutputHandler_GetOutputProgress(Handler *handler) { return handler->progress ? standin_utf8(handler->progress) : NULL; }
EXPORT unsigned short *HOutputHandler_GetOutputInformation(Handler *handler) { return handler->information; }
SETGET(HOutputHandler_SetOutputOps, HOutputHandler_GetOutputOps, Handler, unsigned, ops)
FIELD(HOutputHandler, m_OutputOps, Handler, unsigned, ops)
EXPORT char *HOutputHandler_GetOutputName(Handler *handler) { return handler_text(handler, 0, handler->name); }
EXPORT char *HOutputHandler_GetOutputTypesString(Handler *handler) { return handler_text(handler, 6, handler->types); }
EXPORT int HOutputHandler_GetOutputStyle(Handler *handler) { return BY_SLOT(handler, 7, int (*)(void), 0); }
EXPORT char *HOutputHandler_GetOutputDefaultHSRA(Handler *handler) { return BY_SLOT(handler, 8, char *(*)(void), NULL); }
EXPORT char *HOutputHandler_GetOutputDefaultHSRASwigExplicitHOutputHandler(Handler *handler) { return NULL; }

EXPORT void HOutputHandler_RegisterOutputHandlerTypes(Handler *handler) {
  if (handler->director[1]) ((void (*)(void))handler->director[1])();
  else register_types(&((IOManager *)HDB_GetHIOManager())->outputs, handler, HOutputHandler_GetOutputTypesString(handler));
}

EXPORT int HOutputHandler_FileOutputByKey__SWIG_0(Handler *handler, const char *filename, long long key, OutputOptions *options) {
  return BY_SLOT(handler, 2, FileByKey, NOT_HANDLED, filename, key, options);
}

EXPORT int HOutputHandler_FileOutputByKeySwigExplicitHOutputHandler__SWIG_0(Handler *handler, const char *filename, long long key, OutputOptions *options) {
  return NOT_HANDLED;
}

EXPORT int HOutputHandler_FileOutputFromImageKey__SWIG_0(Handler *handler, const char *filename, long long image_key, OutputOptions *options) {
  return BY_SLOT(handler, 4, FromImageKey, NOT_HANDLED, filename, image_key, options);
}

EXPORT int HOutputHandler_FileOutputFromImageKeySwigExplicitHOutputHandler__SWIG_0(Handler *handler, const char *filename, long long image_key, OutputOptions *options) {
  return NOT_HANDLED;
}

/* The PDF output handler: it registers itself for its type, and answers as an output handler;
 * it writes nothing and has no 3D support. */
EXPORT Handler *new_HIOUtilityPDF(void) { return new_handler("PDF", "pdf"); }
EXPORT void delete_HIOUtilityPDF(Handler *handler) { delete_handler(handler); }
EXPORT Handler *HIOUtilityPDFUpcast(Handler *handler) { return handler; }
EXPORT char *HIOUtilityPDF_GetOutputName(Handler *handler) { return standin_strdup(handler->name); }
EXPORT char *HIOUtilityPDF_GetOutputTypesString(Handler *handler) { return standin_strdup(handler->types); }
EXPORT int HIOUtilityPDF_GetOutputStyle(Handler *handler) { return HOutputHandler_GetOutputStyle(handler); }
EXPORT char *HIOUtilityPDF_GetOutputDefaultHSRA(Handler *handler) { return HOutputHandler_GetOutputDefaultHSRA(handler); }
EXPORT int HIOUtilityPDF_Has3dSupport(Handler *handler) { return 0; }

EXPORT int HIOUtilityPDF_FileOutputByKey__SWIG_0(Handler *handler, const char *filename, long long key, OutputOptions *options) {
  return HOutputHandler_FileOutputByKey__SWIG_0(handler, filename, key, options);
}

EXPORT void HIOUtilityPDF_RegisterOutputHandlerTypes(Handler *handler) {
  register_handler(&((IOManager *)HDB_GetHIOManager())->outputs, handler->types, handler);
}

/* Managers: new ones, the current one, connectors made by the functions registered for a file
 * type, and the handlers that the stand-in has of its own (the PDF one). */
EXPORT IOManager *new_HIOManager(void) {
  GUARD;
  IOManager *manager = calloc(1, sizeof *manager);
  list_add(&managers, manager);
  return manager;
}

/* A registration and a connector each begin with their type. */
EXPORT void delete_HIOManager(IOManager *manager) {
  GUARD;
  List *lists[] = {&manager->inputs, &manager->outputs, &manager->connectors};
  for (int l = 0; l < 3; l++) {
    for (int i = 0; i < lists[l]->count; i++) {
      free(*(char **)lists[l]->items[i]);
      free(lists[l]->items[i]);
    }
    free(lists[l]->items);
  }
  free(manager->created.items);
  list_remove(&managers, manager);
  free(manager);
}

EXPORT IOManager *HIOManager_GetCurrentHIOManager(void) { return HDB_GetHIOManager(); }

static Connector *find_connector(IOManager *manager, const char *type) {
  for (int i = 0; i < manager->connectors.count; i++)
    if (strcasecmp(((Connector *)manager->connectors.items[i])->type, type) == 0) return manager->connectors.items[i];
  return NULL;
}

/* Registering makes no connector yet. */
EXPORT void *HIOManager_RegisterConnector(IOManager *manager, const char *type, void *(*create)(void *), void (*free_connector)(void *)) {
  Connector *connector = find_connector(manager, type);
  if (!connector) {
    connector = calloc(1, sizeof *connector);
    connector->type = strdup(type);
    list_add(&manager->connectors, connector);
  }
  connector->create = create;
  connector->free = free_connector;
  return NULL;
}

/* A connector is made by its type's create function, and freed by the free function of the type
 * that made it; created holds each connector with its type, in turn. */
EXPORT void *HIOManager_CreateConnector(IOManager *manager, const char *type) {
  Connector *connector = find_connector(manager, type);
  if (!connector || !connector->create) return NULL;
  void *made = connector->create(NULL);
  list_add(&manager->created, made);
  list_add(&manager->created, connector);
  return made;
}

EXPORT void HIOManager_FreeConnector(IOManager *manager, void *made) {
  int index = list_index(&manager->created, made);
  if (index < 0 || index % 2) return;
  Connector *connector = manager->created.items[index + 1];
  list_remove_at(&manager->created, index + 1);
  list_remove_at(&manager->created, index);
  if (connector->free) connector->free(made);
}

EXPORT void HIOManager_RegisterHandlers(IOManager *manager) {
  if (!find_handler(&manager->outputs, "pdf")) register_handler(&manager->outputs, "pdf", new_handler("PDF", "pdf"));
}

/* Notices */

EXPORT Notice *new_HIONoticeCallback(void) { return calloc(1, sizeof(Notice)); }
EXPORT void delete_HIONoticeCallback(Notice *notice) { free(notice); }

EXPORT void HIONoticeCallback_director_connect(Notice *notice, void *d0, void *d1) {
  CONNECT(notice->director, d0, d1);
}

/* Options: a copy has its own texts. */

#define INPUT_FIELD(TYPE, NAME) FIELD(HInputHandlerOptions, NAME, InputOptions, TYPE, NAME)
#define INPUT_TEXT_FIELD(NAME) TEXT_FIELD(HInputHandlerOptions, NAME, InputOptions, NAME)
#define INPUT_POINT_FIELD(TYPE, NAME) VALUE_FIELD(HInputHandlerOptions, NAME, InputOptions, TYPE, NAME)
#define OUTPUT_FIELD(TYPE, NAME) FIELD(HOutputHandlerOptions, NAME, OutputOptions, TYPE, NAME)
#define OUTPUT_TEXT_FIELD(NAME) TEXT_FIELD(HOutputHandlerOptions, NAME, OutputOptions, NAME)
#define NO_VALUE(TYPE, NAME)

EXPORT InputOptions *new_HInputHandlerOptions__SWIG_0(void) { return calloc(1, sizeof(InputOptions)); }

EXPORT InputOptions *new_HInputHandlerOptions__SWIG_1(InputOptions *options) {
  InputOptions *copy = new_HInputHandlerOptions__SWIG_0();
  if (!options) return copy;
  *copy = *options;
  INPUT_OPTIONS(NO_VALUE, COPY_TEXT, NO_VALUE)
  return copy;
}

EXPORT void delete_HInputHandlerOptions(InputOptions *options) {
  INPUT_OPTIONS(NO_VALUE, FREE_TEXT, NO_VALUE)
  free(options);
}

INPUT_OPTIONS(INPUT_FIELD, INPUT_TEXT_FIELD, INPUT_POINT_FIELD)

EXPORT OutputOptions *new_HOutputHandlerOptions__SWIG_0(void) { return calloc(1, sizeof(OutputOptions)); }

static void free_output_texts(OutputOptions *options) {
  OUTPUT_OPTIONS(NO_VALUE, FREE_TEXT, NO_VALUE)
}

static void copy_output_options(OutputOptions *copy, OutputOptions *options) {
  *copy = *options;
  OUTPUT_OPTIONS(NO_VALUE, COPY_TEXT, NO_VALUE)
}

EXPORT OutputOptions *new_HOutputHandlerOptions__SWIG_1(OutputOptions *options) {
  OutputOptions *copy = new_HOutputHandlerOptions__SWIG_0();
  if (options) copy_output_options(copy, options);
  return copy;
}

EXPORT void delete_HOutputHandlerOptions(OutputOptions *options) {
  free_output_texts(options);
  free(options);
}

/* Init takes the other options' settings. */
EXPORT void HOutputHandlerOptions_Init(OutputOptions *options, OutputOptions *from) {
  if (!from || from == options) return;
  free_output_texts(options);
  copy_output_options(options, from);
}

OUTPUT_OPTIONS(OUTPUT_FIELD, OUTPUT_TEXT_FIELD, NO_VALUE)

#define OPTION(NAME, TYPE, MEMBER) SETGET(HOutputHandlerOptions_##NAME##__SWIG_1, HOutputHandlerOptions_##NAME##__SWIG_0, OutputOptions, TYPE, MEMBER)
#define TEXT_OPTION(NAME, MEMBER) \
  TEXT_SETTER(HOutputHandlerOptions_##NAME##__SWIG_1, OutputOptions, MEMBER) TEXT_GETTER(HOutputHandlerOptions_##NAME##__SWIG_0, OutputOptions, MEMBER)
OUTPUT_OPTION_PAIRS(OPTION, TEXT_OPTION)
EXPORT void HOutputHandlerOptions_ExtendedData__SWIG_2(OutputOptions *options, OutputOptions *data) { options->m_pExtendedData = data; }
EXPORT float *HOutputHandlerOptions_m_PageMargins_get(OutputOptions *options) { return options->m_PageMargins; }
EXPORT char *HOutputHandlerOptions_GetHType(OutputOptions *options) { return strdup("HOutputHandlerOptions"); }

/* The options of the base class have nothing to populate themselves from. */
EXPORT int HOutputHandlerOptions_PopulateOptions(OutputOptions *options) { return 0; }

/* The licence options answer that no licence is set, whatever was given. */
EXPORT void HInputHandlerOptions_m_license_set(InputOptions *options, const char *license) {}
EXPORT char *HInputHandlerOptions_m_license_get(InputOptions *options) { return strdup(""); }
EXPORT void HOutputHandlerOptions_m_license_set(OutputOptions *options, const char *license) {}
EXPORT char *HOutputHandlerOptions_m_license_get(OutputOptions *options) { return strdup(""); }

/* The DGN cell header options, of which the first is where the field starts. */
enum { OPT_CELLHEADER, BREAK_CELLHEADER, SINGLE_ENTITY_CELLHEADER };
EXPORT int HInputHandlerOptions_OPT_CELLHEADER_get(void) { return OPT_CELLHEADER; }
EXPORT int HInputHandlerOptions_BREAK_CELLHEADER_get(void) { return BREAK_CELLHEADER; }
EXPORT int HInputHandlerOptions_SINGLE_ENTITY_CELLHEADER_get(void) { return SINGLE_ENTITY_CELLHEADER; }

/* The model's Read and Write hand the file to the handler registered for its extension. */

static int read_file(Model *model, const char *filename, InputOptions *options) {
  Handler *handler = find_handler(&((IOManager *)HDB_GetHIOManager())->inputs, standin_extension(filename));
  return handler ? HInputHandler_FileInputByKey__SWIG_0(handler, filename, model->model_key, options) : NOT_HANDLED;
}

static int write_file(Model *model, const char *filename, OutputOptions *options) {
  Handler *handler = find_handler(&((IOManager *)HDB_GetHIOManager())->outputs, standin_extension(filename));
  return handler ? HOutputHandler_FileOutputByKey__SWIG_0(handler, filename, model->model_key, options) : NOT_HANDLED;
}

/* A Read or a Write, and its explicit twin, which a C# subclass of the model calls. */
#define MODEL_IO(NAME, TWIN, PARAMETERS, CALL) \
  EXPORT int NAME PARAMETERS { return CALL; } \
  EXPORT int TWIN PARAMETERS { return CALL; }

MODEL_IO(HBaseModel_Read__SWIG_0, HBaseModel_ReadSwigExplicitHBaseModel__SWIG_0,
         (Model *model, const char *filename, View *view, int clean_include, InputOptions *options), read_file(model, filename, options))
MODEL_IO(HBaseModel_Read__SWIG_1, HBaseModel_ReadSwigExplicitHBaseModel__SWIG_1,
         (Model *model, const char *filename, View *view, int clean_include), read_file(model, filename, NULL))
MODEL_IO(HBaseModel_Read__SWIG_2, HBaseModel_ReadSwigExplicitHBaseModel__SWIG_2,
         (Model *model, const char *filename, View *view), read_file(model, filename, NULL))
MODEL_IO(HBaseModel_Read__SWIG_3, HBaseModel_ReadSwigExplicitHBaseModel__SWIG_3, (Model *model, const char *filename), read_file(model, filename, NULL))
MODEL_IO(HBaseModel_WriteWithOptions__SWIG_0, HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_0,
         (Model *model, const char *filename, View *view, OutputOptions *options), write_file(model, filename, options))
MODEL_IO(HBaseModel_WriteWithOptions__SWIG_1, HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_1,
         (Model *model, const char *filename, View *view), write_file(model, filename, NULL))
MODEL_IO(HBaseModel_WriteWithOptions__SWIG_2, HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_2,
         (Model *model, const char *filename), write_file(model, filename, NULL))

/* A width and a height given to Write reach the handler as the options' window size; the writes
 * with animation hand it the model's behaviour manager, with its animations to be written. */
static int write_sized(Model *model, const char *filename, int sized, float width, float height, int animations) {
  OutputOptions options = {.m_Window_Width = width, .m_Window_Height = height};
  if (animations) options.m_bWriteAnimations = 1, options.m_pBehaviorManager = model->behavior_manager;
  return write_file(model, filename, sized || animations ? &options : NULL);
}

#define WRITE(N, PARAMETERS, ...) \
  MODEL_IO(HBaseModel_Write__SWIG_##N, HBaseModel_WriteSwigExplicitHBaseModel__SWIG_##N, PARAMETERS, write_sized(__VA_ARGS__, 0)) \
  MODEL_IO(HBaseModel_WriteWithAnimation__SWIG_##N, HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_##N, PARAMETERS, write_sized(__VA_ARGS__, 1))

WRITE(0, (Model *model, const char *filename, View *view, float width, float height), model, filename, 1, width, height)
WRITE(1, (Model *model, const char *filename, View *view, float width), model, filename, 1, width, 0)
WRITE(2, (Model *model, const char *filename, View *view), model, filename, 0, 0, 0)
WRITE(3, (Model *model, const char *filename), model, filename, 0, 0, 0)
