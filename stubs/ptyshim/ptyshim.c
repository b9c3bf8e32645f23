/*
 * Stand-in for the modem-control lines of a real serial port, given by LD_PRELOAD to the mono
 * process that opens the supply stand-in's pseudo-terminal. Mono's SerialPort.Open sets DTR and
 * RTS with TIOCMGET/TIOCMSET, which a pseudo-terminal refuses ("Inappropriate ioctl for device").
 * Where the real ioctl refuses them so, they succeed here: TIOCMGET reads 0, TIOCMSET does nothing.
 * Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
