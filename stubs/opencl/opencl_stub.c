/* Stand-in for the OpenCL runtime (OpenCL.dll / libOpenCL.so), used because no GPU or OpenCL driver
 * is present here. It answers one plain device on one platform; buffers live in host memory and
 * writes/reads/copies really work; the device offers two built-in kernels that really compute ZFS
 * checksums on the host: "zfs_fletcher4" and "zfs_sha256". User events live on the host: their
 * status, reference count and callbacks really work. The platform reports no extensions. Every
 * other request answers CL_INVALID_OPERATION, OpenCL's status for what this device does not support. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "../native/sha256.h"

#define CL_SUCCESS 0
#define CL_DEVICE_NOT_FOUND -1
#define CL_MEM_OBJECT_ALLOCATION_FAILURE -4
#define CL_INVALID_VALUE -30
#define CL_INVALID_PLATFORM -32
#define CL_INVALID_DEVICE -33
#define CL_INVALID_CONTEXT -34
#define CL_INVALID_MEM_OBJECT -38
#define CL_INVALID_KERNEL_NAME -46
#define CL_INVALID_ARG_INDEX -49
#define CL_INVALID_ARG_SIZE -51
#define CL_INVALID_KERNEL_ARGS -52
#define CL_INVALID_EVENT -58
#define CL_INVALID_OPERATION -59

typedef struct { int magic; } obj_t;
static obj_t the_platform = { 1 }, the_device = { 2 };
typedef struct { int magic; size_t size; unsigned char *data; } mem_t;
typedef struct { int magic; int kind; void *args[4]; int set[4]; } kernel_t;

int32_t clGetPlatformIDs(uint32_t n, void **platforms, uint32_t *count) {
  if (count) *count = 1;
  if (platforms && n > 0) platforms[0] = &the_platform;
  return CL_SUCCESS;
}
/* CL_PLATFORM_EXTENSIONS: the stand-in offers none, so the list is the empty string. */
int32_t clGetPlatformInfo(void *platform, uint32_t name, size_t size, void *value, size_t *size_ret) {
  if (platform != &the_platform) return CL_INVALID_PLATFORM;
  if (name != 0x0904 || (value && size < 1)) return CL_INVALID_VALUE;
  if (value) *(char *)value = 0;
  if (size_ret) *size_ret = 1;
  return CL_SUCCESS;
}
int32_t clGetDeviceIDs(void *platform, uint64_t type, uint32_t n, void **devices, uint32_t *count) {
  if (platform != &the_platform) return CL_INVALID_VALUE;
  if (count) *count = 1;
  if (devices && n > 0) devices[0] = &the_device;
  return CL_SUCCESS;
}
void *clCreateContext(void *props, uint32_t n, void **devices, void *cb, void *ud, int32_t *err) {
  if (n != 1 || !devices || devices[0] != &the_device) { if (err) *err = CL_INVALID_DEVICE; return NULL; }
  obj_t *c = malloc(sizeof(obj_t)); c->magic = 3; if (err) *err = CL_SUCCESS; return c;
}
int32_t clReleaseContext(void *c) { free(c); return CL_SUCCESS; }
void *clCreateCommandQueue(void *ctx, void *device, uint64_t props, int32_t *err) {
  if (device != &the_device) { if (err) *err = CL_INVALID_DEVICE; return NULL; }
  obj_t *q = malloc(sizeof(obj_t)); q->magic = 4; if (err) *err = CL_SUCCESS; return q;
}
int32_t clReleaseCommandQueue(void *q) { free(q); return CL_SUCCESS; }
int32_t clFinish(void *q) { return CL_SUCCESS; }

void *clCreateBuffer(void *ctx, uint64_t flags, size_t size, void *host, int32_t *err) {
  if (size == 0) { if (err) *err = CL_INVALID_VALUE; return NULL; }
  mem_t *m = malloc(sizeof(mem_t));
  m->data = calloc(1, size);
  if (!m->data) { free(m); if (err) *err = CL_MEM_OBJECT_ALLOCATION_FAILURE; return NULL; }
  m->magic = 5; m->size = size;
  if (host && (flags & (1 << 5))) memcpy(m->data, host, size); /* CL_MEM_COPY_HOST_PTR */
  if (err) *err = CL_SUCCESS; return m;
}
int32_t clReleaseMemObject(void *p) {
  mem_t *m = p; if (!m || m->magic != 5) return CL_INVALID_MEM_OBJECT;
  m->magic = 0; free(m->data); free(m); return CL_SUCCESS;
}
int32_t clEnqueueWriteBuffer(void *q, void *p, uint32_t blocking, size_t off, size_t size, const void *src,
                             uint32_t nev, void *ev, void *outev) {
  mem_t *m = p; if (!m || m->magic != 5) return CL_INVALID_MEM_OBJECT;
  if (!src || off + size > m->size || off + size < off) return CL_INVALID_VALUE;
  memcpy(m->data + off, src, size); return CL_SUCCESS;
}
int32_t clEnqueueReadBuffer(void *q, void *p, uint32_t blocking, size_t off, size_t size, void *dst,
                            uint32_t nev, void *ev, void *outev) {
  mem_t *m = p; if (!m || m->magic != 5) return CL_INVALID_MEM_OBJECT;
  if (!dst || off + size > m->size || off + size < off) return CL_INVALID_VALUE;
  memcpy(dst, m->data + off, size); return CL_SUCCESS;
}

void *clCreateProgramWithBuiltInKernels(void *ctx, uint32_t n, void **devices, const char *names, int32_t *err) {
  obj_t *p = malloc(sizeof(obj_t)); p->magic = 6; if (err) *err = CL_SUCCESS; return p;
}
void *clCreateProgramWithSource(void *ctx, uint32_t n, const char **s, const size_t *l, int32_t *err) {
  if (err) *err = CL_INVALID_OPERATION; return NULL;
}
int32_t clBuildProgram(void *p, uint32_t n, void **d, const char *o, void *cb, void *ud) { return CL_INVALID_OPERATION; }
int32_t clReleaseProgram(void *p) { free(p); return CL_SUCCESS; }
void *clCreateKernel(void *program, const char *name, int32_t *err) {
  int kind = 0;
  if (name && strcmp(name, "zfs_fletcher4") == 0) kind = 1;
  else if (name && strcmp(name, "zfs_sha256") == 0) kind = 2;
  if (!kind) { if (err) *err = CL_INVALID_KERNEL_NAME; return NULL; }
  kernel_t *k = calloc(1, sizeof(kernel_t)); k->magic = 7; k->kind = kind;
  if (err) *err = CL_SUCCESS; return k;
}
int32_t clReleaseKernel(void *k) { free(k); return CL_SUCCESS; }
/* Arguments of both kernels: 0 data (cl_mem), 1 first byte (uint), 2 block size (uint), 3 out (cl_mem of ulong). */
int32_t clSetKernelArg(void *kp, uint32_t index, size_t size, const void *value) {
  kernel_t *k = kp;
  if (index > 3) return CL_INVALID_ARG_INDEX;
  if (index == 1 || index == 2) { if (size != 4) return CL_INVALID_ARG_SIZE; k->args[index] = (void *)(uintptr_t)*(const uint32_t *)value; }
  else { if (size != sizeof(void *)) return CL_INVALID_ARG_SIZE; k->args[index] = *(void *const *)value; }
  k->set[index] = 1; return CL_SUCCESS;
}

static void fletcher4(const unsigned char *p, size_t size, uint64_t *out) {
  uint64_t a = 0, b = 0, c = 0, d = 0;
  for (size_t i = 0; i + 4 <= size; i += 4) {
    uint32_t w = p[i] | (p[i + 1] << 8) | (p[i + 2] << 16) | ((uint32_t)p[i + 3] << 24);
    a += w; b += a; c += b; d += c;
  }
  out[0] = a; out[1] = b; out[2] = c; out[3] = d;
}

/* ZFS keeps a SHA-256 digest as four 64-bit words read big-endian from the digest bytes. */
static void sha256(const unsigned char *p, size_t size, uint64_t *out) {
  uint32_t h[8];
  sha256_words(p, size, h);
  for (int j = 0; j < 4; j++) out[j] = ((uint64_t)h[2*j] << 32) | h[2*j+1];
}

int32_t clEnqueueNDRangeKernel(void *q, void *kp, uint32_t dim, const size_t *goff, const size_t *gsize,
                               const size_t *lsize, uint32_t nev, void *ev, void *outev) {
  kernel_t *k = kp;
  if (dim != 1 || !gsize) return CL_INVALID_OPERATION;
  for (int i = 0; i < 4; i++) if (!k->set[i]) return CL_INVALID_KERNEL_ARGS;
  mem_t *in = k->args[0], *out = k->args[3];
  size_t first = (uintptr_t)k->args[1], bsize = (uintptr_t)k->args[2], n = gsize[0];
  if (!in || in->magic != 5 || !out || out->magic != 5) return CL_INVALID_MEM_OBJECT;
  if (bsize == 0 || first + n * bsize > in->size || n * 32 > out->size) return CL_INVALID_VALUE;
  for (size_t i = 0; i < n; i++) {
    uint64_t *o = (uint64_t *)(out->data + 32 * i);
    if (k->kind == 1) fletcher4(in->data + first + i * bsize, bsize, o);
    else sha256(in->data + first + i * bsize, bsize, o);
  }
  return CL_SUCCESS;
}

/* User events: CL_SUBMITTED (2) until clSetUserEventStatus sets CL_COMPLETE (0) or an error (< 0).
 * A callback fires once, when the status reaches its type (0 complete, 1 running, 2 submitted) or an
 * error, with that error or its type; it fires at once if registered after that. Live events are
 * kept in a list, so a handle that is not one answers CL_INVALID_EVENT. */
typedef void (*event_cb)(void *event, int32_t status, void *user);
typedef struct cb_t { event_cb fn; void *user; int32_t type; struct cb_t *next; } cb_t;
typedef struct event_t { int32_t status, refs; cb_t *cbs; struct event_t *next; } event_t;
static event_t *events;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static event_t *find_event(void *e) {
  event_t *v = events; while (v && v != e) v = v->next; return v;
}
void *clCreateUserEvent(void *ctx, int32_t *err) {
  obj_t *c = ctx;
  if (!c || c->magic != 3) { if (err) *err = CL_INVALID_CONTEXT; return NULL; }
  event_t *e = calloc(1, sizeof(event_t)); e->status = 2; e->refs = 1;
  pthread_mutex_lock(&lock); e->next = events; events = e; pthread_mutex_unlock(&lock);
  if (err) *err = CL_SUCCESS; return e;
}
int32_t clRetainEvent(void *p) {
  pthread_mutex_lock(&lock);
  event_t *e = find_event(p); if (e) e->refs++;
  pthread_mutex_unlock(&lock); return e ? CL_SUCCESS : CL_INVALID_EVENT;
}
int32_t clReleaseEvent(void *p) {
  pthread_mutex_lock(&lock);
  event_t *e = find_event(p), **at = &events;
  if (e && --e->refs == 0) {
    while (*at != e) at = &(*at)->next;
    *at = e->next;
    for (cb_t *c = e->cbs, *n; c; c = n) { n = c->next; free(c); }
    free(e);
  }
  pthread_mutex_unlock(&lock); return e ? CL_SUCCESS : CL_INVALID_EVENT;
}
int32_t clSetEventCallback(void *p, int32_t type, event_cb fn, void *user) {
  if (!fn || type < 0 || type > 2) return CL_INVALID_VALUE;
  pthread_mutex_lock(&lock);
  event_t *e = find_event(p); int32_t status = e ? e->status : 0;
  if (e && status > type) {
    cb_t *c = malloc(sizeof(cb_t)); c->fn = fn; c->user = user; c->type = type; c->next = e->cbs; e->cbs = c;
  }
  pthread_mutex_unlock(&lock);
  if (!e) return CL_INVALID_EVENT;
  if (status <= type) fn(p, status < 0 ? status : type, user);
  return CL_SUCCESS;
}
/* The callbacks run on the caller's thread, outside the lock, each with the new status or its type. */
int32_t clSetUserEventStatus(void *p, int32_t status) {
  if (status > 0) return CL_INVALID_VALUE;
  pthread_mutex_lock(&lock);
  event_t *e = find_event(p); int first = e && e->status == 2; cb_t *c = NULL;
  if (first) { e->status = status; c = e->cbs; e->cbs = NULL; }
  pthread_mutex_unlock(&lock);
  if (!e) return CL_INVALID_EVENT;
  if (!first) return CL_INVALID_OPERATION; /* a user event's status is set only once */
  for (cb_t *n; c; c = n) { n = c->next; c->fn(p, status < 0 ? status : c->type, c->user); free(c); }
  return CL_SUCCESS;
}
