/*
 * Wraps user32.dll calls for the foreground window, the windows of a thread and window titles;
 * GetWindowTitle sizes its buffer from the title length.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DRAROTEC.Common.PInvoke
{
    /// <summary>
    /// Functions of user32.dll used by the DRAROTEC programs.
    /// </summary>
    public static class PInvokeUser32
    {
        /// <summary>
        /// Callback of EnumThreadWindows, called once per window; returning false stops the
        /// enumeration.
        /// </summary>
        internal delegate bool EnumThreadWndProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        internal static extern bool EnumThreadWindows(int dwThreadId, EnumThreadWndProc lpfn, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        /// <summary>
        /// Handle of the foreground window (the one the user is working with).
        /// </summary>
        public static IntPtr GetForegroundWindowHandle()
        {
            return GetForegroundWindow();
        }

        internal static string GetWindowTitle(IntPtr hWnd)
        {
            int iLength = GetWindowTextLength(hWnd);
            // GetWindowText copies at most nMaxCount-1 chars plus a terminating null, so the extra
            // char keeps the whole title; a length of 0 gives an empty string.
            StringBuilder sbTitle = new StringBuilder(iLength + 1);
            GetWindowText(hWnd, sbTitle, sbTitle.Capacity);
            return sbTitle.ToString();
        }
    }
}
