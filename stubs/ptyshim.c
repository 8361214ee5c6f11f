/* 替身（stand-in）垫片：Mono 的 SerialPort.Open 在伪终端上设置 DTR/RTS 时，
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC 会返回 ENOTTY；伪终端又不保留校验位 PARENB，
 * 只改校验时 glibc 的 tcsetattr 报 EINVAL。用 LD_PRELOAD 载入本文件后，只在这两种情况下
 * 报告成功（就像真串口那样接受设置），其余一概不变。
 * 构建：gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios now;
    int r;
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real_tcsetattr(fd, act, t);
    /* 设置已经生效，只是伪终端去掉了 PARENB */
    if (r == -1 && errno == EINVAL && (t->c_cflag & PARENB) && tcgetattr(fd, &now) == 0 && !(now.c_cflag & PARENB))
        return 0;
    return r;
}
