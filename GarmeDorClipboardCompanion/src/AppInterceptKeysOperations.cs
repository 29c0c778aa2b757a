using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Global hot keys: a low-level keyboard hook that keeps which keys are held down and, at each
    /// key press, hands the main window the list of them (Keys.Control, Keys.Shift and Keys.Alt
    /// stand for either key of their kind), on the main window's thread. Keys are passed on to the
    /// other programs untouched.
    /// </summary>
    public class AppInterceptKeysOperations
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSKEYUP = 0x0105;

        private delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);
        private delegate void PressedKeyHandler(object sender, KeyEventArgs e, object keyPressOutside);

        [DllImport("user32.dll", EntryPoint = "SetWindowsHookExW", SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId);
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);
        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("kernel32.dll", EntryPoint = "GetModuleHandleW", CharSet = CharSet.Unicode)]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        // Kept in a static field so the collector does not take the callback while it is hooked.
        private static readonly LowLevelKeyboardProc _hookProcedure = HookCallback;
        private static IntPtr _hookId = IntPtr.Zero;
        private static readonly List<Keys> _keysDown = new List<Keys>();
        private static frmMain _mainForm;

        public static frmMain MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }

        public static bool IsActive
        {
            get { return _hookId != IntPtr.Zero; }
        }

        /// <summary>
        /// Installs the hook once; throws when it cannot be installed.
        /// </summary>
        public static void setUpKeyInterception()
        {
            if (_hookId != IntPtr.Zero)
                return;
            lock (_keysDown)
                _keysDown.Clear();
            using (ProcessModule module = Process.GetCurrentProcess().MainModule)
            {
                _hookId = SetWindowsHookEx(WH_KEYBOARD_LL, _hookProcedure, GetModuleHandle(module.ModuleName), 0);
            }
            if (_hookId == IntPtr.Zero)
                throw new InvalidOperationException("The keyboard hook could not be installed (error " + Marshal.GetLastWin32Error() + ").");
        }

        /// <summary>
        /// Removes the hook; without one it does nothing.
        /// </summary>
        public static void unSetUpInterception()
        {
            if (_hookId == IntPtr.Zero)
                return;
            IntPtr hookId = _hookId;
            _hookId = IntPtr.Zero;
            UnhookWindowsHookEx(hookId);
        }

        private static IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            try
            {
                if (nCode >= 0)
                {
                    int message = wParam.ToInt32();
                    Keys key = AsHeldKey((Keys)Marshal.ReadInt32(lParam));
                    bool isModifier = key == Keys.Control || key == Keys.Shift || key == Keys.Alt;
                    List<Keys> keysHeld = null;
                    lock (_keysDown)
                    {
                        if (message == WM_KEYDOWN || message == WM_SYSKEYDOWN)
                        {
                            if (!_keysDown.Contains(key))
                                _keysDown.Add(key);
                            if (!isModifier)
                                keysHeld = new List<Keys>(_keysDown);
                        }
                        else if (message == WM_KEYUP || message == WM_SYSKEYUP)
                        {
                            _keysDown.Remove(key);
                        }
                    }
                    frmMain mainForm = _mainForm;
                    if (keysHeld != null && mainForm != null && mainForm.IsHandleCreated && !mainForm.IsDisposed)
                    {
                        AppGenericObject keyPressOutside = new AppGenericObject();
                        keyPressOutside.Object1 = keysHeld;
                        mainForm.BeginInvoke(new PressedKeyHandler(mainForm.PressedKey), new object[] { null, null, keyPressOutside });
                    }
                }
            }
            catch (Exception)
            {
                // a key that cannot be handed on is let through all the same
            }
            return CallNextHookEx(_hookId, nCode, wParam, lParam);
        }

        /// <summary>
        /// Either key of a modifier stands for the modifier itself.
        /// </summary>
        private static Keys AsHeldKey(Keys key)
        {
            switch (key)
            {
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.ControlKey:
                    return Keys.Control;
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.ShiftKey:
                    return Keys.Shift;
                case Keys.LMenu:
                case Keys.RMenu:
                case Keys.Menu:
                    return Keys.Alt;
                default:
                    return key;
            }
        }
    }
}
