/* Stand-in for the modem lines of a real serial port when MB Client (Mono) talks to a pseudo-terminal,
 * e.g. one end of `socat pty,raw,echo=0,link=/tmp/ttyA pty,raw,echo=0,link=/tmp/ttyB`.
 * Mono's SerialPort.Open() sets DTR, and since Linux 5.13 a pty answers the modem-line ioctls with
 * ENOTTY ("Inappropriate ioctl for device"). Loaded with LD_PRELOAD, this wraps ioctl() so that
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on a pty succeed; every other call is passed through.
 * Build: gcc -shared -fPIC -O2 -o ptyfix.so ptyfix.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyfix.so mono program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

static ioctl_fn real_ioctl(void)
{
    static ioctl_fn fn;
    if (!fn)
        fn = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    return fn;
}

static int is_pty(int fd)
{
    struct stat st;
    unsigned int n;
    if (fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
        return 1; /* a Unix98 pty slave, /dev/pts/N */
    return real_ioctl()(fd, TIOCGPTN, &n) == 0; /* a pty master (what ptsname asks) */
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    int saved = errno;
    int rc = real_ioctl()(fd, request, arg);
    if (rc == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && is_pty(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = saved;
        return 0;
    }
    return rc;
}
