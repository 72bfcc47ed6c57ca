/* Stand-in for user32.dll's window-drag calls (SendMessage, ReleaseCapture) used by ScaleService and WireLessAlarm: no-ops; Mono finds bin/libuser32.so through LD_LIBRARY_PATH (start.sh). */
int SendMessage(int hWnd, int wMsg, int wParam, int lParam) { return 0; }
int ReleaseCapture(void) { return 0; }
