/*
 * Wraps two user32 functions so callers can suspend and resume window drawing. On platforms other
 * than Win32NT the native call is skipped: SendMessage returns IntPtr.Zero and RedrawWindow
 * returns false.
 */
using System;
using System.Runtime.InteropServices;

namespace GMIS_Client.Classes
{
    /// <summary>
    /// Windows 消息常量 (frmBaseDataMaintain 在调整窗口大小时关闭/打开重绘)。
    /// </summary>
    public static class WinMsg
    {
        public const int WM_SETREDRAW = 0x000B;
    }

    /// <summary>
    /// user32 的窗口函数。只有 Windows 有 user32: 在其它系统上 (Mono) 不发送消息, 窗口照常重绘。
    /// </summary>
    public static class WinApi
    {
        /// <summary>
        /// Evaluated once per process; only PlatformID.Win32NT counts, so any other platform value
        /// takes the non-Windows path.
        /// </summary>
        private static readonly bool s_IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr User32SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "RedrawWindow")]
        private static extern bool User32RedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, uint flags);

        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            return s_IsWindows ? User32SendMessage(hWnd, msg, wParam, lParam) : IntPtr.Zero;
        }

        public static bool RedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, uint flags)
        {
            // The && short-circuits, so user32 is never called, and therefore never loaded, off
            // Windows.
            return s_IsWindows && User32RedrawWindow(hWnd, lprcUpdate, hrgnUpdate, flags);
        }
    }
}
