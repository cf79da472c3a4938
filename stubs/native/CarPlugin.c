/* Stand-in for CarPlugin, the USB steering wheel's native plugin (a device these machines lack).
   GetJoyStatus(button) answers the state the host last set for that button with SetJoyStatus. */
static int buttons[64];

int GetJoyStatus(int button) { return button >= 0 && button < 64 ? buttons[button] : 0; }

void SetJoyStatus(int button, int state) { if (button >= 0 && button < 64) buttons[button] = state; }
