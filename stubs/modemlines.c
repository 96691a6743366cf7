/*
 * Stand-in for the modem lines of a real serial port (preloaded by virtual-serial.sh).
 * A pseudo-terminal has no DTR/RTS/CTS lines, so ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * fail there with ENOTTY and Mono's SerialPort.Open gives up. When the real call fails that
 * way, this library answers it itself and keeps the line bits in one variable.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && arg) {
        int *bits = (int *)arg;
        switch (request) {
        case TIOCMGET: *bits = lines; return 0;
        case TIOCMSET: lines = *bits; return 0;
        case TIOCMBIS: lines |= *bits; return 0;
        case TIOCMBIC: lines &= ~*bits; return 0;
        }
    }
    return rc;
}
