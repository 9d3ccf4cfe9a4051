/* Stand-in for the native HCSMVO library (see standin.h): the file I/O manager and its handlers
 * (job 2). */
#include "standin.h"

typedef struct IOManager {
  int unused;
} IOManager;

void *standin_io_manager(void) {
  static IOManager manager;
  return &manager;
}
