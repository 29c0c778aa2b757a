using System;
using System.Diagnostics;
using System.Drawing;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ClipstoryTests
{
    /// <summary>
    /// What the tests do as a user would: copy on the X display, click, answer dialogs.
    /// </summary>
    internal static class TestUi
    {
        /// <summary>
        /// Puts data on the X clipboard from another program (xclip), as a user's copy does.
        /// </summary>
        public static void SetClipboard(string target, string data)
        {
            ProcessStartInfo start = new ProcessStartInfo("xclip", "-selection clipboard -t " + target);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            using (Process xclip = Process.Start(start))
            {
                xclip.StandardInput.Write(data);
                xclip.StandardInput.Close();
                xclip.WaitForExit();
            }
        }

        public static void SetClipboardText(string text)
        {
            SetClipboard("UTF8_STRING", text);
        }

        /// <summary>
        /// The main window as Program.Main makes it after its licence check found no licence.
        /// </summary>
        public static frmMain NewMainWindow()
        {
            AppPrimaryDefs.APPLICATION_NAME = "Clipstory";
            AppPrimaryDefs.APPLICATION_VERSION = "1.5";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME = "Clipstory.lnk";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT = "Clipstory.bat";
            AppPrimaryCurrentContext.GetInstance().InitializeCurrentContext();
            AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
            System.IO.Directory.CreateDirectory(AppCurrentContext.GetInstance().Folder_Path_For_Images);
            System.IO.Directory.CreateDirectory(AppCurrentContext.GetInstance().Folder_Path_For_Audios);
            System.IO.Directory.CreateDirectory(AppCurrentContext.GetInstance().Folder_Path_For_Binaries);
            frmMain main = new frmMain();
            Assert.True(main.InitializeForm(), main.Error.ToString());
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Pumps the window messages until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// A left click of the mouse in the middle of the control, on the X display.
        /// </summary>
        public static void Click(Control control)
        {
            Point centre = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            Process.Start("xdotool", "mousemove " + centre.X + " " + centre.Y + " click 1").WaitForExit();
        }

        /// <summary>
        /// Runs the steps, one every half second, while the dialog is shown modally; the dialog is
        /// closed if it is still open after the last one.
        /// </summary>
        public static DialogResult ShowDialog(Form dialog, params Action[] steps)
        {
            int next = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 500;
            timer.Tick += (s, e) =>
            {
                if (next < steps.Length)
                    steps[next++]();
                else if (next++ > steps.Length + 10)
                    dialog.Close();
            };
            timer.Start();
            DialogResult result = dialog.ShowDialog();
            timer.Dispose();
            return result;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The button of that text on a shown dialog, or null.
        /// </summary>
        private static Button OpenDialogButton(string buttonText)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
                if (button != null && form.IsHandleCreated && form.Visible)
                    return button;
            }
            return null;
        }

        /// <summary>
        /// Clicks the button of a message box shown on this thread.
        /// </summary>
        public static bool AnswerMessageBox(string buttonText)
        {
            Button button = OpenDialogButton(buttonText);
            if (button == null)
                return false;
            button.PerformClick();
            return true;
        }

        /// <summary>
        /// Waits for a dialog shown on another thread and clicks its button there.
        /// </summary>
        public static void ClickButtonOfOpenDialog(string buttonText)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < until)
            {
                Button button = OpenDialogButton(buttonText);
                if (button != null)
                {
                    button.Invoke(new MethodInvoker(button.PerformClick));
                    return;
                }
                Thread.Sleep(50);
            }
            Assert.Fail("no open dialog with a '" + buttonText + "' button");
        }
    }
}
