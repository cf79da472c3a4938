/* Stand-in for Windows' user32 (a host these machines lack): keeps the one window's state that
   FindHwnd sets, so the host can read it back with GetWindowState. */
static int window[8] = { 0, 0, 0, 0, 0, 0, -1, 0 }; /* x, y, width, height, exstyle, alpha, key, flags */

int GetForegroundWindow(void) { return 1; }

int MoveWindow(int hwnd, int x, int y, int w, int h, int repaint)
{ window[0] = x; window[1] = y; window[2] = w; window[3] = h; return hwnd == 1; }

int SetWindowLong(int hwnd, int index, unsigned int value)
{ int old = window[4]; if (index == -20) window[4] = (int)value; return old; }

int SetLayeredWindowAttributes(int hwnd, int key, unsigned char alpha, int flags)
{ window[5] = alpha; window[6] = key; window[7] = flags; return hwnd == 1; }

void GetWindowState(int *state) { for (int i = 0; i < 8; i++) state[i] = window[i]; }
