/* Stand-in for Windows' user32.dll under Mono on Linux (built as libuser32.so by src/DemoUI.csproj):
   the three functions that Form1 declares. SendMessage with WM_NCLBUTTONDOWN and HT_CAPTION moves
   the form's top-level X11 window with the pointer until button 1 is up, as Windows' move loop does;
   any other message does nothing. DestroyIcon frees the image that Mono's Bitmap.GetHicon made in
   libgdiplus. */
#include <X11/Xlib.h>
#include <unistd.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 0x2

int GdipDisposeImage(void *image);

int DestroyIcon(void *icon) {
  return GdipDisposeImage(icon) == 0;
}

int ReleaseCapture(void) {
  return 1;
}

int SendMessage(Window window, int msg, int wParam, int lParam) {
  if (msg != WM_NCLBUTTONDOWN || wParam != HT_CAPTION)
    return 0;
  Display *display = XOpenDisplay(NULL);
  Window root, parent, child, *children;
  unsigned int count, mask;
  int startX, startY, x, y, lastX, lastY, windowX, windowY;
  /* Walk up to the top-level window: the child of the root. */
  for (;;) {
    XQueryTree(display, window, &root, &parent, &children, &count);
    if (children)
      XFree(children);
    if (parent == root)
      break;
    window = parent;
  }
  XWindowAttributes attributes;
  XGetWindowAttributes(display, window, &attributes);
  XQueryPointer(display, root, &root, &child, &startX, &startY, &windowX, &windowY, &mask);
  lastX = startX;
  lastY = startY;
  while (mask & Button1Mask) {
    usleep(10000);
    XQueryPointer(display, root, &root, &child, &x, &y, &windowX, &windowY, &mask);
    if (x != lastX || y != lastY) {
      XMoveWindow(display, window, attributes.x + x - startX, attributes.y + y - startY);
      XFlush(display);
      lastX = x;
      lastY = y;
    }
  }
  XCloseDisplay(display);
  return 0;
}
