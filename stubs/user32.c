/* Stand-in for Windows' user32.dll: frmMain.moveBorderlessForm calls ReleaseCapture and
 * SendMessage to let Windows drag the borderless window by its header. There is no such window
 * manager call here, so both do nothing. Built as libuser32.so beside PDF.exe, where Mono finds
 * it for "user32.dll". */
int ReleaseCapture(void) { return 1; }

int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
