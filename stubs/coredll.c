/* Stand-in for the phone's coredll.dll, built to libcoredll.so for Mono: ShowWindow minimizes the
 * top-level X11 window that holds the handle Mono's Windows Forms gives. Other commands are
 * ignored. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>

#define SW_MINIMIZE 6

int ShowWindow(Window hWnd, int nCmdShow)
{
    Display *display;
    Window root, parent, *children;
    unsigned int count;
    Atom wmState, type;
    int format;
    unsigned long items, after;
    unsigned char *data;
    Status iconified = 0;

    if (nCmdShow != SW_MINIMIZE || (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    /* Climb to the top-level window: the one a window manager marks with WM_STATE, else the one
     * whose parent is the root. */
    wmState = XInternAtom(display, "WM_STATE", False);
    while (XQueryTree(display, hWnd, &root, &parent, &children, &count))
    {
        if (children != NULL)
            XFree(children);
        if (XGetWindowProperty(display, hWnd, wmState, 0, 0, False, AnyPropertyType, &type, &format,
                               &items, &after, &data) != Success)
            type = None;
        else if (data != NULL)
            XFree(data);
        if (type != None || parent == root)
        {
            iconified = XIconifyWindow(display, hWnd, DefaultScreen(display));
            break;
        }
        hWnd = parent;
    }
    XCloseDisplay(display);
    return iconified;
}
