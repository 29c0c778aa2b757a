/* clipowner TEXT [HTML]: copies TEXT (and HTML as text/html) to the X clipboard as a GTK or Qt program
   does: it answers TARGETS and the text targets it offers, refuses every other target, and exits when
   another program takes the clipboard. The tests copy through it. */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <string.h>
#include <unistd.h>
int main(int argc, char **argv) {
  if (argc < 2) return 2;
  Display *display = XOpenDisplay(NULL);
  if (!display) return 1;
  Window window = XCreateSimpleWindow(display, DefaultRootWindow(display), 0, 0, 1, 1, 0, 0, 0);
  Atom clipboard = XInternAtom(display, "CLIPBOARD", False), targets = XInternAtom(display, "TARGETS", False);
  Atom offered[] = { targets, XInternAtom(display, "UTF8_STRING", False), XA_STRING, XInternAtom(display, "text/html", False) };
  int count = argc > 2 ? 4 : 3;
  XSetSelectionOwner(display, clipboard, window, CurrentTime);
  XFlush(display);
  if (fork() > 0) return 0;
  for (;;) {
    XEvent event;
    XNextEvent(display, &event);
    if (event.type == SelectionClear) return 0;
    if (event.type != SelectionRequest) continue;
    XSelectionRequestEvent *request = &event.xselectionrequest;
    XEvent answer;
    memset(&answer, 0, sizeof answer);
    answer.xselection.type = SelectionNotify;
    answer.xselection.requestor = request->requestor;
    answer.xselection.selection = request->selection;
    answer.xselection.target = request->target;
    answer.xselection.time = request->time;
    answer.xselection.property = None;
    if (request->target == targets) {
      XChangeProperty(display, request->requestor, request->property, XA_ATOM, 32, PropModeReplace, (unsigned char *)offered, count);
      answer.xselection.property = request->property;
    }
    for (int i = 1; i < count; i++)
      if (request->target == offered[i]) {
        const char *data = i == 3 ? argv[2] : argv[1];
        XChangeProperty(display, request->requestor, request->property, offered[i], 8, PropModeReplace, (const unsigned char *)data, strlen(data));
        answer.xselection.property = request->property;
      }
    XSendEvent(display, request->requestor, False, 0, &answer);
    XFlush(display);
  }
}
