/* Stand-in support for the printer stub: lets Mono open a pseudo-terminal as a serial port.
 * Mono's SerialPort sets DTR and RTS with the modem ioctls, which a pseudo-terminal refuses
 * ("Inappropriate ioctl for device"). Loaded with LD_PRELOAD, this makes those calls succeed
 * on a pseudo-terminal (no modem lines, all reading 0) and passes every other call through.
 * Build: cc -shared -fPIC -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}
