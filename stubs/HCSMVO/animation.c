/* Stand-in for the native HCSMVO library (see standin.h): the timer manager that ticks its
 * registered clients, the behaviour manager with its animations and keyframes, and the parsing
 * helpers of HBhvUtility (job 8). */
#include "standin.h"

/* A client's tick function is called with the request time, the actual time and its user data. */
typedef int (*TickFunction)(float request_time, float actual_time, void *user_data);

typedef struct TimerClient {
  float interval, next_request;
  int style;
  TickFunction tick;
  void *user_data;
} TimerClient;

typedef struct TimerManager {
  List clients;
} TimerManager;

static TimerManager the_timer_manager;

void *standin_timer_manager(void) {
  return &the_timer_manager;
}

EXPORT void HTManager_RegisterClient(TimerManager *manager, TimerClient *client) {
  GUARD;
  if (list_index(&manager->clients, client) < 0) list_add(&manager->clients, client);
}

EXPORT void HTManager_UnRegisterClient(TimerManager *manager, TimerClient *client) {
  GUARD;
  list_remove(&manager->clients, client);
}

EXPORT void HTManager_Tick(TimerManager *manager, float time) {
  GUARD;
  for (int i = 0; i < manager->clients.count; i++) {
    TimerClient *client = manager->clients.items[i];
    if (client->tick) client->tick(time, time, client->user_data);
  }
}

static void init_client(TimerClient *client, float interval, int style, TickFunction tick, void *user_data) {
  client->interval = interval;
  client->style = style;
  client->tick = tick;
  client->user_data = user_data;
}

EXPORT TimerClient *new_HTClient__SWIG_0(float interval, int style, TickFunction tick, void *user_data) {
  TimerClient *client = calloc(1, sizeof *client);
  init_client(client, interval, style, tick, user_data);
  return client;
}

EXPORT TimerClient *new_HTClient__SWIG_1(float interval, int style, TickFunction tick) { return new_HTClient__SWIG_0(interval, style, tick, NULL); }
EXPORT TimerClient *new_HTClient__SWIG_2(float interval, int style) { return new_HTClient__SWIG_0(interval, style, NULL, NULL); }
EXPORT TimerClient *new_HTClient__SWIG_3(float interval) { return new_HTClient__SWIG_0(interval, 0, NULL, NULL); }
EXPORT TimerClient *new_HTClient__SWIG_4(void) { return new_HTClient__SWIG_0(0, 0, NULL, NULL); }

EXPORT void delete_HTClient(TimerClient *client) {
  HTManager_UnRegisterClient(&the_timer_manager, client);
  free(client);
}

SETGET(HTClient_SetInterval, HTClient_GetInterval, TimerClient, float, interval)
SETGET(HTClient_SetStyle, HTClient_GetStyle, TimerClient, int, style)
SETGET(HTClient_SetNextRequest, HTClient_GetNextRequest, TimerClient, float, next_request)
SETGET(HTClient_SetTickFunction, HTClient_GetTickFunction, TimerClient, TickFunction, tick)
SETGET(HTClient_SetUserData, HTClient_GetUserData, TimerClient, void *, user_data)

/* The behaviour manager: a timer client whose tick moves the current tick on while it plays. */

typedef struct Animation {
  char *name;
  char *target;
  Point pivot;
  int last_tick;
} Animation;

typedef struct BehaviorManager {
  TimerClient client;
  Model *model;
  int ticks_per_second;
  List animations;
  int playing;
  int has_time;
  float last_time;
  float current_tick;
  View *active_view;
  int continuous_play, merge, render_every_tick, update_camera;
  float fov, position_matrix[16], target_matrix[16];
} BehaviorManager;

static int behavior_tick(float request_time, float time, void *user_data) {
  BehaviorManager *manager = user_data;
  if (!manager->playing) return 1;
  if (manager->has_time) manager->current_tick += (time - manager->last_time) * manager->ticks_per_second;
  manager->last_time = time;
  manager->has_time = 1;
  return 1;
}

EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_4(Model *model, int ticks_per_second) {
  BehaviorManager *manager = calloc(1, sizeof *manager);
  init_client(&manager->client, 0, 2, behavior_tick, manager);
  manager->model = model;
  manager->ticks_per_second = ticks_per_second;
  return manager;
}

/* The delay, the name, the version and the vendor have no place here. */
EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_0(Model *model, int tps, int delay, const char *name, const char *version, const char *vendor) {
  return new_HBhvBehaviorManager__SWIG_4(model, tps);
}

EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_1(Model *model, int tps, int delay, const char *name, const char *version) { return new_HBhvBehaviorManager__SWIG_4(model, tps); }
EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_2(Model *model, int tps, int delay, const char *name) { return new_HBhvBehaviorManager__SWIG_4(model, tps); }
EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_3(Model *model, int tps, int delay) { return new_HBhvBehaviorManager__SWIG_4(model, tps); }
EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_5(Model *model) { return new_HBhvBehaviorManager__SWIG_4(model, 0); }

EXPORT void delete_HBhvBehaviorManager(BehaviorManager *manager) {
  HTManager_UnRegisterClient(&the_timer_manager, &manager->client);
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    free(animation->name);
    free(animation->target);
    free(animation);
  }
  free(manager->animations.items);
  free(manager);
}

EXPORT TimerClient *HBhvBehaviorManagerUpcast(BehaviorManager *manager) { return &manager->client; }
EXPORT void HBhvBehaviorManager_SetTicksPerSecond(BehaviorManager *manager, int tps) { manager->ticks_per_second = tps; }
EXPORT int HBhvBehaviorManager_GetTicksPerSecond(BehaviorManager *manager) { return manager->ticks_per_second; }

EXPORT Animation *HBhvBehaviorManager_AddAnimation__SWIG_2(BehaviorManager *manager, const char *name, const char *target, Point *pivot) {
  Animation *animation = calloc(1, sizeof *animation);
  animation->name = standin_strdup(name);
  animation->target = standin_strdup(target);
  if (pivot) animation->pivot = *pivot;
  list_add(&manager->animations, animation);
  return animation;
}

/* The timeline and the interpolator have no place here. */
EXPORT Animation *HBhvBehaviorManager_AddAnimation__SWIG_0(BehaviorManager *manager, const char *name, const char *target, void *timeline, void *interpolator) {
  return HBhvBehaviorManager_AddAnimation__SWIG_2(manager, name, target, NULL);
}

/* An animation handed in is added as a copy, with its keyframes' last tick. */
EXPORT void HBhvBehaviorManager_AddAnimation__SWIG_1(BehaviorManager *manager, Animation *given) {
  if (!given) return;
  Animation *animation = HBhvBehaviorManager_AddAnimation__SWIG_2(manager, given->name, given->target, &given->pivot);
  animation->last_tick = given->last_tick;
}

EXPORT Animation *HBhvBehaviorManager_FindAnimationByName(BehaviorManager *manager, const char *name) {
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    if (strcmp(animation->name, name) == 0) return animation;
  }
  return NULL;
}

EXPORT void HBhvBehaviorManager_AddPositionKeyframe(BehaviorManager *manager, const char *name, int tick, Point *position, int linear) {
  Animation *animation = HBhvBehaviorManager_FindAnimationByName(manager, name);
  if (animation && tick > animation->last_tick) animation->last_tick = tick;
}

EXPORT int HBhvBehaviorManager_GetLastTick(BehaviorManager *manager) {
  int last = 0;
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    if (animation->last_tick > last) last = animation->last_tick;
  }
  return last;
}

EXPORT int HBhvBehaviorManager_HasAnimations(BehaviorManager *manager) { return manager->animations.count > 0; }

EXPORT void HBhvBehaviorManager_Play(BehaviorManager *manager) {
  manager->playing = 1;
  manager->has_time = 0;
}

EXPORT void HBhvBehaviorManager_Stop(BehaviorManager *manager) { manager->playing = 0; }
EXPORT int HBhvBehaviorManager_IsPlaying(BehaviorManager *manager) { return manager->playing; }
EXPORT void HBhvBehaviorManager_Rewind(BehaviorManager *manager) { manager->current_tick = 0; }
EXPORT void HBhvBehaviorManager_SetCurrentTick__SWIG_0(BehaviorManager *manager, float tick) { manager->current_tick = tick; }
EXPORT void HBhvBehaviorManager_SetCurrentTick__SWIG_1(BehaviorManager *manager) { manager->current_tick = 0; }
EXPORT float HBhvBehaviorManager_GetCurrentTick(BehaviorManager *manager) { return manager->current_tick; }

/* The current tick as a percentage of the last tick. */
EXPORT void HBhvBehaviorManager_SetCurrentTickByPercentage(BehaviorManager *manager, float percentage) {
  manager->current_tick = percentage / 100 * HBhvBehaviorManager_GetLastTick(manager);
}

EXPORT float HBhvBehaviorManager_GetCurrentTickByPercentage(BehaviorManager *manager) {
  int last = HBhvBehaviorManager_GetLastTick(manager);
  return last ? manager->current_tick * 100 / last : 0;
}

SETGET(HBhvBehaviorManager_SetActiveView, HBhvBehaviorManager_GetActiveView, BehaviorManager, View *, active_view)
SETGET(HBhvBehaviorManager_SetContinuousPlay, HBhvBehaviorManager_GetContinuousPlay, BehaviorManager, int, continuous_play)
SETGET(HBhvBehaviorManager_SetMerge, HBhvBehaviorManager_GetMerge, BehaviorManager, int, merge)
SETGET(HBhvBehaviorManager_SetRenderEveryTick, HBhvBehaviorManager_GetRenderEveryTick, BehaviorManager, int, render_every_tick)
SETGET(HBhvBehaviorManager_SetUpdateCamera, HBhvBehaviorManager_GetUpdateCamera, BehaviorManager, int, update_camera)
SETTER(HBhvBehaviorManager_SetFov, BehaviorManager, float, fov)

/* The wrapper hands GetFov a value, not a place to write to, so nothing comes back through it. */
EXPORT void HBhvBehaviorManager_GetFov(BehaviorManager *manager, float fov) {}

EXPORT void HBhvBehaviorManager_SetPositionMatrix(BehaviorManager *manager, float *m) { memcpy(manager->position_matrix, m, sizeof manager->position_matrix); }
EXPORT void HBhvBehaviorManager_GetPositionMatrix(BehaviorManager *manager, float *m) { memcpy(m, manager->position_matrix, sizeof manager->position_matrix); }
EXPORT void HBhvBehaviorManager_SetTargetMatrix(BehaviorManager *manager, float *m) { memcpy(manager->target_matrix, m, sizeof manager->target_matrix); }
EXPORT void HBhvBehaviorManager_GetTargetMatrix(BehaviorManager *manager, float *m) { memcpy(m, manager->target_matrix, sizeof manager->target_matrix); }

/* HBhvUtility reads numbers from their text, whatever stands between them. */
static void read_numbers(const char *text, float *numbers, int count) {
  for (int i = 0; i < count && *text; ) {
    char *end;
    float value = strtof(text, &end);
    if (end == text) {
      text++;
      continue;
    }
    numbers[i++] = value;
    text = end;
  }
}

EXPORT void HBhvUtility_GetMatrix__SWIG_1(const char *text, float *matrix) {
  read_numbers(text, matrix, 16);
}

/* A quaternion is given as x y z w. */
EXPORT void HBhvUtility_GetQuatPoint__SWIG_1(const char *text, float *quat) {
  if (standin_given(quat, "quat")) read_numbers(text, quat, 4);
}

/* The stand-in's text parser is the text that it parses. */
EXPORT void HBhvUtility_GetMatrix__SWIG_0(const char *parser, float *matrix) {
  if (parser) read_numbers(parser, matrix, 16);
}

EXPORT void HBhvUtility_GetQuatPoint__SWIG_0(const char *parser, float *quat) {
  if (standin_given(quat, "quat") && parser) read_numbers(parser, quat, 4);
}
