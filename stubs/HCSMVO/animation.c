/* Stand-in for the native HCSMVO library (see standin.h): the timer manager that ticks its
 * registered clients, the behaviour manager with its animations and keyframes, and the parsing
 * helpers of HBhvUtility (job 8). */
#include "standin.h"

typedef struct TimerClient TimerClient;
typedef void (*TickFunction)(TimerClient *client, float time);

struct TimerClient {
  float interval;
  int style;
  TickFunction tick;
};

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
    if (client->tick) client->tick(client, time);
  }
}

static void init_client(TimerClient *client, float interval, int style, TickFunction tick) {
  client->interval = interval;
  client->style = style;
  client->tick = tick;
}

EXPORT TimerClient *new_HTClient__SWIG_2(float interval, int style) {
  TimerClient *client = calloc(1, sizeof *client);
  init_client(client, interval, style, NULL);
  return client;
}

EXPORT void delete_HTClient(TimerClient *client) {
  HTManager_UnRegisterClient(&the_timer_manager, client);
  free(client);
}

EXPORT void HTClient_SetInterval(TimerClient *client, float interval) { client->interval = interval; }
EXPORT float HTClient_GetInterval(TimerClient *client) { return client->interval; }
EXPORT void HTClient_SetStyle(TimerClient *client, int style) { client->style = style; }
EXPORT int HTClient_GetStyle(TimerClient *client) { return client->style; }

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
} BehaviorManager;

static void behavior_tick(TimerClient *client, float time) {
  BehaviorManager *manager = (BehaviorManager *)client;
  if (!manager->playing) return;
  if (manager->has_time) manager->current_tick += (time - manager->last_time) * manager->ticks_per_second;
  manager->last_time = time;
  manager->has_time = 1;
}

EXPORT BehaviorManager *new_HBhvBehaviorManager__SWIG_4(Model *model, int ticks_per_second) {
  BehaviorManager *manager = calloc(1, sizeof *manager);
  init_client(&manager->client, 0, 2, behavior_tick);
  manager->model = model;
  manager->ticks_per_second = ticks_per_second;
  return manager;
}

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
  animation->name = strdup(name);
  animation->target = strdup(target);
  if (pivot) animation->pivot = *pivot;
  list_add(&manager->animations, animation);
  return animation;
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
EXPORT float HBhvBehaviorManager_GetCurrentTick(BehaviorManager *manager) { return manager->current_tick; }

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
  read_numbers(text, quat, 4);
}
