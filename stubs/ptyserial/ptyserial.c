/*
 * Stand-in for a serial cable, not part of the library: an LD_PRELOAD shim for the process that
 * uses the library, so that System.IO.Ports can drive one end of a pty pair (socat) as if it were
 * a serial port. A pty has no modem lines and no parity:
 * - TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC (DTR, RTS) that fail with ENOTTY return 0; TIOCMGET reads 0.
 * - a tcsetattr that fails with EINVAL while parity is asked is retried once without parity.
 * Nothing else is changed.
 * Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr) real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    int result = real_tcsetattr(fd, optional_actions, termios_p);
    if (result == -1 && errno == EINVAL && (termios_p->c_cflag & PARENB))
    {
        struct termios without_parity = *termios_p;
        without_parity.c_cflag &= ~(PARENB | PARODD);
        result = real_tcsetattr(fd, optional_actions, &without_parity);
    }
    return result;
}
