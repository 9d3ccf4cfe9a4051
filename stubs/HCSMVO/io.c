/* Stand-in for the native HCSMVO library (see standin.h): the file I/O manager, input and output
 * handlers registered by file extension, their options and progress notices (job 2). */
#include <strings.h>
#include "standin.h"

typedef struct Notice {
  void *director[2];
} Notice;

typedef struct Handler {
  void *director[9];
  Notice *progress_notice;
  const char *name;
  const char *types;
} Handler;

typedef struct InputOptions {
  int local;
} InputOptions;

typedef struct OutputOptions {
  float window_width;
} OutputOptions;

typedef struct Registration {
  char *type;
  Handler *handler;
} Registration;

typedef struct IOManager {
  List inputs;
  List outputs;
} IOManager;

static IOManager the_io_manager;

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
  free(handler);
}

static Notice *set_notice(Handler *handler, Notice *notice) {
  Notice *old = handler->progress_notice;
  handler->progress_notice = notice;
  return old;
}

static void report(Handler *handler, const char *text) {
  Notice *notice = handler->progress_notice;
  if (notice && notice->director[0]) ((void (*)(const char *))notice->director[0])(text);
}

EXPORT Handler *new_HInputHandler(void) { return new_handler("", ""); }
EXPORT void delete_HInputHandler(Handler *handler) { delete_handler(handler); }

EXPORT void HInputHandler_director_connect(Handler *handler, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7) {
  CONNECT(handler->director, d0, d1, d2, d3, d4, d5, d6, d7);
}

EXPORT Notice *HInputHandler_SetInputProgressNoticeCallback(Handler *handler, Notice *notice) {
  return set_notice(handler, notice);
}

EXPORT void HInputHandler_ReportInputProgress__SWIG_0(Handler *handler, const char *text) {
  report(handler, text);
}

typedef int (*FileByKey)(const char *filename, long long key, void *options);

/* FileInputByKey: the C# override when one is connected, else the file is not handled. */
static int file_input_by_key(Handler *handler, const char *filename, long long key, InputOptions *options) {
  if (handler->director[3]) return ((FileByKey)handler->director[3])(filename, key, options);
  return 4;
}

EXPORT Handler *new_HOutputHandler(void) { return new_handler("", ""); }
EXPORT void delete_HOutputHandler(Handler *handler) { delete_handler(handler); }

EXPORT void HOutputHandler_director_connect(Handler *handler, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8) {
  CONNECT(handler->director, d0, d1, d2, d3, d4, d5, d6, d7, d8);
}

EXPORT Notice *HOutputHandler_SetOutputProgressNoticeCallback(Handler *handler, Notice *notice) {
  return set_notice(handler, notice);
}

EXPORT void HOutputHandler_ReportOutputProgress(Handler *handler, const char *text) {
  report(handler, text);
}

static int file_output_by_key(Handler *handler, const char *filename, long long key, OutputOptions *options) {
  if (handler->director[2]) return ((FileByKey)handler->director[2])(filename, key, options);
  return 4;
}

/* The PDF output handler: it registers itself for its type, and writes nothing. */
EXPORT Handler *new_HIOUtilityPDF(void) { return new_handler("PDF", "pdf"); }
EXPORT void delete_HIOUtilityPDF(Handler *handler) { delete_handler(handler); }
EXPORT Handler *HIOUtilityPDFUpcast(Handler *handler) { return handler; }
EXPORT char *HIOUtilityPDF_GetOutputName(Handler *handler) { return standin_strdup(handler->name); }
EXPORT char *HIOUtilityPDF_GetOutputTypesString(Handler *handler) { return standin_strdup(handler->types); }

EXPORT void HIOUtilityPDF_RegisterOutputHandlerTypes(Handler *handler) {
  register_handler(&the_io_manager.outputs, handler->types, handler);
}

/* Notices */

EXPORT Notice *new_HIONoticeCallback(void) { return calloc(1, sizeof(Notice)); }
EXPORT void delete_HIONoticeCallback(Notice *notice) { free(notice); }

EXPORT void HIONoticeCallback_director_connect(Notice *notice, void *d0, void *d1) {
  CONNECT(notice->director, d0, d1);
}

/* Options */

EXPORT InputOptions *new_HInputHandlerOptions__SWIG_0(void) { return calloc(1, sizeof(InputOptions)); }
EXPORT void delete_HInputHandlerOptions(InputOptions *options) { free(options); }
EXPORT void HInputHandlerOptions_m_bLocal_set(InputOptions *options, int value) { options->local = value; }
EXPORT int HInputHandlerOptions_m_bLocal_get(InputOptions *options) { return options->local; }

EXPORT OutputOptions *new_HOutputHandlerOptions__SWIG_0(void) { return calloc(1, sizeof(OutputOptions)); }
EXPORT void delete_HOutputHandlerOptions(OutputOptions *options) { free(options); }
EXPORT void HOutputHandlerOptions_m_Window_Width_set(OutputOptions *options, float value) { options->window_width = value; }
EXPORT float HOutputHandlerOptions_m_Window_Width_get(OutputOptions *options) { return options->window_width; }

/* The model's Read and Write hand the file to the handler registered for its extension. */

static int read_file(Model *model, const char *filename, InputOptions *options) {
  Handler *handler = find_handler(&the_io_manager.inputs, standin_extension(filename));
  return handler ? file_input_by_key(handler, filename, model->model_key, options) : 4;
}

static int write_file(Model *model, const char *filename, OutputOptions *options) {
  Handler *handler = find_handler(&the_io_manager.outputs, standin_extension(filename));
  return handler ? file_output_by_key(handler, filename, model->model_key, options) : 4;
}

EXPORT int HBaseModel_Read__SWIG_0(Model *model, const char *filename, View *view, int clean_include, InputOptions *options) {
  return read_file(model, filename, options);
}

EXPORT int HBaseModel_Read__SWIG_2(Model *model, const char *filename, View *view) {
  return read_file(model, filename, NULL);
}

EXPORT int HBaseModel_Write__SWIG_2(Model *model, const char *filename, View *view) {
  return write_file(model, filename, NULL);
}

EXPORT int HBaseModel_WriteWithOptions__SWIG_0(Model *model, const char *filename, View *view, OutputOptions *options) {
  return write_file(model, filename, options);
}
