/*
 * Stand-in for the few Windows system functions (dwmapi, user32, gdi32, kernel32) that the editor
 * (part 002) calls through P/Invoke, for running it under Mono on Linux, where those DLLs don't
 * exist. NorroTor.exe.config maps the DLL names to this library. There is no desktop window
 * manager, window animation or display scaling here; memory figures are the real ones.
 */
#include <stdint.h>
#include <sys/sysinfo.h>

#define S_OK 0
#define DWM_E_COMPOSITIONDISABLED ((int)0x80263001)

/* No desktop window manager: composition is off and its calls do nothing. */
int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 0;
    return S_OK;
}

int DwmSetWindowAttribute(void *hwnd, int attribute, const void *value, int size)
{
    return DWM_E_COMPOSITIONDISABLED;
}

int DwmExtendFrameIntoClientArea(void *hwnd, const void *margins)
{
    return DWM_E_COMPOSITIONDISABLED;
}

/* The window is shown by Windows Forms itself; there is no animation. */
int AnimateWindow(void *hwnd, int time, int flags)
{
    return 1;
}

/* No display scaling: the logical (VERTRES, 10) and physical (DESKTOPVERTRES, 117) heights are
   the same, and the screen has 96 dots per inch (LOGPIXELSX/Y, 88/90). */
int GetDeviceCaps(void *hdc, int index)
{
    return index == 88 || index == 90 ? 96 : 1;
}

/* Nothing keeps the machine awake here; the previous state is returned as Windows does. */
static uint32_t executionState = 0x80000000u;

uint32_t SetThreadExecutionState(uint32_t flags)
{
    uint32_t previous = executionState;
    if (flags & 0x80000000u)
        executionState = flags;
    return previous;
}

typedef struct
{
    uint32_t length;
    uint32_t memoryLoad;
    uint64_t totalPhys;
    uint64_t availPhys;
    uint64_t totalPageFile;
    uint64_t availPageFile;
    uint64_t totalVirtual;
    uint64_t availVirtual;
    uint64_t availExtendedVirtual;
} MemoryStatusEx;

/* The machine's memory, from sysinfo(). */
int GlobalMemoryStatusEx(MemoryStatusEx *status)
{
    struct sysinfo info;
    if (sysinfo(&info) != 0)
        return 0;
    status->totalPhys = (uint64_t)info.totalram * info.mem_unit;
    status->availPhys = (uint64_t)(info.freeram + info.bufferram) * info.mem_unit;
    status->totalPageFile = status->totalPhys + (uint64_t)info.totalswap * info.mem_unit;
    status->availPageFile = status->availPhys + (uint64_t)info.freeswap * info.mem_unit;
    status->totalVirtual = status->totalPageFile;
    status->availVirtual = status->availPageFile;
    status->availExtendedVirtual = 0;
    status->memoryLoad = status->totalPhys == 0 ? 0 : (uint32_t)(100 - status->availPhys * 100 / status->totalPhys);
    return 1;
}
