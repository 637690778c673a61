/*
 * Stand-in for the few kernel32.dll entries the program calls, which Mono on Linux lacks:
 * CreateFileW/CloseHandle (VirtualDiskBase.TryOpen through NativeMethods) map to open/close, the
 * handle being the file descriptor; ReadFile (ImageDisk.edj) reads at the OVERLAPPED's offset with
 * pread and always completes at once, GetOverlappedResult gives what it read;
 * IsProcessorFeaturePresent (CpuInfo) asks the CPU itself.
 * Last-error semantics: Mono's SetLastError=true reads errno after the call, so errno is set to
 * the Win32 error code (0 on success) for Marshal.GetLastWin32Error.
 * Built by build.sh into libkernel32_stub.so; dllmap.fragment maps "kernel32.dll" and "kernel32".
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdlib.h>
#include <unistd.h>

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u
#define CREATE_NEW 1u
#define CREATE_ALWAYS 2u
#define OPEN_EXISTING 3u
#define OPEN_ALWAYS 4u
#define TRUNCATE_EXISTING 5u
#define INVALID_HANDLE_VALUE ((intptr_t)-1)

static int win32_error(int e)
{
    switch (e) {
    case ENOENT: return 2;     /* ERROR_FILE_NOT_FOUND */
    case ENOTDIR: return 3;    /* ERROR_PATH_NOT_FOUND */
    case EMFILE: return 4;     /* ERROR_TOO_MANY_OPEN_FILES */
    case EACCES: case EPERM: case EISDIR: return 5; /* ERROR_ACCESS_DENIED */
    case EBADF: return 6;      /* ERROR_INVALID_HANDLE */
    case EEXIST: return 80;    /* ERROR_FILE_EXISTS */
    default: return 31;        /* ERROR_GEN_FAILURE */
    }
}

/* UTF-16 path (what Mono passes for CharSet.Unicode) to UTF-8. */
static char *utf8_path(const uint16_t *w)
{
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *o = s;
    if (!s) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && w[i+1] >= 0xDC00 && w[i+1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *o++ = (char)c;
        else if (c < 0x800) { *o++ = (char)(0xC0 | c >> 6); *o++ = (char)(0x80 | (c & 63)); }
        else if (c < 0x10000) { *o++ = (char)(0xE0 | c >> 12); *o++ = (char)(0x80 | (c >> 6 & 63)); *o++ = (char)(0x80 | (c & 63)); }
        else { *o++ = (char)(0xF0 | c >> 18); *o++ = (char)(0x80 | (c >> 12 & 63)); *o++ = (char)(0x80 | (c >> 6 & 63)); *o++ = (char)(0x80 | (c & 63)); }
    }
    *o = 0;
    return s;
}

intptr_t CreateFileW(const uint16_t *name, uint32_t access, uint32_t share, void *security,
                     uint32_t disposition, uint32_t flags, void *templ)
{
    (void)share; (void)security; (void)flags; (void)templ;
    int mode = (access & GENERIC_WRITE) ? ((access & GENERIC_READ) ? O_RDWR : O_WRONLY) : O_RDONLY;
    switch (disposition) {
    case CREATE_NEW: mode |= O_CREAT | O_EXCL; break;
    case CREATE_ALWAYS: mode |= O_CREAT | O_TRUNC; break;
    case OPEN_ALWAYS: mode |= O_CREAT; break;
    case TRUNCATE_EXISTING: mode |= O_TRUNC; break;
    case OPEN_EXISTING: break;
    default: errno = 87; return INVALID_HANDLE_VALUE; /* ERROR_INVALID_PARAMETER */
    }
    if (!name) { errno = 87; return INVALID_HANDLE_VALUE; }
    char *path = utf8_path(name);
    if (!path) { errno = 8; return INVALID_HANDLE_VALUE; } /* ERROR_NOT_ENOUGH_MEMORY */
    int fd = open(path, mode | O_CLOEXEC, 0644);
    int e = errno;
    free(path);
    if (fd < 0) { errno = win32_error(e); return INVALID_HANDLE_VALUE; }
    errno = 0;
    return (intptr_t)fd;
}

int CloseHandle(intptr_t handle)
{
    if (handle < 0 || close((int)handle) != 0) { errno = 6; return 0; } /* ERROR_INVALID_HANDLE */
    errno = 0;
    return 1;
}

/* OVERLAPPED: status and bytes transferred, then the 64-bit offset in two halves, then an event. */
typedef struct {
    uintptr_t status;
    uintptr_t transferred;
    uint32_t offset_low;
    uint32_t offset_high;
    void *event;
} overlapped_t;

int ReadFile(intptr_t handle, void *buffer, uint32_t count, uint32_t *read, overlapped_t *ov)
{
    if (!ov) { errno = 87; return 0; } /* the disks are opened for overlapped I/O: an offset is needed */
    off_t offset = (off_t)(((uint64_t)ov->offset_high << 32) | ov->offset_low);
    uint32_t done = 0;
    while (done < count) {
        ssize_t n = pread((int)handle, (char *)buffer + done, count - done, offset + done);
        if (n < 0) { if (errno == EINTR) continue; errno = win32_error(errno); if (read) *read = done; return 0; }
        if (n == 0) break; /* end of file: a short read that still succeeds */
        done += (uint32_t)n;
    }
    ov->status = 0;
    ov->transferred = done;
    if (read) *read = done;
    errno = 0;
    return 1;
}

int GetOverlappedResult(intptr_t handle, overlapped_t *ov, uint32_t *read, int wait)
{
    (void)handle; (void)wait;
    if (!ov) { errno = 87; return 0; }
    if (read) *read = (uint32_t)ov->transferred;
    errno = 0;
    return 1;
}

int IsProcessorFeaturePresent(uint32_t feature)
{
#if defined(__x86_64__) || defined(__i386__)
    if (feature == 40) /* PF_AVX2_INSTRUCTIONS_AVAILABLE */
        return __builtin_cpu_supports("avx2") ? 1 : 0;
#endif
    (void)feature;
    return 0;
}
