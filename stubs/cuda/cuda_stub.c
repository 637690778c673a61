/*
 * Stand-in for the CUDA driver (nvcuda.dll) on machines without a GPU. It answers one plain
 * stand-in device; "device memory" is host memory from malloc, so allocation, release, address
 * ranges, pointer queries, copies and sets really work, and a copy that runs past its allocation
 * answers CUDA_ERROR_INVALID_VALUE as a checked driver does. Every other entry the program declares
 * answers CUDA_ERROR_NOT_SUPPORTED (801).
 */
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <stddef.h>

typedef int CUresult;
typedef uint64_t CUdeviceptr;
#define CUDA_SUCCESS 0
#define CUDA_ERROR_INVALID_VALUE 1
#define CUDA_ERROR_OUT_OF_MEMORY 2
#define CUDA_ERROR_INVALID_DEVICE 101
#define CUDA_ERROR_NOT_FOUND 500
#define CUDA_ERROR_NOT_SUPPORTED 801

/* Allocation table: every device allocation made here, so copies can be range-checked. */
typedef struct { uintptr_t base; size_t size; } Alloc;
static Alloc *allocs = NULL;
static size_t nallocs = 0, capallocs = 0;

static Alloc *find_alloc(uintptr_t p)
{
    for (size_t i = 0; i < nallocs; i++)
        if (p >= allocs[i].base && p < allocs[i].base + (allocs[i].size ? allocs[i].size : 1))
            return &allocs[i];
    return NULL;
}

/* A device range is valid when it lies wholly inside one live allocation. */
static int device_range_ok(CUdeviceptr p, size_t n)
{
    Alloc *a = find_alloc((uintptr_t)p);
    if (!a) return 0;
    return (uintptr_t)p + n <= a->base + a->size;
}

static CUresult do_alloc(CUdeviceptr *dptr, size_t bytes)
{
    if (!dptr || bytes == 0) return CUDA_ERROR_INVALID_VALUE;
    void *p = malloc(bytes);
    if (!p) return CUDA_ERROR_OUT_OF_MEMORY;
    if (nallocs == capallocs) {
        size_t nc = capallocs ? capallocs * 2 : 64;
        Alloc *na = realloc(allocs, nc * sizeof(Alloc));
        if (!na) { free(p); return CUDA_ERROR_OUT_OF_MEMORY; }
        allocs = na; capallocs = nc;
    }
    allocs[nallocs].base = (uintptr_t)p;
    allocs[nallocs].size = bytes;
    nallocs++;
    *dptr = (CUdeviceptr)(uintptr_t)p;
    return CUDA_SUCCESS;
}

CUresult cuInit(unsigned int flags) { return flags == 0 ? CUDA_SUCCESS : CUDA_ERROR_INVALID_VALUE; }
CUresult cuDriverGetVersion(int *v) { if (!v) return CUDA_ERROR_INVALID_VALUE; *v = 0; return CUDA_SUCCESS; }
CUresult cuDeviceGetCount(int *count) { if (!count) return CUDA_ERROR_INVALID_VALUE; *count = 1; return CUDA_SUCCESS; }
CUresult cuDeviceGet(int *dev, int ordinal)
{
    if (!dev) return CUDA_ERROR_INVALID_VALUE;
    if (ordinal != 0) return CUDA_ERROR_INVALID_DEVICE;
    *dev = 0;
    return CUDA_SUCCESS;
}
CUresult cuDeviceGetName(char *name, int len, int dev)
{
    const char *n = "Stand-in device";
    if (!name || len <= 0) return CUDA_ERROR_INVALID_VALUE;
    if (dev != 0) return CUDA_ERROR_INVALID_DEVICE;
    strncpy(name, n, (size_t)len - 1);
    name[len - 1] = 0;
    return CUDA_SUCCESS;
}

CUresult cuMemAlloc_v2(CUdeviceptr *dptr, size_t bytes) { return do_alloc(dptr, bytes); }

CUresult cuMemAllocPitch_v2(CUdeviceptr *dptr, size_t *pitch, size_t widthBytes, size_t height, unsigned int elemSize)
{
    if (!pitch || (elemSize != 4 && elemSize != 8 && elemSize != 16)) return CUDA_ERROR_INVALID_VALUE;
    /* Rows padded to 256 bytes, as the real driver does with its texture alignment. */
    size_t p = (widthBytes + 255) / 256 * 256;
    CUresult r = do_alloc(dptr, p * height);
    if (r == CUDA_SUCCESS) *pitch = p;
    return r;
}

CUresult cuMemFree_v2(CUdeviceptr dptr)
{
    for (size_t i = 0; i < nallocs; i++)
        if (allocs[i].base == (uintptr_t)dptr) {
            free((void *)allocs[i].base);
            allocs[i] = allocs[--nallocs];
            return CUDA_SUCCESS;
        }
    return CUDA_ERROR_INVALID_VALUE;
}

CUresult cuMemGetAddressRange_v2(CUdeviceptr *pbase, size_t *psize, CUdeviceptr dptr)
{
    Alloc *a = find_alloc((uintptr_t)dptr);
    if (!a) return CUDA_ERROR_NOT_FOUND;
    if (pbase) *pbase = a->base;
    if (psize) *psize = a->size;
    return CUDA_SUCCESS;
}

CUresult cuMemcpyHtoD_v2(CUdeviceptr dst, const void *src, size_t n)
{
    if (!src || !device_range_ok(dst, n)) return CUDA_ERROR_INVALID_VALUE;
    memcpy((void *)(uintptr_t)dst, src, n);
    return CUDA_SUCCESS;
}

CUresult cuMemcpyDtoH_v2(void *dst, CUdeviceptr src, size_t n)
{
    if (!dst || !device_range_ok(src, n)) return CUDA_ERROR_INVALID_VALUE;
    memcpy(dst, (const void *)(uintptr_t)src, n);
    return CUDA_SUCCESS;
}

CUresult cuMemcpyDtoD_v2(CUdeviceptr dst, CUdeviceptr src, size_t n)
{
    if (!device_range_ok(dst, n) || !device_range_ok(src, n)) return CUDA_ERROR_INVALID_VALUE;
    memmove((void *)(uintptr_t)dst, (const void *)(uintptr_t)src, n);
    return CUDA_SUCCESS;
}

CUresult cuMemsetD8_v2(CUdeviceptr dst, unsigned char v, size_t n)
{
    if (!device_range_ok(dst, n)) return CUDA_ERROR_INVALID_VALUE;
    memset((void *)(uintptr_t)dst, v, n);
    return CUDA_SUCCESS;
}

/* CUDA_MEMCPY2D; only host and device sides are supported (arrays answer not supported). */
typedef struct {
    size_t srcXInBytes, srcY; unsigned int srcMemoryType; const void *srcHost; CUdeviceptr srcDevice; void *srcArray; size_t srcPitch;
    size_t dstXInBytes, dstY; unsigned int dstMemoryType; void *dstHost; CUdeviceptr dstDevice; void *dstArray; size_t dstPitch;
    size_t WidthInBytes, Height;
} CUDA_MEMCPY2D;

CUresult cuMemcpy2D_v2(const CUDA_MEMCPY2D *c)
{
    if (!c) return CUDA_ERROR_INVALID_VALUE;
    if ((c->srcMemoryType != 1 && c->srcMemoryType != 2) || (c->dstMemoryType != 1 && c->dstMemoryType != 2))
        return CUDA_ERROR_NOT_SUPPORTED;
    if (c->WidthInBytes > c->srcPitch || c->WidthInBytes > c->dstPitch) return CUDA_ERROR_INVALID_VALUE;
    const unsigned char *s = c->srcMemoryType == 1 ? (const unsigned char *)c->srcHost : (const unsigned char *)(uintptr_t)c->srcDevice;
    unsigned char *d = c->dstMemoryType == 1 ? (unsigned char *)c->dstHost : (unsigned char *)(uintptr_t)c->dstDevice;
    if (!s || !d) return CUDA_ERROR_INVALID_VALUE;
    s += c->srcY * c->srcPitch + c->srcXInBytes;
    d += c->dstY * c->dstPitch + c->dstXInBytes;
    if (c->Height == 0) return CUDA_SUCCESS;
    size_t span_s = (c->Height - 1) * c->srcPitch + c->WidthInBytes;
    size_t span_d = (c->Height - 1) * c->dstPitch + c->WidthInBytes;
    if (c->srcMemoryType == 2 && !device_range_ok((CUdeviceptr)(uintptr_t)s, span_s)) return CUDA_ERROR_INVALID_VALUE;
    if (c->dstMemoryType == 2 && !device_range_ok((CUdeviceptr)(uintptr_t)d, span_d)) return CUDA_ERROR_INVALID_VALUE;
    for (size_t y = 0; y < c->Height; y++)
        memcpy(d + y * c->dstPitch, s + y * c->srcPitch, c->WidthInBytes);
    return CUDA_SUCCESS;
}


/* CUDA arrays: a descriptor and a host block of width x height x depth elements, rows packed. */
typedef struct { size_t Width, Height; int Format; unsigned int NumChannels; } CUDA_ARRAY_DESCRIPTOR;
typedef struct { size_t Width, Height, Depth; int Format; unsigned int NumChannels; unsigned int Flags; } CUDA_ARRAY3D_DESCRIPTOR;
typedef struct {
    unsigned int magic;
    CUDA_ARRAY3D_DESCRIPTOR desc;
    size_t rowBytes, rows, bytes;
    unsigned char *data;
} StubArray;
#define ARRAY_MAGIC 0x41525259u

static size_t format_bytes(int format)
{
    switch (format) {
    case 0x01: case 0x08: return 1;
    case 0x02: case 0x09: case 0x10: return 2;
    case 0x03: case 0x0a: case 0x20: return 4;
    default: return 0;
    }
}

static StubArray *as_array(void *h)
{
    StubArray *a = (StubArray *)h;
    return (a && a->magic == ARRAY_MAGIC) ? a : NULL;
}

static CUresult make_array(void **out, const CUDA_ARRAY3D_DESCRIPTOR *d)
{
    size_t eb = format_bytes(d->Format);
    if (!out || !eb || d->Width == 0 || (d->NumChannels != 1 && d->NumChannels != 2 && d->NumChannels != 4))
        return CUDA_ERROR_INVALID_VALUE;
    if (d->Flags != 0) return CUDA_ERROR_NOT_SUPPORTED;
    StubArray *a = calloc(1, sizeof *a);
    if (!a) return CUDA_ERROR_OUT_OF_MEMORY;
    a->magic = ARRAY_MAGIC;
    a->desc = *d;
    a->rowBytes = d->Width * eb * d->NumChannels;
    a->rows = (d->Height ? d->Height : 1) * (d->Depth ? d->Depth : 1);
    a->bytes = a->rowBytes * a->rows;
    a->data = calloc(1, a->bytes);
    if (!a->data) { free(a); return CUDA_ERROR_OUT_OF_MEMORY; }
    *out = a;
    return CUDA_SUCCESS;
}

CUresult cuArrayCreate_v2(void **pHandle, const CUDA_ARRAY_DESCRIPTOR *d)
{
    if (!d) return CUDA_ERROR_INVALID_VALUE;
    CUDA_ARRAY3D_DESCRIPTOR d3 = { d->Width, d->Height, 0, d->Format, d->NumChannels, 0 };
    return make_array(pHandle, &d3);
}

CUresult cuArray3DCreate_v2(void **pHandle, const CUDA_ARRAY3D_DESCRIPTOR *d)
{
    if (!d) return CUDA_ERROR_INVALID_VALUE;
    return make_array(pHandle, d);
}

CUresult cuArrayGetDescriptor_v2(CUDA_ARRAY_DESCRIPTOR *d, void *h)
{
    StubArray *a = as_array(h);
    if (!a) return 400; /* CUDA_ERROR_INVALID_HANDLE */
    if (!d) return CUDA_ERROR_INVALID_VALUE;
    d->Width = a->desc.Width; d->Height = a->desc.Height; d->Format = a->desc.Format; d->NumChannels = a->desc.NumChannels;
    return CUDA_SUCCESS;
}

CUresult cuArray3DGetDescriptor_v2(CUDA_ARRAY3D_DESCRIPTOR *d, void *h)
{
    StubArray *a = as_array(h);
    if (!a) return 400;
    if (!d) return CUDA_ERROR_INVALID_VALUE;
    *d = a->desc;
    return CUDA_SUCCESS;
}

CUresult cuArrayDestroy(void *h)
{
    StubArray *a = as_array(h);
    if (!a) return 400;
    a->magic = 0;
    free(a->data);
    free(a);
    return CUDA_SUCCESS;
}

CUresult cuMemcpyHtoA_v2(void *dst, size_t off, const void *src, size_t n)
{
    StubArray *a = as_array(dst);
    if (!a) return 400;
    if (!src || off > a->bytes || n > a->bytes - off) return CUDA_ERROR_INVALID_VALUE;
    memcpy(a->data + off, src, n);
    return CUDA_SUCCESS;
}

CUresult cuMemcpyAtoH_v2(void *dst, void *src, size_t off, size_t n)
{
    StubArray *a = as_array(src);
    if (!a) return 400;
    if (!dst || off > a->bytes || n > a->bytes - off) return CUDA_ERROR_INVALID_VALUE;
    memcpy(dst, a->data + off, n);
    return CUDA_SUCCESS;
}

/* CUDA_MEMCPY3D: host, device and array on either side (memory types 1, 2, 3). */
typedef struct {
    size_t srcXInBytes, srcY, srcZ, srcLOD; unsigned int srcMemoryType; const void *srcHost; CUdeviceptr srcDevice; void *srcArray; void *reserved0; size_t srcPitch, srcHeight;
    size_t dstXInBytes, dstY, dstZ, dstLOD; unsigned int dstMemoryType; void *dstHost; CUdeviceptr dstDevice; void *dstArray; void *reserved1; size_t dstPitch, dstHeight;
    size_t WidthInBytes, Height, Depth;
} CUDA_MEMCPY3D;

/* Resolves one side to a base pointer, pitch and rows per slice; checks the whole span fits. */
static CUresult side(unsigned int type, const void *host, CUdeviceptr dev, void *arr, size_t x, size_t y, size_t z,
                     size_t pitch, size_t height, size_t w, size_t h, size_t d, unsigned char **base, size_t *p, size_t *hh)
{
    unsigned char *b;
    if (type == 3) {
        StubArray *a = as_array(arr);
        if (!a) return 400;
        pitch = a->rowBytes;
        height = a->desc.Height ? a->desc.Height : 1;
        if (x + w > pitch || y + h > height || z + d > (a->desc.Depth ? a->desc.Depth : 1)) return CUDA_ERROR_INVALID_VALUE;
        b = a->data;
    } else if (type == 1 || type == 2) {
        b = type == 1 ? (unsigned char *)host : (unsigned char *)(uintptr_t)dev;
        if (!b) return CUDA_ERROR_INVALID_VALUE;
        if (pitch == 0) pitch = w;
        if (height == 0) height = h;
        if (x + w > pitch) return CUDA_ERROR_INVALID_VALUE;
        if (type == 2 && d && h) {
            size_t start = (z * height + y) * pitch + x;
            size_t span = ((d - 1) * height + (h - 1)) * pitch + w;
            if (!device_range_ok((CUdeviceptr)(uintptr_t)(b + start), span)) return CUDA_ERROR_INVALID_VALUE;
        }
    } else {
        return CUDA_ERROR_NOT_SUPPORTED;
    }
    *base = b + (z * height + y) * pitch + x;
    *p = pitch;
    *hh = height;
    return CUDA_SUCCESS;
}

CUresult cuMemcpy3D_v2(const CUDA_MEMCPY3D *c)
{
    if (!c) return CUDA_ERROR_INVALID_VALUE;
    size_t w = c->WidthInBytes, h = c->Height ? c->Height : 1, d = c->Depth ? c->Depth : 1;
    unsigned char *s, *t;
    size_t sp, sh, tp, th;
    CUresult r = side(c->srcMemoryType, c->srcHost, c->srcDevice, c->srcArray, c->srcXInBytes, c->srcY, c->srcZ, c->srcPitch, c->srcHeight, w, h, d, &s, &sp, &sh);
    if (r) return r;
    r = side(c->dstMemoryType, c->dstHost, c->dstDevice, c->dstArray, c->dstXInBytes, c->dstY, c->dstZ, c->dstPitch, c->dstHeight, w, h, d, &t, &tp, &th);
    if (r) return r;
    for (size_t z = 0; z < d; z++)
        for (size_t y = 0; y < h; y++)
            memmove(t + (z * th + y) * tp, s + (z * sh + y) * sp, w);
    return CUDA_SUCCESS;
}


/* Asynchronous copies: the stand-in has no queue, so each one is done at once. */
CUresult cuMemcpyHtoDAsync_v2(CUdeviceptr dst, const void *src, size_t n, void *stream) { (void)stream; return cuMemcpyHtoD_v2(dst, src, n); }
CUresult cuMemcpyDtoHAsync_v2(void *dst, CUdeviceptr src, size_t n, void *stream) { (void)stream; return cuMemcpyDtoH_v2(dst, src, n); }
CUresult cuMemcpyHtoAAsync_v2(void *dst, size_t off, const void *src, size_t n, void *stream) { (void)stream; return cuMemcpyHtoA_v2(dst, off, src, n); }
CUresult cuMemcpyAtoHAsync_v2(void *dst, void *src, size_t off, size_t n, void *stream) { (void)stream; return cuMemcpyAtoH_v2(dst, src, off, n); }

/* Registered host memory: device memory is host memory here, so a registered range is entered in
   the allocation table (not freed by the stand-in) and its device pointer is its own address. */
typedef struct { uintptr_t base; size_t size; } Reg;
static Reg regs[256];
static size_t nregs = 0;

CUresult cuMemHostRegister_v2(void *p, size_t bytes, unsigned int flags)
{
    (void)flags;
    if (!p || bytes == 0) return CUDA_ERROR_INVALID_VALUE;
    for (size_t i = 0; i < nregs; i++)
        if (regs[i].base == (uintptr_t)p) return 712; /* CUDA_ERROR_HOST_MEMORY_ALREADY_REGISTERED */
    if (nregs == sizeof regs / sizeof regs[0]) return CUDA_ERROR_OUT_OF_MEMORY;
    regs[nregs].base = (uintptr_t)p;
    regs[nregs].size = bytes;
    nregs++;
    return CUDA_SUCCESS;
}

CUresult cuMemHostUnregister(void *p)
{
    for (size_t i = 0; i < nregs; i++)
        if (regs[i].base == (uintptr_t)p) { regs[i] = regs[--nregs]; return CUDA_SUCCESS; }
    return 713; /* CUDA_ERROR_HOST_MEMORY_NOT_REGISTERED */
}

CUresult cuMemHostGetDevicePointer_v2(CUdeviceptr *pd, void *p, unsigned int flags)
{
    if (!pd || flags != 0) return CUDA_ERROR_INVALID_VALUE;
    for (size_t i = 0; i < nregs; i++)
        if ((uintptr_t)p >= regs[i].base && (uintptr_t)p < regs[i].base + regs[i].size) {
            *pd = (CUdeviceptr)(uintptr_t)p;
            return CUDA_SUCCESS;
        }
    return CUDA_ERROR_INVALID_VALUE;
}

/* cuPointerGetAttribute: context (1) is not supported, memory type (2), device pointer (3). */
CUresult cuPointerGetAttribute(void *data, int attribute, CUdeviceptr ptr)
{
    if (!data) return CUDA_ERROR_INVALID_VALUE;
    Alloc *a = find_alloc((uintptr_t)ptr);
    switch (attribute) {
    case 2: if (!a) return CUDA_ERROR_INVALID_VALUE; *(unsigned int *)data = 2; return CUDA_SUCCESS;
    case 3: if (!a) return CUDA_ERROR_INVALID_VALUE; *(CUdeviceptr *)data = ptr; return CUDA_SUCCESS;
    default: return CUDA_ERROR_NOT_SUPPORTED;
    }
}

static const struct { int code; const char *name; const char *text; } errors[] = {
    {0, "CUDA_SUCCESS", "no error"},
    {1, "CUDA_ERROR_INVALID_VALUE", "invalid argument"},
    {2, "CUDA_ERROR_OUT_OF_MEMORY", "out of memory"},
    {101, "CUDA_ERROR_INVALID_DEVICE", "invalid device ordinal"},
    {712, "CUDA_ERROR_HOST_MEMORY_ALREADY_REGISTERED", "part or all of the requested memory range is already mapped"},
    {713, "CUDA_ERROR_HOST_MEMORY_NOT_REGISTERED", "pointer does not correspond to a registered memory region"},
    {400, "CUDA_ERROR_INVALID_HANDLE", "invalid resource handle"},
    {500, "CUDA_ERROR_NOT_FOUND", "named symbol not found"},
    {801, "CUDA_ERROR_NOT_SUPPORTED", "operation not supported"},
};

static CUresult lookup(int code, const char **out, int want_name)
{
    if (!out) return CUDA_ERROR_INVALID_VALUE;
    for (size_t i = 0; i < sizeof errors / sizeof errors[0]; i++)
        if (errors[i].code == code) { *out = want_name ? errors[i].name : errors[i].text; return CUDA_SUCCESS; }
    *out = NULL;
    return CUDA_ERROR_INVALID_VALUE;
}
CUresult cuGetErrorName(int code, const char **s) { return lookup(code, s, 1); }
CUresult cuGetErrorString(int code, const char **s) { return lookup(code, s, 0); }

/* Every other driver entry the program declares: not supported here. */
#define NS(name) CUresult name() { return CUDA_ERROR_NOT_SUPPORTED; }
#include "not_supported.h"
