/* Stand-in helper, not part of the program: an LD_PRELOAD library for running the program's real
 * serial code against the pseudo-terminals of the stand-ins in stubs/. Under Mono, SerialPort.Open
 * on a pseudo-terminal fails ("Inappropriate ioctl for device") because the modem-line ioctls
 * TIOCMGET and TIOCMSET answer ENOTTY there. This makes just those two succeed on a terminal,
 * TIOCMGET reporting no lines.
 * Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result < 0 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
