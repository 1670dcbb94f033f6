/* Stand-in for the two functions of Windows' user32.dll that the client's title panels call to
 * start a window drag (ReleaseCapture, then SendMessage with WM_SYSCOMMAND). Mono has no user32:
 * built as libuser32.so, this lets the calls return without an error; the window is not moved. */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wParam, int lParam)
{
    return 0;
}
