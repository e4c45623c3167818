/*
 * ttyshim: an LD_PRELOAD library for running Mono's System.IO.Ports.SerialPort on a
 * pseudo-terminal (the virtual serial line made by socat); used only for tests.
 * - Mono's SerialPort uses the modem-signal ioctls TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC,
 *   which a pty refuses with ENOTTY. When one of those four fails with ENOTTY, this reports
 *   success instead (TIOCMGET giving no signals set).
 * - A pty may drop the parity bit PARENB that tcsetattr asks for; glibc's tcsetattr then reads
 *   the settings back and fails with EINVAL, and so does Mono's Open. On a pty slave, when all
 *   the rest of c_cflag was applied, that failure is reported as success (parity means nothing
 *   on a pty: bytes pass unchanged).
 * Build: gcc -shared -fPIC -O2 -o libttyshim.so ttyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* Bits of c_cflag that a pty may drop or force. */
#define PTY_BITS (CSIZE | PARENB | PARODD | CMSPAR)

typedef int (*ioctl_fn)(int, unsigned long, ...);
typedef int (*tcgetattr_fn)(int, struct termios *);
typedef int (*tcsetattr_fn)(int, int, const struct termios *);

static int pty_slave(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
    {
        return 0;
    }
    /* Unix98 pty slaves (/dev/pts/N) use majors 136 to 143. */
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int result;
    int saved = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
    {
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
        {
            *(int *)arg = 0;
        }
        errno = saved;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static tcsetattr_fn real_tcsetattr;
    static tcgetattr_fn real_tcgetattr;
    struct termios now;
    int result;
    int saved = errno;

    if (!real_tcsetattr)
    {
        real_tcsetattr = (tcsetattr_fn)dlsym(RTLD_NEXT, "tcsetattr");
        real_tcgetattr = (tcgetattr_fn)dlsym(RTLD_NEXT, "tcgetattr");
    }
    result = real_tcsetattr(fd, action, t);
    if (result == -1 && errno == EINVAL && pty_slave(fd) && real_tcgetattr(fd, &now) == 0
        && (now.c_cflag & ~PTY_BITS) == (t->c_cflag & ~PTY_BITS))
    {
        errno = saved;
        return 0;
    }
    return result;
}
