/* Stand-in for the native HCSMVO library (see standin.h): the timer managers that tick their
 * registered clients, the behaviour manager with its animations and keyframes, and the helpers
 * of HBhvUtility. An animation keeps the ticks of its keyframes and the kinds of its
 * interpolators (named as the calls that add them: "Position", "Color", ...); the values of a
 * keyframe are not kept. A behaviour manager is written to a file, and read back, in the
 * stand-in's plain text form: a line "tps N", then a line an animation of its name, target and
 * pivot (separated by tabs) and its keyframe ticks. The stand-in reads no HSF or XML. */
#include <limits.h>
#include <stdio.h>
#include "standin.h"

/* A client's tick function is called with the request time, the actual time and its user data. */
typedef int (*TickFunction)(float request_time, float actual_time, void *user_data);

typedef struct TimerClient {
  float interval, next_request;
  int style, priority, requested;
  TickFunction tick;
  void *user_data;
} TimerClient;

typedef struct TimerManager {
  List clients;
} TimerManager;

/* The database's own manager, and every manager, which a deleted client leaves. */
static TimerManager the_timer_manager;
static List timer_managers;

void *standin_timer_manager(void) {
  return &the_timer_manager;
}

EXPORT TimerManager *new_HTManager__SWIG_1(void) {
  GUARD;
  TimerManager *manager = calloc(1, sizeof *manager);
  list_add(&timer_managers, manager);
  return manager;
}

/* The output rate has no use here. */
EXPORT TimerManager *new_HTManager__SWIG_0(int output_hz) { return new_HTManager__SWIG_1(); }

EXPORT void delete_HTManager(TimerManager *manager) {
  GUARD;
  list_remove(&timer_managers, manager);
  free(manager->clients.items);
  free(manager);
}

void *HDB_GetHTManager(void);
EXPORT TimerManager *HTManager_GetCurrentHTManager(void) { return HDB_GetHTManager(); }

EXPORT void HTManager_RegisterClient(TimerManager *manager, TimerClient *client) {
  GUARD;
  if (list_index(&manager->clients, client) < 0) list_add(&manager->clients, client);
}

EXPORT void HTManager_UnRegisterClient(TimerManager *manager, TimerClient *client) {
  GUARD;
  list_remove(&manager->clients, client);
}

static int client_tick(TimerClient *client, float request_time, float actual_time) {
  return client->tick ? client->tick(request_time, actual_time, client->user_data) != 0 : 0;
}

enum { HTCS_ONCE = 1, HTCS_PERIODIC_SKIP = 3 };

/* Calls a client for each of its requests that the tick reaches, with the request time: a
 * periodic one for each request it missed, a skipping one once, its next request then the first
 * after the tick, and a once-only one once, after which it leaves the manager. A client with no
 * request yet is due at its first tick, and one with no interval at every tick. */
static void tick_client(TimerManager *manager, TimerClient *client, float time) {
  if (!client->requested) client->next_request = time, client->requested = 1;
  while (client->next_request <= time) {
    client_tick(client, client->next_request, time);
    if (client->style == HTCS_ONCE) {
      HTManager_UnRegisterClient(manager, client);
      return;
    }
    if (client->interval <= 0) {
      client->next_request = time;
      return;
    }
    client->next_request += client->interval;
    while (client->style == HTCS_PERIODIC_SKIP && client->next_request <= time) client->next_request += client->interval;
  }
}

EXPORT void HTManager_Tick(TimerManager *manager, float time) {
  GUARD;
  for (int i = 0; i < manager->clients.count; i++) {
    TimerClient *client = manager->clients.items[i];
    tick_client(manager, client, time);
    /* A client that left the manager during its tick leaves its place to the next one. */
    if (i < manager->clients.count && manager->clients.items[i] != client) i--;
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

static void unregister_everywhere(TimerClient *client) {
  GUARD;
  HTManager_UnRegisterClient(&the_timer_manager, client);
  for (int i = 0; i < timer_managers.count; i++) HTManager_UnRegisterClient(timer_managers.items[i], client);
}

EXPORT void delete_HTClient(TimerClient *client) {
  unregister_everywhere(client);
  free(client);
}

EXPORT int HTClient_Tick(TimerClient *client, float request_time, float actual_time) { return client_tick(client, request_time, actual_time); }
GETTER(HTClient_GetPriority, TimerClient, int, priority)
EXPORT void HTClient_SetPriorityLowest(TimerClient *client) { client->priority = INT_MIN; }

SETGET(HTClient_SetInterval, HTClient_GetInterval, TimerClient, float, interval)
SETGET(HTClient_SetStyle, HTClient_GetStyle, TimerClient, int, style)
EXPORT void HTClient_SetNextRequest(TimerClient *client, float next_request) {
  client->next_request = next_request;
  client->requested = 1;
}

GETTER(HTClient_GetNextRequest, TimerClient, float, next_request)
SETGET(HTClient_SetTickFunction, HTClient_GetTickFunction, TimerClient, TickFunction, tick)
SETGET(HTClient_SetUserData, HTClient_GetUserData, TimerClient, void *, user_data)

/* The behaviour manager: a timer client whose tick moves the current tick on while it plays. */

typedef struct Animation {
  char *name;
  char *target;
  Point pivot;
  int last_tick;
  int active, scheduled, tick_count;
  int *ticks;
  List kinds;
} Animation;

typedef struct TargetObject {
  char *name, *path;
} TargetObject;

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
  int continuous_play, merge, render_every_tick, update_camera, camera_updated, infinite_play;
  float fov, position_matrix[16], target_matrix[16];
  List sensors, targets;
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

static void free_animation(Animation *animation) {
  free(animation->name);
  free(animation->target);
  free(animation->ticks);
  free(animation->kinds.items);
  free(animation);
}

static void delete_all_animations(BehaviorManager *manager) {
  for (int i = 0; i < manager->animations.count; i++) free_animation(manager->animations.items[i]);
  list_clear(&manager->animations);
}

EXPORT void delete_HBhvBehaviorManager(BehaviorManager *manager) {
  unregister_everywhere(&manager->client);
  delete_all_animations(manager);
  free(manager->animations.items);
  for (int i = 0; i < manager->targets.count; i++) {
    TargetObject *target = manager->targets.items[i];
    free(target->name);
    free(target->path);
    free(target);
  }
  free(manager->targets.items);
  free(manager->sensors.items);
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

/* An animation handed in is added as a copy, with its keyframes. */
static void add_keyframe(Animation *animation, int tick, const char *kind);

EXPORT void HBhvBehaviorManager_AddAnimation__SWIG_1(BehaviorManager *manager, Animation *given) {
  if (!given) return;
  Animation *animation = HBhvBehaviorManager_AddAnimation__SWIG_2(manager, given->name, given->target, &given->pivot);
  for (int i = 0; i < given->kinds.count; i++) list_add(&animation->kinds, given->kinds.items[i]);
  for (int i = 0; i < given->tick_count; i++) add_keyframe(animation, given->ticks[i], NULL);
}

EXPORT Animation *HBhvBehaviorManager_FindAnimationByName(BehaviorManager *manager, const char *name) {
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    if (strcmp(animation->name, name) == 0) return animation;
  }
  return NULL;
}

/* A keyframe's tick joins the animation's, in order, and the kind of its interpolator its kinds. */
static void add_keyframe(Animation *animation, int tick, const char *kind) {
  if (!animation) return;
  if (kind && list_index(&animation->kinds, kind) < 0) list_add(&animation->kinds, (void *)kind);
  int i = 0;
  while (i < animation->tick_count && animation->ticks[i] < tick) i++;
  if (i < animation->tick_count && animation->ticks[i] == tick) return;
  animation->ticks = realloc(animation->ticks, (animation->tick_count + 1) * sizeof *animation->ticks);
  memmove(animation->ticks + i + 1, animation->ticks + i, (animation->tick_count - i) * sizeof *animation->ticks);
  animation->ticks[i] = tick;
  animation->tick_count++;
  if (tick > animation->last_tick) animation->last_tick = tick;
}

/* A keyframe call of the manager: the animation by its name, the tick, then what the keyframe
 * holds, of which the value named must be given. */
#define KEYFRAME(METHOD, KIND, VALUE, ...) \
  EXPORT void HBhvBehaviorManager_##METHOD(BehaviorManager *manager, const char *name, int tick __VA_ARGS__) { \
    if (standin_given(VALUE, #VALUE)) add_keyframe(HBhvBehaviorManager_FindAnimationByName(manager, name), tick, KIND); \
  }

KEYFRAME(AddPositionKeyframe, "Position", position, , Point *position, int linear)
KEYFRAME(AddAttributeSwitchKeyframe, "AttributeSwitch", "", , const char *attribute)
KEYFRAME(AddAxisRotateKeyframe__SWIG_0, "AxisRotate", "", , float rotation, Point *axis)
KEYFRAME(AddAxisRotateKeyframe__SWIG_1, "AxisRotate", "", , float rotation)
KEYFRAME(AddColorKeyframe__SWIG_0, "Color", color, , Point *color, const char *component, const char *geometry)
KEYFRAME(AddColorKeyframe__SWIG_1, "Color", color, , Point *color, const char *component)
KEYFRAME(AddColorKeyframe__SWIG_2, "Color", color, , Point *color)
KEYFRAME(AddColorMorphInterpolator, "ColorMorph", "", , const char *morph, int discrete)
KEYFRAME(AddVertexMorphInterpolator, "VertexMorph", "", , const char *morph, int discrete)
KEYFRAME(AddInstanceCreateKeyframe, "InstanceCreate", "", , const char *instance)
KEYFRAME(AddMatrixKeyframe, "Matrix", "", , float *matrix)
KEYFRAME(AddQuatSquadKeyframe, "QuatSquad", rot, , void *rot, int linear)
KEYFRAME(AddScaleKeyframe, "Scale", scale, , Point *scale)
KEYFRAME(AddSegmentMoveKeyframe, "SegmentMove", "", , const char *path)
KEYFRAME(AddSegmentSwitchKeyframe, "SegmentSwitch", "", , const char *segment)
KEYFRAME(AddTrailKeyframe__SWIG_0, "Trail", pos, , Point *pos, int linear, void *type, int *weight, const char *style, const char *color)
KEYFRAME(AddTrailKeyframe__SWIG_1, "Trail", pos, , Point *pos, int linear, void *type, int *weight, const char *style)
KEYFRAME(AddTrailKeyframe__SWIG_2, "Trail", pos, , Point *pos, int linear, void *type, int *weight)
KEYFRAME(AddTrailKeyframe__SWIG_3, "Trail", pos, , Point *pos, int linear, void *type)
KEYFRAME(AddTrailKeyframe__SWIG_4, "Trail", pos, , Point *pos, int linear)

/* Morph data are not kept. */
EXPORT void HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_0(BehaviorManager *manager, const char *name, Point *data, int count, Model *model, int position) {}
EXPORT void HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_1(BehaviorManager *manager, const char *name, Point *data, int count, Model *model) {}
EXPORT void HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_0(BehaviorManager *manager, const char *name, Point *data, int count, Model *model, int position) {}
EXPORT void HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_1(BehaviorManager *manager, const char *name, Point *data, int count, Model *model) {}

/* The first animation of the target with an interpolator of the kind. */
EXPORT Animation *HBhvBehaviorManager_FindAnimation(BehaviorManager *manager, const char *target, const char *kind) {
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    if (strcmp(animation->target, target ? target : "") != 0) continue;
    for (int k = 0; k < animation->kinds.count; k++)
      if (kind && strcmp(animation->kinds.items[k], kind) == 0) return animation;
  }
  return NULL;
}

static void delete_animation(BehaviorManager *manager, Animation *animation) {
  if (list_remove(&manager->animations, animation)) free_animation(animation);
}

EXPORT void HBhvBehaviorManager_DeleteAnimation(BehaviorManager *manager, Animation *animation) { delete_animation(manager, animation); }
EXPORT void HBhvBehaviorManager_DeleteAllAnimations(BehaviorManager *manager) { delete_all_animations(manager); }
EXPORT void *HBhvBehaviorManager_GetAnimationList(BehaviorManager *manager) { return &manager->animations; }

/* Activating by name; a partial name is a part of the animation's name. */
static void activate(BehaviorManager *manager, const char *name, int partial, int active) {
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    if (!name || (partial ? strstr(animation->name, name) != NULL : strcmp(animation->name, name) == 0)) animation->active = active;
  }
}

EXPORT void HBhvBehaviorManager_ActivateAllAnimations(BehaviorManager *manager) { activate(manager, NULL, 0, 1); }
EXPORT void HBhvBehaviorManager_DeactivateAllAnimations(BehaviorManager *manager) { activate(manager, NULL, 0, 0); }
EXPORT void HBhvBehaviorManager_ActivateAnimationByName__SWIG_0(BehaviorManager *m, const char *name, int partial) { activate(m, name, partial, 1); }
EXPORT void HBhvBehaviorManager_ActivateAnimationByName__SWIG_1(BehaviorManager *m, const char *name) { activate(m, name, 0, 1); }
EXPORT void HBhvBehaviorManager_DeactivateAnimationByName__SWIG_0(BehaviorManager *m, const char *name, int partial) { activate(m, name, partial, 0); }
EXPORT void HBhvBehaviorManager_DeactivateAnimationByName__SWIG_1(BehaviorManager *m, const char *name) { activate(m, name, 0, 0); }

/* Scheduling marks animations to be played. */
static void schedule(BehaviorManager *manager, Animation *only, int scheduled) {
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    if (!only || animation == only) animation->scheduled = scheduled;
  }
}

EXPORT void HBhvBehaviorManager_ScheduleAnimation(BehaviorManager *manager, Animation *animation, float time) { if (animation) schedule(manager, animation, 1); }
EXPORT void HBhvBehaviorManager_RemoveScheduledAnimation(BehaviorManager *manager, Animation *animation) { if (animation) schedule(manager, animation, 0); }

EXPORT void HBhvBehaviorManager_ScheduleAllAnimations__SWIG_0(BehaviorManager *manager, int reset) {
  schedule(manager, NULL, 1);
  if (reset) manager->current_tick = 0;
}

EXPORT void HBhvBehaviorManager_ScheduleAllAnimations__SWIG_1(BehaviorManager *manager) { HBhvBehaviorManager_ScheduleAllAnimations__SWIG_0(manager, 0); }

/* Sensors handed in are kept; the stand-in cannot read a sensor's name, so none is found by it. */
EXPORT void HBhvBehaviorManager_AddSensor(BehaviorManager *manager, void *sensor) { if (sensor) list_add(&manager->sensors, sensor); }
EXPORT void *HBhvBehaviorManager_FindSensorByName(BehaviorManager *manager, const char *name) { return NULL; }

/* Target objects, by their names and paths. */
EXPORT void HBhvBehaviorManager_AddTargetObject(BehaviorManager *manager, TargetObject *target) { if (target) list_add(&manager->targets, target); }

EXPORT TargetObject *HBhvBehaviorManager_CreateTargetObjectByPath(BehaviorManager *manager, const char *name, const char *path) {
  TargetObject *target = malloc(sizeof *target);
  target->name = standin_strdup(name);
  target->path = standin_strdup(path);
  list_add(&manager->targets, target);
  return target;
}

static TargetObject *find_target(BehaviorManager *manager, const char *name, const char *path) {
  for (int i = 0; i < manager->targets.count; i++) {
    TargetObject *target = manager->targets.items[i];
    if ((name && strcmp(target->name, name) == 0) || (path && strcmp(target->path, path) == 0)) return target;
  }
  return NULL;
}

EXPORT TargetObject *HBhvBehaviorManager_FindTargetObjectByName(BehaviorManager *manager, const char *name) { return find_target(manager, name, NULL); }
EXPORT TargetObject *HBhvBehaviorManager_FindTargetObjectByPath(BehaviorManager *manager, const char *path) { return find_target(manager, NULL, path); }

/* The next keyframe tick after the tick, or the one before it, of any animation; -1 when none. */
EXPORT int HBhvBehaviorManager_GetNextKeyframe(BehaviorManager *manager, int tick, int forward) {
  int next = -1;
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *animation = manager->animations.items[i];
    for (int t = 0; t < animation->tick_count; t++) {
      int k = animation->ticks[t];
      if (forward ? k > tick && (next < 0 || k < next) : k < tick && k > next) next = k;
    }
  }
  return next;
}

/* The lowest number that no animation is named by. */
EXPORT int HBhvBehaviorManager_GetFreeName(BehaviorManager *manager) {
  char name[16];
  int n = 0;
  do snprintf(name, sizeof name, "%d", n);
  while (HBhvBehaviorManager_FindAnimationByName(manager, name) && ++n);
  return n;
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
EXPORT void HBhvBehaviorManager_Continue(BehaviorManager *manager) { HBhvBehaviorManager_Play(manager); }
EXPORT int HBhvBehaviorManager_Tick(BehaviorManager *manager, float request_time, float time) { return behavior_tick(request_time, time, manager); }

EXPORT void HBhvBehaviorManager_SetStartTime(BehaviorManager *manager, float time) {
  manager->last_time = time;
  manager->has_time = 1;
}

/* A reset stops the manager at tick 0, with nothing scheduled. */
EXPORT void HBhvBehaviorManager_Reset(BehaviorManager *manager) {
  manager->playing = 0;
  manager->current_tick = 0;
  schedule(manager, NULL, 0);
}
EXPORT int HBhvBehaviorManager_IsPlaying(BehaviorManager *manager) { return manager->playing; }
EXPORT void HBhvBehaviorManager_Rewind(BehaviorManager *manager) { manager->current_tick = 0; }
EXPORT void HBhvBehaviorManager_SetCurrentTick__SWIG_0(BehaviorManager *manager, float tick) { manager->current_tick = tick; }
EXPORT void HBhvBehaviorManager_SetCurrentTick__SWIG_1(BehaviorManager *manager) { manager->current_tick = 0; }
EXPORT float HBhvBehaviorManager_GetCurrentTick(BehaviorManager *manager) { return manager->current_tick; }
EXPORT void HBhvBehaviorManager_SetCurrentTickByTime(BehaviorManager *manager, float time) { manager->current_tick = time * manager->ticks_per_second; }
EXPORT void HBhvBehaviorManager_ExecuteAnimations(BehaviorManager *manager, float tick, float start_tick) { manager->current_tick = tick; }
EXPORT int HBhvBehaviorManager_IsAtFinalTick(BehaviorManager *manager) { return manager->current_tick >= HBhvBehaviorManager_GetLastTick(manager); }
GETTER(HBhvBehaviorManager_GetModel, BehaviorManager, Model *, model)
SETTER(HBhvBehaviorManager_SetInfinitePlay, BehaviorManager, int, infinite_play)
EXPORT void HBhvBehaviorManager_CameraUpdated(BehaviorManager *manager) { manager->camera_updated = 1; }
GETTER(HBhvBehaviorManager_GetCameraUpdated, BehaviorManager, int, camera_updated)

EXPORT long long HBhvBehaviorManager_GetActiveSceneKey(BehaviorManager *manager) {
  return manager->active_view ? manager->active_view->scene_key : 0;
}

/* The plain text form of the manager's animations (see the top of this file). */
static void write_text(BehaviorManager *manager, FILE *out) {
  fprintf(out, "tps %d\n", manager->ticks_per_second);
  for (int i = 0; i < manager->animations.count; i++) {
    Animation *a = manager->animations.items[i];
    fprintf(out, "%s\t%s\t%g %g %g\t", a->name, a->target, a->pivot.x, a->pivot.y, a->pivot.z);
    for (int t = 0; t < a->tick_count; t++) fprintf(out, t ? " %d" : "%d", a->ticks[t]);
    fprintf(out, "\n");
  }
}

static void read_text(BehaviorManager *manager, FILE *in) {
  char line[4096];
  if (!fgets(line, sizeof line, in) || sscanf(line, "tps %d", &manager->ticks_per_second) != 1) return;
  while (fgets(line, sizeof line, in)) {
    char *name = strtok(line, "\t"), *target = strtok(NULL, "\t"), *pivot = strtok(NULL, "\t"), *ticks = strtok(NULL, "\n");
    Point p = {0, 0, 0};
    if (!name || !target || !pivot || sscanf(pivot, "%f %f %f", &p.x, &p.y, &p.z) != 3) continue;
    Animation *animation = HBhvBehaviorManager_AddAnimation__SWIG_2(manager, name, target, &p);
    for (char *tick = ticks ? strtok(ticks, " ") : NULL; tick; tick = strtok(NULL, " ")) add_keyframe(animation, atoi(tick), NULL);
  }
}

EXPORT void HBhvBehaviorManager_WriteToFile__SWIG_0(BehaviorManager *manager, const char *filename) {
  FILE *out = fopen(filename, "w");
  if (!out) return;
  write_text(manager, out);
  fclose(out);
}

/* The model's manager, made when it has none. */
static BehaviorManager *manager_of(Model *model) {
  if (model && !model->behavior_manager) model->behavior_manager = new_HBhvBehaviorManager__SWIG_5(model);
  return model ? model->behavior_manager : NULL;
}

EXPORT void HBhvBehaviorManager_ReadFromFile__SWIG_0(Model *model, const char *filename) {
  FILE *in = manager_of(model) ? fopen(filename, "r") : NULL;
  if (!in) return;
  read_text(model->behavior_manager, in);
  fclose(in);
}

EXPORT void HBhvBehaviorManager_ProcessXMLData(Model *model, const char *buffer) {
  FILE *in = manager_of(model) && buffer ? fmemopen((void *)buffer, strlen(buffer), "r") : NULL;
  if (!in) return;
  read_text(model->behavior_manager, in);
  fclose(in);
}

/* The XML generator is, here, a place for a pointer to the text written, which the caller frees. */
EXPORT void HBhvBehaviorManager_Serialize(BehaviorManager *manager, char **text) {
  size_t length;
  FILE *out = text ? open_memstream(text, &length) : NULL;
  if (!out) return;
  write_text(manager, out);
  fclose(out);
}

/* The stand-in has no XML tags of its own to answer. */
EXPORT void *HBhvBehaviorManager_XMLCallback(void *tag, int open, void *extra) { return NULL; }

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

/* HBhvUtility's helpers work on the model's behaviour manager, made when it has none. */
EXPORT void *new_HBhvUtility(void) { return calloc(1, 1); }
EXPORT void delete_HBhvUtility(void *utility) { free(utility); }

EXPORT Animation *HBhvUtility_AddAnimation(Model *model, const char *name, const char *target, Point *pivot) {
  return manager_of(model) ? HBhvBehaviorManager_AddAnimation__SWIG_2(model->behavior_manager, name, target, pivot) : NULL;
}

static void utility_keyframe(Model *model, const char *name, Animation *animation, int tick, const char *kind) {
  if (manager_of(model)) add_keyframe(animation ? animation : HBhvBehaviorManager_FindAnimationByName(model->behavior_manager, name), tick, kind);
}

EXPORT void HBhvUtility_AddPosKeyframe(Model *model, const char *name, int tick, Point *pos, int linear) {
  if (standin_given(pos, "pos")) utility_keyframe(model, name, NULL, tick, "Position");
}

EXPORT void HBhvUtility_AddRotKeyframe(Model *model, const char *name, int tick, void *pos, int linear) {
  if (standin_given(pos, "pos")) utility_keyframe(model, name, NULL, tick, "QuatSquad");
}
EXPORT void HBhvUtility_AddMatrixKeyframe(Model *model, Animation *animation, int tick, float *matrix) { utility_keyframe(model, NULL, animation, tick, "Matrix"); }
EXPORT void HBhvUtility_AddSegmentMoveKeyframe(Model *model, Animation *animation, int tick, const char *path) { utility_keyframe(model, NULL, animation, tick, "SegmentMove"); }

EXPORT void HBhvUtility_AddInstanceCreateKeyframe(Model *model, const char *name, int tick, const char *path, const char *include_path, const char *color) {
  utility_keyframe(model, name, NULL, tick, "InstanceCreate");
}

static void position_and_rotation(Model *model, const char *name, int tick) {
  utility_keyframe(model, name, NULL, tick, "Position");
  utility_keyframe(model, name, NULL, tick, "QuatSquad");
}

EXPORT void HBhvUtility_AddPosRotKeyframe__SWIG_0(Model *model, const char *name, int tick, Point *pivot, float *matrix) {
  if (standin_given(pivot, "pivot")) position_and_rotation(model, name, tick);
}

EXPORT void HBhvUtility_AddPosRotKeyframe__SWIG_1(Model *model, const char *name, int tick, Point *pos, int linear, void *quat, int linear2) {
  if (standin_given(pos, "pos") && standin_given(quat, "quat")) position_and_rotation(model, name, tick);
}

/* A camera keyframe goes to the animation of the camera, made when first needed, the time given
 * after its last one. */
EXPORT void HBhvUtility_MakeCameraKeyframe__SWIG_0(View *view, float time, int target_mode) {
  BehaviorManager *manager = view ? manager_of(view->model) : NULL;
  if (!manager) return;
  Animation *camera = HBhvBehaviorManager_FindAnimationByName(manager, "camera");
  if (!camera) camera = HBhvBehaviorManager_AddAnimation__SWIG_2(manager, "camera", "camera", NULL);
  add_keyframe(camera, camera->last_tick + (int)(time * manager->ticks_per_second), "Camera");
}

EXPORT void HBhvUtility_MakeCameraKeyframe__SWIG_1(View *view, float time) { HBhvUtility_MakeCameraKeyframe__SWIG_0(view, time, 0); }

/* The stand-in reads no HSF files and has no stream toolkit. */
EXPORT void HBhvUtility_ConvertHSFtoMorph(const char *filename, Model *model) {}
EXPORT void HBhvUtility_ConvertHSFtoSegSwitch(const char *filename, Model *model) {}
EXPORT void HBhvUtility_SetupAnimationReadFromHSF(void *toolkit, Model *model) {}
EXPORT void HBhvUtility_SetupAnimationWriteFromHSF(void *toolkit, Model *model) {}

/* The modelling matrix of the open segment. */
EXPORT void HBhvUtility_ShowModellingMatrix(float *matrix) { standin_get_matrix(standin_open_segment(), matrix); }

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
