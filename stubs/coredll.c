/*
 * Stand-in for the Windows CE device's coredll.dll, which can't be had here. Built with gcc as
 * libcoredll.so beside ValmeRen.exe, where Mono finds it for DllImport("coredll.dll"). Holds only
 * the calls the program makes: each prints what the device's scheduler would book, one line on
 * standard output, and reports success.
 */
#include <stdio.h>

typedef struct {
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

int CeRunAppAtTime(const char *appName, const SYSTEMTIME *time) {
    printf("CeRunAppAtTime %s %04u-%02u-%02u %02u:%02u:%02u\n", appName, time->wYear, time->wMonth,
           time->wDay, time->wHour, time->wMinute, time->wSecond);
    fflush(stdout);
    return 1;
}

int CeRunAppAtEvent(const char *appName, int event) {
    printf("CeRunAppAtEvent %s %d\n", appName, event);
    fflush(stdout);
    return 1;
}
