/*
 * Stand-in for the JPEG part of NPP (nppicom64_100.dll), which NativeSession calls. There is no
 * GPU here: every status entry answers NPP_NOT_SUPPORTED_MODE_ERROR (-9999), and the two entries
 * that return a size instead of a status answer 0.
 */
#include <stddef.h>

#define NPP_NOT_SUPPORTED_MODE_ERROR (-9999)
#define NS(name) int name() { return NPP_NOT_SUPPORTED_MODE_ERROR; }
#define NS_SIZE(name) size_t name() { return 0; }
#include "nppicom_entries.h"
