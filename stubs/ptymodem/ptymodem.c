/* Stand-in for a USB serial adapter's modem lines: an LD_PRELOAD library that lets a
 * pseudo-terminal accept the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) a real
 * adapter accepts, so Mono's SerialPort can open a pty. Every request goes to the real ioctl
 * first; only when it refuses one of these four on a terminal (ENOTTY/EINVAL) is the request
 * answered here, from a per-fd modem-bits word, so TIOCMGET returns what was set.
 * Build: gcc -shared -fPIC -o libptymodem.so ptymodem.c -ldl
 * Use:   LD_PRELOAD=/path/to/libptymodem.so mono Program.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 1024
#define OUTPUTS (TIOCM_DTR | TIOCM_RTS)
/* A fresh line: DTR/RTS raised as on open, and the far end present (CTS, DSR, CD). */
#define INITIAL (TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR)

static int bits[MAX_FDS], known[MAX_FDS], shared_bits = INITIAL;

static int *line(int fd)
{
    if (fd < 0 || fd >= MAX_FDS)
        return &shared_bits;
    if (!known[fd]) { known[fd] = 1; bits[fd] = INITIAL; }
    return &bits[fd];
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL) || !arg)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;
    int saved = errno;
    if (!isatty(fd)) { errno = saved; return rc; }

    int *b = line(fd), v = *(int *)arg & OUTPUTS;
    switch (request) {
    case TIOCMGET: *(int *)arg = *b; break;
    case TIOCMSET: *b = (*b & ~OUTPUTS) | v; break;
    case TIOCMBIS: *b |= v; break;
    case TIOCMBIC: *b &= ~v; break;
    }
    return 0;
}
