/* Stand-in for the native HCSMVO library (see standin.h): the timer manager and its clients, and
 * the behaviour manager's animations (job 8). */
#include "standin.h"

typedef struct TimerManager {
  List clients;
} TimerManager;

void *standin_timer_manager(void) {
  static TimerManager manager;
  return &manager;
}
