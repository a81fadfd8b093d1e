/* Stand-in for the two user32.dll calls of SmartPhone's window drag (ReleaseCapture and
 * SendMessage with WM_SYSCOMMAND SC_MOVE). Built as libuser32.so beside SmartPhone.exe, where
 * Mono finds it for "user32.dll". X11 has no such system move, so both do nothing: the window
 * stays where it is. */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    return 0;
}
