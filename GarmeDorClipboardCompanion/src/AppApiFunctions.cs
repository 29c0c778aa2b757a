using System;
using System.Runtime.InteropServices;
using System.Text;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Calls into the Windows API that tell about other programs' windows.
    /// </summary>
    public class AppApiFunctions
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll", EntryPoint = "GetWindowTextW", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);
        [DllImport("user32.dll", EntryPoint = "GetWindowTextLengthW", CharSet = CharSet.Unicode)]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        /// <summary>
        /// The caption of the foreground window; empty when there is none or it has no caption.
        /// </summary>
        public static string GetActiveWindow()
        {
            IntPtr window = GetForegroundWindow();
            if (window == IntPtr.Zero)
                return string.Empty;
            StringBuilder text = new StringBuilder(GetWindowTextLength(window) + 1);
            GetWindowText(window, text, text.Capacity);
            return text.ToString();
        }
    }
}
