/*
 * Stand-in for the Windows API (User32, Advapi32, Kernel32) that PowerSave calls through
 * DllImport. It is not Windows: the calls that would change the machine's power state change
 * nothing and write one line naming the call and its arguments to the file named by
 * WIN32_STUB_LOG (standard error where it is unset), then report success. GetLastInputInfo
 * gives the real idle time of the X display. Built by the Makefile beside it as libUser32.so,
 * libAdvapi32.so and libKernel32.so, which Mono finds on LD_LIBRARY_PATH.
 */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

static void __attribute__((unused)) stub_log(const char *format, ...)
{
    const char *path = getenv("WIN32_STUB_LOG");
    FILE *file = path ? fopen(path, "a") : stderr;
    va_list args;

    if (file == NULL)
        return;
    va_start(args, format);
    vfprintf(file, format, args);
    va_end(args);
    fputc('\n', file);
    if (file != stderr)
        fclose(file);
}

#ifdef USER32
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct
{
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

int ExitWindowsEx(int uFlags, uint32_t dwReason)
{
    stub_log("ExitWindowsEx uFlags=%d dwReason=0x%08X", uFlags, dwReason);
    return 1;
}

int SendMessage(int hWnd, int hMsg, int wParam, int lParam)
{
    stub_log("SendMessage hWnd=%d hMsg=0x%X wParam=0x%X lParam=%d", hWnd, hMsg, wParam, lParam);
    return 0;
}

int LockWorkStation(void)
{
    stub_log("LockWorkStation");
    return 1;
}

/* dwTime is the tick of the last input: the monotonic clock in milliseconds, as Mono's
 * Environment.TickCount reads it, less the idle time that the X server reports. The timer
 * threads of the program may call it at once, and one X connection serves one at a time. */
int GetLastInputInfo(LASTINPUTINFO *plii)
{
    static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
    static Display *display = NULL;
    XScreenSaverInfo *info = XScreenSaverAllocInfo();
    struct timespec now;
    int event_base, error_base, ok = 0;

    pthread_mutex_lock(&lock);
    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (info != NULL && display != NULL && XScreenSaverQueryExtension(display, &event_base, &error_base)
        && XScreenSaverQueryInfo(display, DefaultRootWindow(display), info))
    {
        clock_gettime(CLOCK_MONOTONIC, &now);
        plii->dwTime = (uint32_t)((uint64_t)now.tv_sec * 1000 + now.tv_nsec / 1000000 - info->idle);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    if (info != NULL)
        XFree(info);
    return ok;
}
#endif

#ifdef ADVAPI32
int OpenProcessToken(void *hProcessHandle, int dwDesiredAccess, void **hTokenHandle)
{
    /* Any handle that is not zero will do; CloseHandle takes it back. */
    *hTokenHandle = (void *)(intptr_t)1;
    return 1;
}

int LookupPrivilegeValueA(const char *lpMachineName, const char *lpName, int64_t *lpLuid)
{
    *lpLuid = 19; /* the LUID of the shutdown privilege */
    return 1;
}

int AdjustTokenPrivileges(void *hTokenHandle, int bDisableAllPrivileges, void *lpNewState,
    int dwBufferLength, void *lpPreviousState, void *dwReturnLength)
{
    return 1;
}

int InitiateSystemShutdownEx(const char *lpMachineName, const char *lpMessage, int dwTimeout,
    int bForceAppsClosed, int bRebootAfterShutdown, uint32_t dwReason)
{
    stub_log("InitiateSystemShutdownEx lpMachineName=%s lpMessage=%s dwTimeout=%d bForceAppsClosed=%s bRebootAfterShutdown=%s dwReason=0x%08X",
        lpMachineName ? lpMachineName : "(null)", lpMessage ? lpMessage : "(null)", dwTimeout,
        bForceAppsClosed ? "true" : "false", bRebootAfterShutdown ? "true" : "false", dwReason);
    return 1;
}
#endif

#ifdef KERNEL32
int CloseHandle(void *hHandle)
{
    return 1;
}
#endif
