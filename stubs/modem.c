/* Stand-in for the modem signals (DTR, RTS, CTS...) of a real serial port, on the
 * pseudo-terminal that stands in for the serial line /dev/ttyUSB<n>.
 * A pty has no modem lines: the kernel refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it
 * ("Inappropriate ioctl for device"), and Mono's SerialPort then fails in Open, DtrEnable
 * and RtsEnable. Loaded with LD_PRELOAD, this keeps the line's signal bits per file and
 * answers those four requests with success on a terminal that refuses them; every other
 * call, and those four on a real port, go to the C library unchanged.
 * Build: gcc -shared -fPIC -o libmodem.so modem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int signaux[1024]; /* modem bits of each open file (by descriptor) */

int ioctl(int fd, unsigned long requete, ...)
{
    static int (*vrai_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, requete);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!vrai_ioctl)
        vrai_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = vrai_ioctl(fd, requete, arg);
    if (r == 0 || errno != ENOTTY || fd < 0 || fd >= 1024 || !isatty(fd))
        return r;
    switch (requete) {
    case TIOCMGET: *(int *)arg = signaux[fd]; break;
    case TIOCMSET: signaux[fd] = *(int *)arg; break;
    case TIOCMBIS: signaux[fd] |= *(int *)arg; break;
    case TIOCMBIC: signaux[fd] &= ~*(int *)arg; break;
    default: errno = ENOTTY; return r;
    }
    errno = 0;
    return 0;
}
