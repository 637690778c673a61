/* Stand-in for NVIDIA NPP: the entries the tests use, really computed on host memory (the CUDA
   stand-in keeps device memory in host memory, so a device pointer is a host pointer). Every other
   entry is a catch-all in npp_entries.c answering NPP_NOT_SUPPORTED_MODE_ERROR. */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <dlfcn.h>

#define NPP_NO_ERROR 0
#define NPP_SIZE_ERROR (-6)
#define NPP_NULL_POINTER_ERROR (-8)
#define NPP_STEP_ERROR (-14)
#define NPP_HISTOGRAM_NUMBER_OF_LEVELS_ERROR (-107)
#define NPP_MEMORY_ALLOCATION_ERR (-9)

typedef struct { int width; int height; } NppiSize;

/* ---- image memory (nppisu) ----
   Real NPP allocates image memory in the CUDA context; so does this stand-in: through the CUDA
   driver stand-in (libcuda_stub.so beside this library, the same copy Mono has loaded), so its
   copies and pointer queries know these buffers. Rows are pitched as the driver pitches them. */

typedef int (*alloc_pitch_fn)(uintptr_t *, size_t *, size_t, size_t, unsigned int);
typedef int (*free_fn)(uintptr_t);
static alloc_pitch_fn cu_alloc_pitch;
static free_fn cu_free;

static int load_driver(void)
{
    if (cu_alloc_pitch && cu_free) return 1;
    Dl_info info;
    if (!dladdr((void *)load_driver, &info) || !info.dli_fname) return 0;
    char path[4096];
    strncpy(path, info.dli_fname, sizeof(path) - 32);
    path[sizeof(path) - 32] = 0;
    char *slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "libcuda_stub.so");
    void *h = dlopen(path, RTLD_NOW);
    if (!h) return 0;
    cu_alloc_pitch = (alloc_pitch_fn)dlsym(h, "cuMemAllocPitch_v2");
    cu_free = (free_fn)dlsym(h, "cuMemFree_v2");
    return cu_alloc_pitch && cu_free;
}

static void *alloc_image(int width, int height, int pixelBytes, int *step)
{
    uintptr_t p = 0;
    size_t pitch = 0;
    *step = 0;
    if (width <= 0 || height <= 0 || !load_driver()) return NULL;
    if (cu_alloc_pitch(&p, &pitch, (size_t)width * (size_t)pixelBytes, (size_t)height, 4) != 0) return NULL;
    *step = (int)pitch;
    return (void *)p;
}

void *nppiMalloc_16u_C3(int w, int h, int *step) { return alloc_image(w, h, 6, step); }
void *nppiMalloc_8u_C4(int w, int h, int *step) { return alloc_image(w, h, 4, step); }
void *nppiMalloc_8s_C1(int w, int h, int *step) { return alloc_image(w, h, 1, step); }
void *nppiMalloc_16s_C2(int w, int h, int *step) { return alloc_image(w, h, 4, step); }
/* One allocator serves the 16s C3/C4, 32sc, 32fc C4 and 64fc C4 classes: sized for the widest
   pixel (64fc C4, 64 bytes), which fits every one of them. */
void *nppiMalloc_64fc_C4(int w, int h, int *step) { return alloc_image(w, h, 64, step); }
void nppiFree(void *p) { if (p && load_driver()) cu_free((uintptr_t)p); }

#define ROW(T, base, step, y) ((T *)((uint8_t *)(base) + (size_t)(y) * (size_t)(step)))

static int check_roi(const void *p, int step, NppiSize roi, int pixelBytes)
{
    if (p == NULL) return NPP_NULL_POINTER_ERROR;
    if (roi.width <= 0 || roi.height <= 0) return NPP_SIZE_ERROR;
    if (step < roi.width * pixelBytes) return NPP_STEP_ERROR;
    return NPP_NO_ERROR;
}

/* ---- set (nppidei) ---- */

int nppiSet_16u_C3R(const uint16_t value[3], uint16_t *dst, int step, NppiSize roi)
{
    int s = check_roi(dst, step, roi, 6);
    if (s) return s;
    for (int y = 0; y < roi.height; y++) {
        uint16_t *r = ROW(uint16_t, dst, step, y);
        for (int x = 0; x < roi.width; x++)
            for (int c = 0; c < 3; c++) r[3 * x + c] = value[c];
    }
    return NPP_NO_ERROR;
}

/* ---- add with scale factor (nppial): result = saturate(round((a + b) * 2^-scale)),
   rounding half to even as NPP's Sfs functions do ---- */

static uint16_t add_scaled_16u(uint32_t a, uint32_t b, int scale)
{
    int64_t v = (int64_t)a + (int64_t)b;
    if (scale > 0) {
        int64_t q = v >> scale, rem = v - (q << scale), half = (int64_t)1 << (scale - 1);
        if (rem > half || (rem == half && (q & 1))) q++;
        v = q;
    } else if (scale < 0) {
        v = v << (-scale);
    }
    return (uint16_t)(v > 65535 ? 65535 : v);
}

int nppiAdd_16u_C3RSfs(const uint16_t *src1, int step1, const uint16_t *src2, int step2,
                       uint16_t *dst, int dstStep, NppiSize roi, int scale)
{
    int s = check_roi(src1, step1, roi, 6);
    if (!s) s = check_roi(src2, step2, roi, 6);
    if (!s) s = check_roi(dst, dstStep, roi, 6);
    if (s) return s;
    for (int y = 0; y < roi.height; y++) {
        const uint16_t *a = ROW(const uint16_t, src1, step1, y), *b = ROW(const uint16_t, src2, step2, y);
        uint16_t *d = ROW(uint16_t, dst, dstStep, y);
        for (int i = 0; i < 3 * roi.width; i++) d[i] = add_scaled_16u(a[i], b[i], scale);
    }
    return NPP_NO_ERROR;
}

int nppiAdd_16u_C3IRSfs(const uint16_t *src, int srcStep, uint16_t *srcDst, int step, NppiSize roi, int scale)
{
    return nppiAdd_16u_C3RSfs(src, srcStep, srcDst, step, srcDst, step, roi, scale);
}

/* ---- mean per channel (nppist) ---- */

int nppiMeanGetBufferHostSize_16u_C3R(NppiSize roi, int *size)
{
    if (size == NULL) return NPP_NULL_POINTER_ERROR;
    if (roi.width <= 0 || roi.height <= 0) return NPP_SIZE_ERROR;
    *size = 3 * (int)sizeof(double) * roi.height;   /* one partial sum per row and channel */
    return NPP_NO_ERROR;
}

int nppiMean_16u_C3R(const uint16_t *src, int step, NppiSize roi, uint8_t *buffer, double mean[3])
{
    int s = check_roi(src, step, roi, 6);
    if (s) return s;
    if (buffer == NULL || mean == NULL) return NPP_NULL_POINTER_ERROR;
    double *rows = (double *)buffer;
    for (int y = 0; y < roi.height; y++) {
        const uint16_t *r = ROW(const uint16_t, src, step, y);
        double acc[3] = {0, 0, 0};
        for (int x = 0; x < roi.width; x++)
            for (int c = 0; c < 3; c++) acc[c] += r[3 * x + c];
        for (int c = 0; c < 3; c++) rows[3 * y + c] = acc[c];
    }
    for (int c = 0; c < 3; c++) {
        double total = 0;
        for (int y = 0; y < roi.height; y++) total += rows[3 * y + c];
        mean[c] = total / ((double)roi.width * roi.height);
    }
    return NPP_NO_ERROR;
}

/* ---- histogram with evenly spaced levels (nppist): nLevels[c] boundaries give nLevels[c] - 1
   bins; level k = lower + k * (upper - lower) / (nLevels - 1); bin k holds lower_k <= v < level_k+1 */

int nppiHistogramEvenGetBufferSize_16u_C3R(NppiSize roi, const int nLevels[3], int *size)
{
    if (size == NULL || nLevels == NULL) return NPP_NULL_POINTER_ERROR;
    if (roi.width <= 0 || roi.height <= 0) return NPP_SIZE_ERROR;
    int total = 0;
    for (int c = 0; c < 3; c++) {
        if (nLevels[c] < 2) return NPP_HISTOGRAM_NUMBER_OF_LEVELS_ERROR;
        total += nLevels[c];
    }
    *size = total * (int)sizeof(int);   /* the level boundaries of the three channels */
    return NPP_NO_ERROR;
}

int nppiHistogramEven_16u_C3R(const uint16_t *src, int step, NppiSize roi, int32_t *hist[3],
                              const int nLevels[3], const int lower[3], const int upper[3], uint8_t *buffer)
{
    int s = check_roi(src, step, roi, 6);
    if (s) return s;
    if (hist == NULL || nLevels == NULL || lower == NULL || upper == NULL || buffer == NULL) return NPP_NULL_POINTER_ERROR;
    int *levels = (int *)buffer;
    int off = 0;
    for (int c = 0; c < 3; c++) {
        int n = nLevels[c];
        if (n < 2) return NPP_HISTOGRAM_NUMBER_OF_LEVELS_ERROR;
        if (hist[c] == NULL) return NPP_NULL_POINTER_ERROR;
        for (int k = 0; k < n; k++)
            levels[off + k] = lower[c] + (int)(((int64_t)k * (upper[c] - lower[c])) / (n - 1));
        memset(hist[c], 0, sizeof(int32_t) * (size_t)(n - 1));
        for (int y = 0; y < roi.height; y++) {
            const uint16_t *r = ROW(const uint16_t, src, step, y);
            for (int x = 0; x < roi.width; x++) {
                int v = r[3 * x + c];
                for (int k = 0; k < n - 1; k++)
                    if (v >= levels[off + k] && v < levels[off + k + 1]) { hist[c][k]++; break; }
            }
        }
        off += n;
    }
    return NPP_NO_ERROR;
}

/* ---- signal (npps) ---- */

int nppsMulC_32f_I(float value, float *srcDst, int length)
{
    if (srcDst == NULL) return NPP_NULL_POINTER_ERROR;
    if (length <= 0) return NPP_SIZE_ERROR;
    for (int i = 0; i < length; i++) srcDst[i] *= value;
    return NPP_NO_ERROR;
}

int nppsZero_32f(float *dst, int length)
{
    if (dst == NULL) return NPP_NULL_POINTER_ERROR;
    if (length <= 0) return NPP_SIZE_ERROR;
    memset(dst, 0, sizeof(float) * (size_t)length);
    return NPP_NO_ERROR;
}
