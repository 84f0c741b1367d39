/*
 * Stand-in for the Windows desktop's user32.dll, built as libuser32.so for Mono.
 * Only the two calls Program makes on a second launch: each is written with its window
 * handle and argument to standard error and reports success.
 */
#include <stdio.h>

int ShowWindow(void *hWnd, int nCmdShow)
{
    fprintf(stderr, "user32: ShowWindow(%ld, %d)\n", (long)hWnd, nCmdShow);
    return 1;
}

int SetForegroundWindow(void *hWnd)
{
    fprintf(stderr, "user32: SetForegroundWindow(%ld)\n", (long)hWnd);
    return 1;
}
