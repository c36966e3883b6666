/*
 * Stand-in for a serial port's modem lines on a pseudo-terminal (LD_PRELOAD library).
 * A pty has no RTS/DTR/CTS/DSR/CD lines, so the kernel answers TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC with ENOTTY, and Mono's System.IO.Ports.SerialPort fails to open or to set RtsEnable /
 * DtrEnable. This library wraps ioctl: when one of those four requests fails with ENOTTY it keeps a
 * fake line state per descriptor instead (CTS, DSR and CD always up), and hands every other
 * request on unchanged.
 * Build: gcc -shared -fPIC -O2 -o libptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/libptyshim.so mono program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int intLines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int intResult;
    int *pintBits;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    intResult = real_ioctl(fd, request, arg);
    if (intResult == 0 || errno != ENOTTY || fd < 0 || fd >= 1024 ||
        (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC))
        return intResult;
    pintBits = (int *)arg;
    if (request == TIOCMGET)
        *pintBits = intLines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    else if (request == TIOCMSET)
        intLines[fd] = *pintBits;
    else if (request == TIOCMBIS)
        intLines[fd] |= *pintBits;
    else
        intLines[fd] &= ~*pintBits;
    errno = 0;
    return 0;
}
