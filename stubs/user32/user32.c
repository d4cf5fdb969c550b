/*
 * Stands in for Windows' user32.dll over X11, so that the program's DllImport("user32.dll")
 * calls run under Mono: hotkeys (key grabs on the root window), the clipboard viewer chain
 * (XFixes notices of the CLIPBOARD owner), keybd_event (XTest) and the foreground window's
 * process (_NET_ACTIVE_WINDOW, _NET_WM_PID, else X-Resource). Only the functions that the
 * program imports.
 *
 * A window handle is the X window id of a Mono form. A message reaches the form's WndProc as a
 * ClientMessage of type _SWF_PostMessageAtom (data.l[0..3] = hwnd, msg, wParam, lParam), so
 * SendMessage delivers without waiting and returns 0. The library reads events on its own X
 * connection and thread; every use of that connection holds one lock.
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <X11/extensions/Xfixes.h>
#include <X11/extensions/XRes.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>

typedef int BOOL;
typedef uintptr_t HWND;

#define MOD_ALT 0x1
#define MOD_CONTROL 0x2
#define MOD_SHIFT 0x4
#define MOD_WIN 0x8
#define KEYEVENTF_KEYUP 0x2
#define WM_DRAWCLIPBOARD 0x0308
#define WM_CHANGECBCHAIN 0x030D
#define WM_HOTKEY 0x0312

typedef struct HotKeyEntry {
    HWND hwnd;
    int id;
    int modifiers;
    int vk;
    KeyCode keycode;
    unsigned int mask;
    struct HotKeyEntry *next;
} HotKeyEntry;

static pthread_once_t Once = PTHREAD_ONCE_INIT;
static pthread_mutex_t Lock = PTHREAD_MUTEX_INITIALIZER;
static Display *Dpy;
static Window Root;
static Atom PostMessageAtom, ClipboardAtom, ActiveWindowAtom, WmPidAtom;
static int FixesEventBase;
static unsigned int NumLockMask;
static HotKeyEntry *HotKeys;
static HWND ClipboardViewer;

static int (*PreviousErrorHandler)(Display *, XErrorEvent *);
static int LastError;

/* Errors on this library's connection are recorded; the others go to the handler in place before. */
static int ErrorHandler(Display *display, XErrorEvent *error)
{
    if (display != Dpy) {
        return PreviousErrorHandler ? PreviousErrorHandler(display, error) : 0;
    }
    LastError = error->error_code;
    return 0;
}

static void Enter(void)
{
    int (*handler)(Display *, XErrorEvent *);
    pthread_mutex_lock(&Lock);
    LastError = 0;
    handler = XSetErrorHandler(ErrorHandler);
    if (handler != ErrorHandler) {
        PreviousErrorHandler = handler;
    }
}

/* Processes the replies and errors of what was sent before the handler goes back. */
static void Leave(void)
{
    XSync(Dpy, False);
    XSetErrorHandler(PreviousErrorHandler);
    pthread_mutex_unlock(&Lock);
}

static void Post(HWND hwnd, int msg, uintptr_t wParam, intptr_t lParam)
{
    XEvent ev = {0};
    if (hwnd == 0) {
        return;
    }
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)hwnd;
    ev.xclient.message_type = PostMessageAtom;
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = (long)hwnd;
    ev.xclient.data.l[1] = msg;
    ev.xclient.data.l[2] = (long)wParam;
    ev.xclient.data.l[3] = (long)lParam;
    XSendEvent(Dpy, (Window)hwnd, False, NoEventMask, &ev);
}

static void HandleEvent(XEvent *ev)
{
    if (ev->type == KeyPress) {
        unsigned int mask = ev->xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask);
        for (HotKeyEntry *h = HotKeys; h; h = h->next) {
            if (h->keycode == ev->xkey.keycode && h->mask == mask) {
                Post(h->hwnd, WM_HOTKEY, (uintptr_t)(intptr_t)h->id, (h->vk << 16) | h->modifiers);
                break;
            }
        }
    } else if (ev->type == FixesEventBase + XFixesSelectionNotify) {
        Post(ClipboardViewer, WM_DRAWCLIPBOARD, 0, 0);
    }
}

static void *EventLoop(void *arg)
{
    struct pollfd fd = { ConnectionNumber(Dpy), POLLIN, 0 };
    XEvent ev;
    int pending;
    (void)arg;
    for (;;) {
        /* The timeout also picks up events that a call on the GUI thread read into the queue. */
        poll(&fd, 1, 100);
        pthread_mutex_lock(&Lock);
        pending = XPending(Dpy);
        pthread_mutex_unlock(&Lock);
        if (!pending) {
            continue;
        }
        Enter();
        while (XPending(Dpy)) {
            XNextEvent(Dpy, &ev);
            HandleEvent(&ev);
        }
        Leave();
    }
    return NULL;
}

static void Initialize(void)
{
    int errorBase;
    pthread_t thread;
    XModifierKeymap *map;
    KeyCode numLock;

    XInitThreads();
    Dpy = XOpenDisplay(NULL);
    if (!Dpy) {
        return;
    }
    Root = DefaultRootWindow(Dpy);
    PostMessageAtom = XInternAtom(Dpy, "_SWF_PostMessageAtom", False);
    ClipboardAtom = XInternAtom(Dpy, "CLIPBOARD", False);
    ActiveWindowAtom = XInternAtom(Dpy, "_NET_ACTIVE_WINDOW", False);
    WmPidAtom = XInternAtom(Dpy, "_NET_WM_PID", False);
    if (XFixesQueryExtension(Dpy, &FixesEventBase, &errorBase)) {
        XFixesSelectSelectionInput(Dpy, Root, ClipboardAtom, XFixesSetSelectionOwnerNotifyMask);
    }

    /* The modifier bit that Num Lock sets, so that a hotkey works with it on or off. */
    map = XGetModifierMapping(Dpy);
    numLock = XKeysymToKeycode(Dpy, XK_Num_Lock);
    for (int i = 0; i < 8 * map->max_keypermod; i++) {
        if (numLock && map->modifiermap[i] == numLock) {
            NumLockMask = 1u << (i / map->max_keypermod);
        }
    }
    XFreeModifiermap(map);
    XSync(Dpy, False);

    pthread_create(&thread, NULL, EventLoop, NULL);
    pthread_detach(thread);
}

static int Ready(void)
{
    pthread_once(&Once, Initialize);
    return Dpy != NULL;
}

/* Virtual-key code to X keysym; NoSymbol where the stand-in has no mapping. */
static KeySym VirtualKeyToKeySym(int vk)
{
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9') return XK_0 + (vk - '0');
    if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
    switch (vk) {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: return XK_Shift_L;
    case 0x11: return XK_Control_L;
    case 0x12: return XK_Alt_L;
    case 0x1B: return XK_Escape;
    case 0x20: return XK_space;
    case 0x21: return XK_Page_Up;
    case 0x22: return XK_Page_Down;
    case 0x23: return XK_End;
    case 0x24: return XK_Home;
    case 0x25: return XK_Left;
    case 0x26: return XK_Up;
    case 0x27: return XK_Right;
    case 0x28: return XK_Down;
    case 0x2D: return XK_Insert;
    case 0x2E: return XK_Delete;
    case 0x5B: return XK_Super_L;
    case 0x5C: return XK_Super_R;
    case 0xA0: return XK_Shift_L;
    case 0xA1: return XK_Shift_R;
    case 0xA2: return XK_Control_L;
    case 0xA3: return XK_Control_R;
    case 0xA4: return XK_Alt_L;
    case 0xA5: return XK_Alt_R;
    }
    return NoSymbol;
}

static void GrabVariants(KeyCode keycode, unsigned int mask, int grab)
{
    unsigned int extra[4] = { 0, LockMask, NumLockMask, LockMask | NumLockMask };
    for (int i = 0; i < 4; i++) {
        if (grab) {
            XGrabKey(Dpy, keycode, mask | extra[i], Root, False, GrabModeAsync, GrabModeAsync);
        } else {
            XUngrabKey(Dpy, keycode, mask | extra[i], Root);
        }
    }
}

BOOL RegisterHotKey(HWND hWnd, int id, int fsModifiers, int vk)
{
    HotKeyEntry *entry;
    KeyCode keycode;
    unsigned int mask = 0;

    if (!Ready()) {
        return 0;
    }
    if (fsModifiers & MOD_ALT) mask |= Mod1Mask;
    if (fsModifiers & MOD_CONTROL) mask |= ControlMask;
    if (fsModifiers & MOD_SHIFT) mask |= ShiftMask;
    if (fsModifiers & MOD_WIN) mask |= Mod4Mask;

    Enter();
    keycode = XKeysymToKeycode(Dpy, VirtualKeyToKeySym(vk));
    /* A combination that is already registered is refused, here or by another X client. */
    for (entry = HotKeys; entry; entry = entry->next) {
        if (entry->keycode == keycode && entry->mask == mask) {
            break;
        }
    }
    if (keycode == 0 || entry) {
        Leave();
        return 0;
    }
    GrabVariants(keycode, mask, 1);
    XSync(Dpy, False);
    if (LastError) {
        GrabVariants(keycode, mask, 0);
        Leave();
        return 0;
    }
    entry = malloc(sizeof *entry);
    *entry = (HotKeyEntry){ hWnd, id, fsModifiers & 0xF, vk, keycode, mask, HotKeys };
    HotKeys = entry;
    Leave();
    return 1;
}

BOOL UnregisterHotKey(HWND hWnd, int id)
{
    HotKeyEntry **link, **match = NULL, *found = NULL;

    if (!Ready()) {
        return 0;
    }
    Enter();
    /* The list holds the newest first; the oldest registration of (hWnd, id) goes first. */
    for (link = &HotKeys; *link; link = &(*link)->next) {
        if ((*link)->hwnd == hWnd && (*link)->id == id) {
            match = link;
        }
    }
    if (match) {
        found = *match;
        *match = found->next;
        GrabVariants(found->keycode, found->mask, 0);
        free(found);
    }
    Leave();
    return found != NULL;
}

HWND SetClipboardViewer(HWND hWndNewViewer)
{
    HWND previous;

    if (!Ready()) {
        return 0;
    }
    Enter();
    previous = ClipboardViewer;
    ClipboardViewer = hWndNewViewer;
    /* Like Windows, the new head of the chain is told at once to show the clipboard. */
    Post(hWndNewViewer, WM_DRAWCLIPBOARD, 0, 0);
    Leave();
    return previous;
}

BOOL ChangeClipboardChain(HWND hWndRemove, HWND hWndNewNext)
{
    if (!Ready()) {
        return 0;
    }
    Enter();
    if (ClipboardViewer == hWndRemove) {
        ClipboardViewer = hWndNewNext;
    } else {
        /* The windows of the chain pass WM_CHANGECBCHAIN on from the head. */
        Post(ClipboardViewer, WM_CHANGECBCHAIN, hWndRemove, (intptr_t)hWndNewNext);
    }
    Leave();
    return 0;
}

intptr_t SendMessage(HWND hWnd, int msg, uintptr_t wParam, intptr_t lParam)
{
    if (!Ready()) {
        return 0;
    }
    Enter();
    Post(hWnd, msg, wParam, lParam);
    Leave();
    return 0;
}

void keybd_event(unsigned char bVk, unsigned char bScan, unsigned int dwFlags, uintptr_t dwExtraInfo)
{
    KeyCode keycode;
    (void)bScan;
    (void)dwExtraInfo;

    if (!Ready()) {
        return;
    }
    Enter();
    keycode = XKeysymToKeycode(Dpy, VirtualKeyToKeySym(bVk));
    if (keycode) {
        XTestFakeKeyEvent(Dpy, keycode, !(dwFlags & KEYEVENTF_KEYUP), CurrentTime);
    }
    Leave();
}

/* Reads one 32-bit property of a window; 0 when the window lacks it. */
static unsigned long ReadCardinal(Window window, Atom property, Atom type)
{
    Atom actualType;
    int actualFormat;
    unsigned long count, after, value = 0;
    unsigned char *data = NULL;

    if (XGetWindowProperty(Dpy, window, property, 0, 1, False, type, &actualType, &actualFormat,
                           &count, &after, &data) == Success && data) {
        if (actualType == type && actualFormat == 32 && count == 1) {
            value = *(unsigned long *)data;
        }
        XFree(data);
    }
    return value;
}

HWND GetForegroundWindow(void)
{
    Window window;
    int revert;

    if (!Ready()) {
        return 0;
    }
    Enter();
    window = ReadCardinal(Root, ActiveWindowAtom, XA_WINDOW);
    if (window == None) {
        XGetInputFocus(Dpy, &window, &revert);
        if (window == PointerRoot) {
            window = None;
        }
    }
    Leave();
    return window;
}

unsigned int GetWindowThreadProcessId(HWND hWnd, int *lpdwProcessId)
{
    Window window = (Window)hWnd, root, parent, *children;
    unsigned int count;
    unsigned long pid = 0;

    if (!Ready()) {
        return 0;
    }
    Enter();
    /* _NET_WM_PID lies on the top-level window; a child window looks it up on its ancestors. */
    while (window && window != Root && !(pid = ReadCardinal(window, WmPidAtom, XA_CARDINAL))) {
        if (!XQueryTree(Dpy, window, &root, &parent, &children, &count)) {
            break;
        }
        if (children) {
            XFree(children);
        }
        window = parent;
    }
    /* Mono's windows carry no _NET_WM_PID: the server knows the process of the window's client. */
    if (!pid && hWnd) {
        XResClientIdSpec spec = { (XID)hWnd, XRES_CLIENT_ID_PID_MASK };
        XResClientIdValue *ids;
        long idCount;
        if (XResQueryClientIds(Dpy, 1, &spec, &idCount, &ids) == Success) {
            for (long i = 0; i < idCount; i++) {
                if (XResGetClientPid(&ids[i]) > 0) {
                    pid = XResGetClientPid(&ids[i]);
                }
            }
            XResClientIdsDestroy(idCount, ids);
        }
    }
    Leave();
    if (lpdwProcessId) {
        *lpdwProcessId = (int)pid;
    }
    /* The thread that made the window is not known over X; a process's main thread has its id. */
    return (unsigned int)pid;
}
