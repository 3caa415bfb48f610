/* Stand-in for the modem signals that a pseudo-terminal lacks, so that the program can open the
 * robot stand-in (stubs/robot.py) as COM4 under Mono. Mono 6.8's SerialPort.Open asks the line
 * for its modem signals (ioctl TIOCMGET) and gives up when that fails; a pseudo-terminal has
 * none and Linux answers ENOTTY. Loaded with LD_PRELOAD, this wraps ioctl: where TIOCMGET or
 * TIOCMSET fails with ENOTTY, it reports no signals (0) and success. All else passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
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
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
