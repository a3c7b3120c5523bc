/*
 * Stand-in for the modem-control lines of a serial port. The stand-in LPU sits on a
 * pseudo-terminal, which refuses the modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC)
 * with ENOTTY; Mono's SerialPort.Open sets DTR and RTS through them and fails on that refusal.
 * Preloaded (LD_PRELOAD), this library answers those four requests where the descriptor refuses
 * them, keeping the line state as a real port would, and hands every other ioctl on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

/* A connected unit holds its data-set-ready, clear-to-send and carrier lines up */
static int modem_lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = modem_lines;
            return 0;
        case TIOCMSET:
            modem_lines = *(int *)arg;
            return 0;
        case TIOCMBIS:
            modem_lines |= *(int *)arg;
            return 0;
        case TIOCMBIC:
            modem_lines &= ~*(int *)arg;
            return 0;
        }
    }
    return result;
}
