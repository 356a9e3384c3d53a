/*
 * Stand-in for rapi.dll, the desktop side of the link to a Windows Mobile PDA, for machines
 * without one. It is a plain native library serving the RAPI functions that PCSyncPDA calls from a
 * local folder standing for the PDA's file system: a device path such as
 * "\Documents and Settings\MetersAccessData\Task\TaskMeters.tsk" is that path under the folder,
 * its backslashes taken as separators. The folder is named by the environment variable PDA_DIR
 * (default: "PDA" in the working directory); the PDA counts as connected while the folder exists.
 * Built by BraveDor/BraveDor.csproj with gcc as librapi.so beside BraveDor.exe, where Mono
 * finds it for "rapi.dll". The connection event that CeRapiInitEx hands back is a
 * System.Threading.ManualResetEvent made through Mono's embedding API, as the caller waits on it
 * with a managed WaitHandle.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

typedef uint16_t WCHAR;
#define INVALID_HANDLE (-1)
#define GENERIC_READ 0x80000000u
#define CREATE_NEW 1
#define MAX_FILES 64

/* Mono's embedding API, served by the running mono executable. */
void *mono_threads_enter_gc_unsafe_region(void **stack_mark);
void mono_threads_exit_gc_unsafe_region(void *cookie, void **stack_mark);
void *mono_domain_get(void);
void *mono_get_corlib(void);
void *mono_class_from_name(void *image, const char *name_space, const char *name);
void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
void *mono_object_new(void *domain, void *klass);
void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
void *mono_object_unbox(void *obj);
uint32_t mono_gchandle_new(void *obj, int pinned);

static FILE *files[MAX_FILES];
static void *events_domain, *connected_event, *waiting_event;

static const char *pda_dir(void)
{
    const char *dir = getenv("PDA_DIR");
    return dir && *dir ? dir : "PDA";
}

static int connected(void)
{
    struct stat st;
    return stat(pda_dir(), &st) == 0 && S_ISDIR(st.st_mode);
}

/* The local path of a device path: UTF-16 to UTF-8, '\' to '/', under the PDA folder. */
static char *local_path(const WCHAR *device_path)
{
    const char *dir = pda_dir();
    size_t n = 0, len = strlen(dir), at;
    while (device_path[n]) n++;
    char *path = malloc(len + 1 + n * 3 + 1);
    memcpy(path, dir, len);
    at = len;
    if (n == 0 || (device_path[0] != '\\' && device_path[0] != '/')) path[at++] = '/';
    for (size_t i = 0; i < n; i++)
    {
        uint32_t c = device_path[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n)
            c = 0x10000 + ((c - 0xD800) << 10) + (device_path[++i] - 0xDC00);
        if (c == '\\') path[at++] = '/';
        else if (c < 0x80) path[at++] = (char)c;
        else if (c < 0x800) { path[at++] = 0xC0 | (c >> 6); path[at++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { path[at++] = 0xE0 | (c >> 12); path[at++] = 0x80 | ((c >> 6) & 0x3F); path[at++] = 0x80 | (c & 0x3F); }
        else { path[at++] = 0xF0 | (c >> 18); path[at++] = 0x80 | ((c >> 12) & 0x3F); path[at++] = 0x80 | ((c >> 6) & 0x3F); path[at++] = 0x80 | (c & 0x3F); }
    }
    path[at] = 0;
    return path;
}

/* The handle of a new ManualResetEvent of the domain, kept alive for the domain's life. */
static void *new_event(void *domain, int signalled)
{
    void *corlib = mono_get_corlib();
    void *klass = mono_class_from_name(corlib, "System.Threading", "ManualResetEvent");
    void *event = mono_object_new(domain, klass);
    int32_t state = signalled;
    void *args[] = { &state };
    mono_runtime_invoke(mono_class_get_method_from_name(klass, ".ctor", 1), event, args, NULL);
    mono_gchandle_new(event, 0);
    void *wait_handle = mono_class_from_name(corlib, "System.Threading", "WaitHandle");
    void *handle = mono_runtime_invoke(mono_class_get_method_from_name(wait_handle, "get_Handle", 0), event, NULL, NULL);
    return *(void **)mono_object_unbox(handle);
}

/* RAPIINIT as the caller lays it out: cbSize at 0, the event handle at 4. */
uint32_t CeRapiInitEx(uint8_t *init)
{
    /* Objects are made in the caller's domain, with the thread back in the runtime's hands. */
    void *stack_mark, *cookie = mono_threads_enter_gc_unsafe_region(&stack_mark);
    void *domain = mono_domain_get();
    if (events_domain != domain)
    {
        connected_event = new_event(domain, 1);
        waiting_event = new_event(domain, 0);
        events_domain = domain;
    }
    mono_threads_exit_gc_unsafe_region(cookie, &stack_mark);
    void *event = connected() ? connected_event : waiting_event;
    memcpy(init + 4, &event, sizeof event);
    return 0;
}

int CeRapiUninit(void)
{
    return 0;
}

static FILE *file_of(intptr_t handle)
{
    return handle > 0 && handle <= MAX_FILES ? files[handle - 1] : NULL;
}

/* Opens an existing file, or creates a new one where disposition is CREATE_NEW. */
intptr_t CeCreateFile(const WCHAR *name, uint32_t desired_access, int share, int security, int disposition, int flags, int template_file)
{
    int slot = 0;
    while (slot < MAX_FILES && files[slot]) slot++;
    if (slot == MAX_FILES) return INVALID_HANDLE;
    char *path = local_path(name);
    files[slot] = fopen(path, disposition == CREATE_NEW ? "wxb" : (desired_access & GENERIC_READ) ? "rb" : "r+b");
    free(path);
    return files[slot] ? slot + 1 : INVALID_HANDLE;
}

int CeCloseHandle(intptr_t handle)
{
    FILE *f = file_of((int)handle);
    if (!f) return 0;
    files[(int)handle - 1] = NULL;
    return fclose(f) == 0;
}

int CeGetFileSize(int handle, int size_high)
{
    FILE *f = file_of(handle);
    struct stat st;
    if (!f || fstat(fileno(f), &st) != 0) return -1;
    return (int)st.st_size;
}

int CeReadFile(int handle, uint8_t *buffer, int to_read, int *read, int overlapped)
{
    FILE *f = file_of(handle);
    *read = 0;
    if (!f) return 0;
    *read = (int)fread(buffer, 1, to_read, f);
    return !ferror(f);
}

int CeWriteFile(intptr_t handle, const uint8_t *buffer, int to_write, int *written, int overlapped)
{
    FILE *f = file_of((int)handle);
    *written = 0;
    if (!f) return 0;
    *written = (int)fwrite(buffer, 1, to_write, f);
    return *written == to_write && fflush(f) == 0;
}

/* Finds the file named; of the find data only the attributes, the first field, are filled, as
   the caller's layout of the rest is its own and it reads none of it. */
int CeFindFirstFile(const WCHAR *name, uint32_t *data)
{
    char *path = local_path(name);
    struct stat st;
    int found = stat(path, &st) == 0;
    free(path);
    if (!found) return INVALID_HANDLE;
    *data = S_ISDIR(st.st_mode) ? 0x10 : 0x80;
    return 1;
}

int CeDeleteFile(const WCHAR *name)
{
    char *path = local_path(name);
    int done = unlink(path) == 0;
    free(path);
    return done;
}

int CeCreateDirectory(const WCHAR *name, int security)
{
    char *path = local_path(name);
    int done = mkdir(path, 0777) == 0;
    free(path);
    return done;
}
