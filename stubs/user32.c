/*
 * Stand-in for user32.dll, which this machine lacks: the few calls that Module1 imports, done for
 * real on the X display (DISPLAY) through Xlib and XTest. Built as libuser32.so; with its folder on
 * LD_LIBRARY_PATH, Mono loads it for "user32.dll", so the program's DllImports run unchanged.
 * Each thread has its own display connection, so a busy loop on one thread does not hold up another.
 */
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static __thread Display *display;
static char was_down[256];

static Display *open_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

/* The key that a virtual-key code names, for the codes that VkKeyScanExW gives and Shift. */
static int key_down(Display *d, const char *keys, int vk)
{
    KeySym sym[2] = { NoSymbol, NoSymbol };
    if (vk >= 'A' && vk <= 'Z')
        sym[0] = XK_a + vk - 'A';
    else if (vk >= '0' && vk <= '9')
        sym[0] = XK_0 + vk - '0';
    else if (vk == 0x10)
        sym[0] = XK_Shift_L, sym[1] = XK_Shift_R;
    else if (vk == 0x1B)
        sym[0] = XK_Escape;
    else if (vk == 0x20)
        sym[0] = XK_space;
    for (int i = 0; i < 2; i++) {
        KeyCode code = sym[i] == NoSymbol ? 0 : XKeysymToKeycode(d, sym[i]);
        if (code && (keys[code / 8] & (1 << (code % 8))))
            return 1;
    }
    return 0;
}

/* 0x8000 while the key or button is down, 0x0001 when it went down since the last call for it. */
short GetAsyncKeyState(int vk)
{
    int down = 0;
    short state;
    if (vk < 0 || vk > 255)
        return 0;
    Display *d = open_display();
    if (d && (vk == 1 || vk == 2)) {
        Window root, child;
        int x, y, wx, wy;
        unsigned int mask = 0;
        XQueryPointer(d, DefaultRootWindow(d), &root, &child, &x, &y, &wx, &wy, &mask);
        down = (mask & (vk == 1 ? Button1Mask : Button3Mask)) != 0;
    } else if (d) {
        char keys[32];
        XQueryKeymap(d, keys);
        down = key_down(d, keys, vk);
    }
    pthread_mutex_lock(&lock);
    state = (short)((down ? 0x8000 : 0) | (down && !was_down[vk] ? 0x0001 : 0));
    was_down[vk] = (char)down;
    pthread_mutex_unlock(&lock);
    return state;
}

/* The US layout's handle, as Windows gives it. */
void *GetKeyboardLayout(unsigned int thread)
{
    return (void *)0x04090409;
}

/* The US layout's virtual key in the low byte and the shift state (1 for Shift) in the high byte. */
short VkKeyScanExW(unsigned short ch, void *layout)
{
    if (ch >= 'a' && ch <= 'z')
        return (short)(ch - 'a' + 'A');
    if (ch >= 'A' && ch <= 'Z')
        return (short)(0x100 | ch);
    if ((ch >= '0' && ch <= '9') || ch == 0x1B || ch == ' ')
        return (short)ch;
    return -1;
}

/* The left button only: down 0x0002, up 0x0004, sent to the display at once. */
void mouse_event(unsigned int flags, unsigned int dx, unsigned int dy, unsigned int data, void *extra)
{
    Display *d = open_display();
    if (d) {
        if (flags & 0x0002)
            XTestFakeButtonEvent(d, 1, True, CurrentTime);
        if (flags & 0x0004)
            XTestFakeButtonEvent(d, 1, False, CurrentTime);
        XFlush(d);
    }
}
