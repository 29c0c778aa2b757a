/*
 * STAND-IN for the Windows API (user32.dll, kernel32.dll) that Clipstory calls, for running it
 * under Mono on an X display. It is not Windows: it serves exactly the functions the program
 * declares, from X11 and XFixes.
 *  - clipboard viewer chain: SetClipboardViewer, ChangeClipboardChain, SendMessage. A change of
 *    the CLIPBOARD selection's owner (XFixes) reaches the first viewer as WM_DRAWCLIPBOARD.
 *    Messages are delivered to a Mono window as the "_SWF_PostMessageAtom" client message.
 *  - raw clipboard: RegisterClipboardFormatA, IsClipboardFormatAvailable, OpenClipboard,
 *    CloseClipboard, GetClipboardData ("HTML Format" is the clipboard's text/html wrapped in the
 *    CF_HTML header), GlobalLock, GlobalSize, GlobalUnlock.
 *  - low-level keyboard hook: SetWindowsHookExW (WH_KEYBOARD_LL), CallNextHookEx,
 *    UnhookWindowsHookEx, GetModuleHandleW; the display's key presses come from its RECORD
 *    extension.
 *  - active window: GetForegroundWindow, GetWindowTextW, GetWindowTextLengthW.
 * Built with gcc against libX11, libXfixes and libXtst; mapped for Mono by the <dllmap> entries of
 * the program's App.config.
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/Xfixes.h>
#include <X11/extensions/record.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101
#define WM_SYSKEYDOWN 0x0104
#define WM_SYSKEYUP 0x0105
#define WM_DRAWCLIPBOARD 0x0308
#define WM_CHANGECBCHAIN 0x030D
#define WH_KEYBOARD_LL 13
#define LLKHF_ALTDOWN 0x20
#define LLKHF_UP 0x80

static pthread_mutex_t api_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *api_display;      /* used under api_lock by every call */
static Window api_window;         /* receives the clipboard conversions */
static intptr_t first_viewer;
static int watcher_started;

static XErrorHandler previous_error_handler;

/* on this library's connections, a message for a window that is gone is dropped, as Windows
   drops it, instead of ending the program; errors of other connections go to the handler before */
static int ignore_x_error(Display *display, XErrorEvent *error)
{
    if (display == api_display || !previous_error_handler)
        return 0;
    return previous_error_handler(display, error);
}

static Display *open_api_display(void)
{
    if (!api_display) {
        previous_error_handler = XSetErrorHandler(ignore_x_error);
        api_display = XOpenDisplay(NULL);
        if (api_display) {
            api_window = XCreateSimpleWindow(api_display, DefaultRootWindow(api_display), 0, 0, 1, 1, 0, 0, 0);
            XSelectInput(api_display, api_window, PropertyChangeMask);
        }
    }
    return api_display;
}

/* delivers msg to the Mono window hwnd */
static void post_message(Display *display, intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    XEvent event;
    if (!display || !hwnd)
        return;
    memset(&event, 0, sizeof(event));
    event.xclient.type = ClientMessage;
    event.xclient.display = display;
    event.xclient.window = (Window)hwnd;
    event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = (long)hwnd;
    event.xclient.data.l[1] = msg;
    event.xclient.data.l[2] = (long)wparam;
    event.xclient.data.l[3] = (long)lparam;
    XSendEvent(display, (Window)hwnd, False, NoEventMask, &event);
    XFlush(display);
}

static void post(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    pthread_mutex_lock(&api_lock);
    post_message(open_api_display(), hwnd, msg, wparam, lparam);
    pthread_mutex_unlock(&api_lock);
}

/* watches the owner of the CLIPBOARD selection on its own connection */
static void *watch_clipboard(void *unused)
{
    Display *display = XOpenDisplay(NULL);
    int event_base, error_base;
    (void)unused;
    if (!display || !XFixesQueryExtension(display, &event_base, &error_base))
        return NULL;
    XFixesSelectSelectionInput(display, DefaultRootWindow(display), XInternAtom(display, "CLIPBOARD", False),
        XFixesSetSelectionOwnerNotifyMask);
    for (;;) {
        XEvent event;
        XNextEvent(display, &event);
        if (event.type == event_base + XFixesSelectionNotify) {
            pthread_mutex_lock(&api_lock);
            intptr_t viewer = first_viewer;
            pthread_mutex_unlock(&api_lock);
            post(viewer, WM_DRAWCLIPBOARD, 0, 0);
        }
    }
    return NULL;
}

intptr_t SetClipboardViewer(intptr_t hwnd)
{
    pthread_t thread;
    intptr_t previous;
    pthread_mutex_lock(&api_lock);
    previous = first_viewer;
    first_viewer = hwnd;
    if (!watcher_started && open_api_display()) {
        watcher_started = 1;
        pthread_create(&thread, NULL, watch_clipboard, NULL);
        pthread_detach(thread);
    }
    pthread_mutex_unlock(&api_lock);
    /* as on Windows, the new viewer is told at once about what the clipboard holds */
    post(hwnd, WM_DRAWCLIPBOARD, 0, 0);
    return previous;
}

int ChangeClipboardChain(intptr_t remove, intptr_t next)
{
    intptr_t viewer;
    pthread_mutex_lock(&api_lock);
    if (first_viewer == remove)
        first_viewer = next;
    viewer = first_viewer;
    pthread_mutex_unlock(&api_lock);
    post(viewer, WM_CHANGECBCHAIN, remove, next);
    return 1;
}

int SendMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    post(hwnd, msg, wparam, lparam);
    return 0;
}

/* ---- raw clipboard ---- */

#define MAX_FORMATS 64
static char *format_names[MAX_FORMATS];
static int format_count;

unsigned int RegisterClipboardFormatA(const char *name)
{
    unsigned int id = 0;
    int i;
    if (!name)
        return 0;
    pthread_mutex_lock(&api_lock);
    for (i = 0; i < format_count; i++)
        if (strcmp(format_names[i], name) == 0)
            id = 0xC000 + i;
    if (!id && format_count < MAX_FORMATS) {
        format_names[format_count] = strdup(name);
        id = 0xC000 + format_count++;
    }
    pthread_mutex_unlock(&api_lock);
    return id;
}

/* the X target that serves a registered format; under api_lock */
static Atom target_of(unsigned int id)
{
    const char *name;
    if (id < 0xC000 || id >= 0xC000 + (unsigned int)format_count)
        return None;
    name = format_names[id - 0xC000];
    return XInternAtom(api_display, strcmp(name, "HTML Format") == 0 ? "text/html" : name, False);
}

static int wait_for_event(int type, XEvent *event)
{
    int waited;
    for (waited = 0; waited < 1000; waited += 5) {
        if (XCheckTypedWindowEvent(api_display, api_window, type, event))
            return 1;
        usleep(5000);
    }
    return 0;
}

/* Xlib hands format 32 data out as longs */
static size_t unit_size(int format)
{
    return format == 32 ? sizeof(long) : (size_t)format / 8;
}

/* the clipboard converted to target, malloc'ed; under api_lock */
static unsigned char *convert_clipboard(Atom target, unsigned long *length, Atom *type)
{
    Atom property = XInternAtom(api_display, "CLIPSTORY_CLIPBOARD", False);
    Atom incr = XInternAtom(api_display, "INCR", False);
    unsigned char *result = NULL, *chunk = NULL;
    unsigned long count, remaining;
    int format;
    XEvent event;
    *length = 0;
    XConvertSelection(api_display, XInternAtom(api_display, "CLIPBOARD", False), target, property, api_window, CurrentTime);
    XFlush(api_display);
    if (!wait_for_event(SelectionNotify, &event) || event.xselection.property == None)
        return NULL;
    if (XGetWindowProperty(api_display, api_window, property, 0, 0x1FFFFFFF, True, AnyPropertyType, type, &format,
            &count, &remaining, &chunk) != Success)
        return NULL;
    if (*type != incr) {
        result = malloc(count * unit_size(format) + 1);
        memcpy(result, chunk, count * unit_size(format));
        *length = count * unit_size(format);
        XFree(chunk);
        return result;
    }
    XFree(chunk);
    result = malloc(1);
    for (;;) { /* INCR: the owner hands the data over in chunks, ending with an empty one */
        if (!wait_for_event(PropertyNotify, &event)) {
            free(result);
            *length = 0;
            return NULL;
        }
        if (event.xproperty.atom != property || event.xproperty.state != PropertyNewValue)
            continue;
        XGetWindowProperty(api_display, api_window, property, 0, 0x1FFFFFFF, True, AnyPropertyType, type, &format,
            &count, &remaining, &chunk);
        if (count == 0) {
            XFree(chunk);
            return result;
        }
        result = realloc(result, *length + count * unit_size(format) + 1);
        memcpy(result + *length, chunk, count * unit_size(format));
        *length += count * unit_size(format);
        XFree(chunk);
    }
}

int IsClipboardFormatAvailable(unsigned int format)
{
    int available = 0;
    pthread_mutex_lock(&api_lock);
    if (open_api_display()) {
        Atom target = target_of(format), type;
        unsigned long length, i;
        Atom *targets = (Atom *)convert_clipboard(XInternAtom(api_display, "TARGETS", False), &length, &type);
        for (i = 0; targets && target != None && i < length / sizeof(Atom); i++)
            if (targets[i] == target)
                available = 1;
        free(targets);
    }
    pthread_mutex_unlock(&api_lock);
    return available;
}

int OpenClipboard(intptr_t owner)
{
    (void)owner;
    return 1;
}

int CloseClipboard(void)
{
    return 1;
}

/* a global memory block: its size, then its bytes */
typedef struct {
    size_t size;
    unsigned char data[];
} global_block;

static global_block *clipboard_block; /* valid until the next GetClipboardData */

static size_t put_utf8(unsigned char *out, unsigned int c)
{
    if (c < 0x80) { out[0] = c; return 1; }
    if (c < 0x800) { out[0] = 0xC0 | (c >> 6); out[1] = 0x80 | (c & 0x3F); return 2; }
    if (c < 0x10000) { out[0] = 0xE0 | (c >> 12); out[1] = 0x80 | ((c >> 6) & 0x3F); out[2] = 0x80 | (c & 0x3F); return 3; }
    out[0] = 0xF0 | (c >> 18); out[1] = 0x80 | ((c >> 12) & 0x3F); out[2] = 0x80 | ((c >> 6) & 0x3F); out[3] = 0x80 | (c & 0x3F);
    return 4;
}

/* text/html may come as UTF-16 with a byte order mark: CF_HTML is UTF-8 */
static unsigned char *html_as_utf8(unsigned char *html, unsigned long *length)
{
    unsigned char *out;
    size_t used = 0, i;
    if (*length < 2 || html[0] != 0xFF || html[1] != 0xFE)
        return html;
    out = malloc(*length * 2 + 1);
    for (i = 2; i + 1 < *length; i += 2) {
        unsigned int c = html[i] | (html[i + 1] << 8);
        if (c >= 0xD800 && c < 0xDC00 && i + 3 < *length) {
            unsigned int low = html[i + 2] | (html[i + 3] << 8);
            c = 0x10000 + ((c - 0xD800) << 10) + (low - 0xDC00);
            i += 2;
        }
        used += put_utf8(out + used, c);
    }
    free(html);
    *length = used;
    return out;
}

intptr_t GetClipboardData(unsigned int format)
{
    static const char *header = "Version:0.9\r\nStartHTML:%010lu\r\nEndHTML:%010lu\r\nStartFragment:%010lu\r\nEndFragment:%010lu\r\n";
    static const char *before = "<html><body>\r\n<!--StartFragment-->";
    static const char *after = "<!--EndFragment-->\r\n</body>\r\n</html>";
    unsigned char *data = NULL;
    unsigned long length = 0;
    Atom type;
    pthread_mutex_lock(&api_lock);
    free(clipboard_block);
    clipboard_block = NULL;
    if (open_api_display() && target_of(format) != None) {
        data = convert_clipboard(target_of(format), &length, &type);
        if (data && strcmp(format_names[format - 0xC000], "HTML Format") == 0) {
            unsigned long start_html = 105, start_fragment, end_fragment, end_html;
            data = html_as_utf8(data, &length);
            start_fragment = start_html + strlen(before);
            end_fragment = start_fragment + length;
            end_html = end_fragment + strlen(after);
            clipboard_block = malloc(sizeof(global_block) + end_html + 1);
            clipboard_block->size = end_html;
            sprintf((char *)clipboard_block->data, header, start_html, end_html, start_fragment, end_fragment);
            strcpy((char *)clipboard_block->data + start_html, before);
            memcpy(clipboard_block->data + start_fragment, data, length);
            strcpy((char *)clipboard_block->data + end_fragment, after);
        } else if (data) {
            clipboard_block = malloc(sizeof(global_block) + length);
            clipboard_block->size = length;
            memcpy(clipboard_block->data, data, length);
        }
        free(data);
    }
    pthread_mutex_unlock(&api_lock);
    return (intptr_t)clipboard_block;
}

void *GlobalLock(intptr_t memory)
{
    return memory ? ((global_block *)memory)->data : NULL;
}

unsigned int GlobalSize(intptr_t memory)
{
    return memory ? (unsigned int)((global_block *)memory)->size : 0;
}

intptr_t GlobalUnlock(intptr_t memory)
{
    (void)memory;
    return 0;
}

/* ---- low-level keyboard hook ---- */

typedef intptr_t (*hook_procedure)(int code, intptr_t wparam, intptr_t lparam);

typedef struct {
    uint32_t vkCode;
    uint32_t scanCode;
    uint32_t flags;
    uint32_t time;
    uintptr_t dwExtraInfo;
} KBDLLHOOKSTRUCT;

static hook_procedure keyboard_hook;
static pthread_t keyboard_thread;
static Display *record_control;     /* the RECORD context is made and stopped on this connection */
static XRecordContext record_context;
static int alt_down;
static volatile int record_started;

/* the Windows virtual-key code of an X key, 0 for keys it does not know */
static uint32_t virtual_key(KeySym key)
{
    if (key >= XK_a && key <= XK_z)
        return 'A' + (key - XK_a);
    if ((key >= XK_A && key <= XK_Z) || (key >= XK_0 && key <= XK_9) || key == XK_space)
        return key;
    if (key >= XK_F1 && key <= XK_F12)
        return 0x70 + (key - XK_F1);
    switch (key) {
    case XK_Left: return 0x25;
    case XK_Up: return 0x26;
    case XK_Right: return 0x27;
    case XK_Down: return 0x28;
    case XK_Shift_L: return 0xA0;
    case XK_Shift_R: return 0xA1;
    case XK_Control_L: return 0xA2;
    case XK_Control_R: return 0xA3;
    case XK_Alt_L: return 0xA4;
    case XK_Alt_R: return 0xA5;
    case XK_Return: return 0x0D;
    case XK_Escape: return 0x1B;
    case XK_Tab: return 0x09;
    case XK_BackSpace: return 0x08;
    case XK_Delete: return 0x2E;
    case XK_Insert: return 0x2D;
    case XK_Home: return 0x24;
    case XK_End: return 0x23;
    case XK_Prior: return 0x21;
    case XK_Next: return 0x22;
    }
    return 0;
}

/* every key press and release of the display, as the RECORD extension reports it */
static void record_key(XPointer display, XRecordInterceptData *data)
{
    if (data->category == XRecordStartOfData)
        record_started = 1;
    if (data->category == XRecordFromServer && keyboard_hook) {
        int type = data->data[0] & 0x7F, down = type == KeyPress;
        KBDLLHOOKSTRUCT info = { 0, data->data[1], 0, (uint32_t)data->server_time, 0 };
        info.vkCode = virtual_key(XkbKeycodeToKeysym((Display *)display, data->data[1], 0, 0));
        if (info.vkCode == 0xA4 || info.vkCode == 0xA5)
            alt_down = down;
        if (info.vkCode && (type == KeyPress || type == KeyRelease)) {
            info.flags = (down ? 0 : LLKHF_UP) | (alt_down ? LLKHF_ALTDOWN : 0);
            keyboard_hook(0, alt_down ? (down ? WM_SYSKEYDOWN : WM_SYSKEYUP) : (down ? WM_KEYDOWN : WM_KEYUP), (intptr_t)&info);
        }
    }
    XRecordFreeData(data);
}

/* the data connection carries the recorded events only: keys are looked up on a connection of its own */
static void *watch_keyboard(void *data_display)
{
    Display *lookup = XOpenDisplay(NULL);
    if (lookup) {
        XRecordEnableContext((Display *)data_display, record_context, record_key, (XPointer)lookup);
        XCloseDisplay(lookup);
    }
    XCloseDisplay((Display *)data_display);
    return NULL;
}

intptr_t SetWindowsHookExW(int type, hook_procedure procedure, intptr_t module, unsigned int thread)
{
    XRecordClientSpec clients = XRecordAllClients;
    XRecordRange *range;
    Display *data_display;
    int major, minor;
    intptr_t handle = 0;
    (void)module;
    (void)thread;
    if (type != WH_KEYBOARD_LL || !procedure)
        return 0;
    pthread_mutex_lock(&api_lock);
    if (!keyboard_hook) {
        if (!record_control)
            record_control = XOpenDisplay(NULL);
        data_display = XOpenDisplay(NULL);
        range = XRecordAllocRange();
        if (record_control && data_display && range && XRecordQueryVersion(record_control, &major, &minor)) {
            range->device_events.first = KeyPress;
            range->device_events.last = KeyRelease;
            record_context = XRecordCreateContext(record_control, 0, &clients, 1, &range, 1);
            XSync(record_control, False);
            keyboard_hook = procedure;
            alt_down = 0;
            record_started = 0;
            if (record_context && pthread_create(&keyboard_thread, NULL, watch_keyboard, data_display) == 0) {
                /* as on Windows, the hook sees every key pressed once this returns */
                int waited;
                for (waited = 0; waited < 2000 && !record_started; waited++)
                    usleep(1000);
                handle = (intptr_t)&keyboard_hook;
            } else
                keyboard_hook = NULL;
        }
        if (range)
            XFree(range);
        if (!handle && data_display)
            XCloseDisplay(data_display);
    }
    pthread_mutex_unlock(&api_lock);
    return handle;
}

intptr_t CallNextHookEx(intptr_t hook, int code, intptr_t wparam, intptr_t lparam)
{
    (void)hook;
    (void)code;
    (void)wparam;
    (void)lparam;
    return 0;
}

int UnhookWindowsHookEx(intptr_t hook)
{
    pthread_mutex_lock(&api_lock);
    if (hook != (intptr_t)&keyboard_hook || !keyboard_hook) {
        pthread_mutex_unlock(&api_lock);
        return 0;
    }
    keyboard_hook = NULL;
    XRecordDisableContext(record_control, record_context);
    XFlush(record_control);
    pthread_mutex_unlock(&api_lock);
    if (!pthread_equal(pthread_self(), keyboard_thread))
        pthread_join(keyboard_thread, NULL);
    else
        pthread_detach(keyboard_thread);
    pthread_mutex_lock(&api_lock);
    XRecordFreeContext(record_control, record_context);
    XFlush(record_control);
    pthread_mutex_unlock(&api_lock);
    return 1;
}

intptr_t GetModuleHandleW(const void *name)
{
    (void)name;
    return 1;
}

/* ---- active window ---- */

intptr_t GetForegroundWindow(void)
{
    intptr_t window = 0;
    pthread_mutex_lock(&api_lock);
    if (open_api_display()) {
        Atom type;
        int format;
        unsigned long count, remaining;
        unsigned char *data = NULL;
        if (XGetWindowProperty(api_display, DefaultRootWindow(api_display), XInternAtom(api_display, "_NET_ACTIVE_WINDOW", False),
                0, 1, False, XA_WINDOW, &type, &format, &count, &remaining, &data) == Success && data && count == 1)
            window = (intptr_t)*(Window *)data;
        if (data)
            XFree(data);
    }
    pthread_mutex_unlock(&api_lock);
    return window;
}

/* the window's title as UTF-16 into text (max units including the terminator); its length */
static int window_title(intptr_t window, uint16_t *text, int max)
{
    int length = 0;
    pthread_mutex_lock(&api_lock);
    if (open_api_display() && window) {
        Atom type;
        int format;
        unsigned long count, remaining, i;
        unsigned char *name = NULL;
        XGetWindowProperty(api_display, (Window)window, XInternAtom(api_display, "_NET_WM_NAME", False), 0, 4096, False,
            XInternAtom(api_display, "UTF8_STRING", False), &type, &format, &count, &remaining, &name);
        if (!name || count == 0) {
            if (name)
                XFree(name);
            name = NULL;
            XFetchName(api_display, (Window)window, (char **)&name);
            count = name ? strlen((char *)name) : 0;
        }
        for (i = 0; name && i < count;) {
            unsigned int c = name[i++];
            int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
            c &= extra ? 0x3F >> extra : 0x7F;
            while (extra-- > 0 && i < count)
                c = (c << 6) | (name[i++] & 0x3F);
            if (c >= 0x10000) {
                if (text && length + 2 < max) {
                    text[length] = 0xD800 + ((c - 0x10000) >> 10);
                    text[length + 1] = 0xDC00 + ((c - 0x10000) & 0x3FF);
                }
                length += 2;
            } else {
                if (text && length + 1 < max)
                    text[length] = c;
                length++;
            }
        }
        if (name)
            XFree(name);
    }
    pthread_mutex_unlock(&api_lock);
    if (text && max > 0) {
        if (length >= max)
            length = max - 1;
        text[length] = 0;
    }
    return length;
}

int GetWindowTextW(intptr_t window, uint16_t *text, int max)
{
    return window_title(window, text, max);
}

int GetWindowTextLengthW(intptr_t window)
{
    return window_title(window, NULL, 0);
}
