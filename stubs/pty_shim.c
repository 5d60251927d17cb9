/*
 * STAND-IN helper: an LD_PRELOAD shim that lets Mono's SerialPort open a Linux pty.
 * A pty answers the modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) with ENOTTY, and
 * so it does the serial-line ones (TIOCGSERIAL, TIOCSSERIAL) that a rate with no termios constant
 * (e.g. 14400) needs; Mono's SerialPort.Open then fails with "Inappropriate ioctl for device".
 * This wraps ioctl and turns ENOTTY on those requests into success (the get requests report
 * zeros).
 * Built by stubs/with_receiver.sh: gcc -shared -fPIC -o pty_shim.so pty_shim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC ||
         request == TIOCGSERIAL || request == TIOCSSERIAL)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        if (request == TIOCGSERIAL && arg)
            memset(arg, 0, sizeof(struct serial_struct));
        errno = 0;
        return 0;
    }
    return result;
}
