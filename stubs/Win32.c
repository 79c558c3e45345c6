/*
 * Stand-in for the two Windows DLL calls of ScanCRNet.Utility.UnsafeMethodsForCsdBase, built as
 * libWin32Stub.so; ScanCRNet.dll.config maps kernel32.dll and user32.dll to it under Mono.
 */
#include <string.h>

/* kernel32.dll RtlMoveMemory: a real memory move; it returns nothing. */
void RtlMoveMemory(void *destination, const void *source, int length)
{
    memmove(destination, source, (size_t)length);
}

/* user32.dll GetActiveWindow: no native window is active on this host. */
void *GetActiveWindow(void)
{
    return NULL;
}
