/*
 * On start, resizes the foreground window, assumed to be the game's, to the screen size and makes
 * pixels of its key color transparent.
 */
using UnityEngine;
using System.Runtime.InteropServices;
public class FindHwnd : MonoBehaviour
{
    [DllImport("user32")]
    static extern int MoveWindow(int hwnd, int x, int y, int nWidth, int nHeight, int bRepaint);
    [DllImport("user32")]
    static extern int SetWindowLong(int hwnd, int nIndex, uint dwNewLong);
    [DllImport("user32")]
    static extern int SetLayeredWindowAttributes(int hwnd, int crKey, byte alpha, int dwFlags);
    [DllImport("user32.dll")]
    static extern int GetForegroundWindow();

    void Start()
    {
        int hwnd = GetForegroundWindow();
        int w = Screen.width;
        int h = Screen.height;
        MoveWindow(hwnd, 0, 0, w, h, 1);//窗口缩放
        // Sets GWL_EXSTYLE to WS_EX_LAYERED alone, replacing any other extended styles.
        SetWindowLong(hwnd, -20, 0x80000);
        // LWA_COLORKEY makes pixels matching crKey transparent, and alpha is ignored.
        SetLayeredWindowAttributes(hwnd, 0, 0, 0x00000001);
    }
}
