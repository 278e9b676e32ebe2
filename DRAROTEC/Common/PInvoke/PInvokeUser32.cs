using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DRAROTEC.Common.PInvoke
{
    /// <summary>
    /// Funzioni di user32.dll usate dai programmi DRAROTEC.
    /// </summary>
    public static class PInvokeUser32
    {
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
        /// Handle della finestra in primo piano (quella con cui l'utente sta lavorando).
        /// </summary>
        public static IntPtr GetForegroundWindowHandle()
        {
            return GetForegroundWindow();
        }

        internal static string GetWindowTitle(IntPtr hWnd)
        {
            int iLength = GetWindowTextLength(hWnd);
            StringBuilder sbTitle = new StringBuilder(iLength + 1);
            GetWindowText(hWnd, sbTitle, sbTitle.Capacity);
            return sbTitle.ToString();
        }
    }
}
