using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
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
        /// Copies the text, and the HTML when given, from another program, as a user's copy does.
        /// </summary>
        public static void SetClipboard(string text, string html = null)
        {
            string owner = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clipowner");
            ProcessStartInfo start = new ProcessStartInfo(owner);
            start.UseShellExecute = false;
            start.Arguments = "\"" + text + "\"" + (html == null ? "" : " \"" + html + "\"");
            Process.Start(start).WaitForExit();
            // this program's own windows hear that they no longer own the clipboard
            Thread.Sleep(200);
            Application.DoEvents();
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
            AppPrimaryDefs.LICENSE_FILE = "strong.msi";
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
        /// Starts the program as its entry point does, on its own STA thread, and returns its
        /// main window once it is shown.
        /// </summary>
        public static frmMain StartProgram(out Thread program)
        {
            program = new Thread(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            frmMain main = null;
            Assert.True(WaitFor(() => (main = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.Visible)) != null, 30));
            return main;
        }

        public static void QuitProgram(frmMain main, Thread program)
        {
            main.Invoke(new MethodInvoker(main.Close));
            Assert.True(program.Join(30000));
        }

        public const string TextAtStart = "clipboard at start";

        /// <summary>
        /// Runs the test on a new main window and closes the window afterwards. The window has
        /// recorded what the clipboard held at its start, TextAtStart, as its oldest row.
        /// </summary>
        public static void WithMainWindow(Action<frmMain> test)
        {
            SetClipboard(TextAtStart);
            using (frmMain main = NewMainWindow())
            {
                try
                {
                    Assert.True(WaitFor(() => HistoryTexts(main).Contains(TextAtStart)));
                    test(main);
                }
                finally
                {
                    main.Close();
                }
            }
        }

        /// <summary>
        /// A text clip entered into the history as the clipboard reader enters it.
        /// </summary>
        public static AppClipboardElement AddText(frmMain main, string text)
        {
            AppClipboardElement element;
            AppClipboardOperations.BuildTextObject(text, out element, new string[0]);
            main.GetClipboardElement(element);
            return element;
        }

        /// <summary>
        /// A new file name in the temporary folder.
        /// </summary>
        public static string TempFile(string extension)
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "clipstory-" + Guid.NewGuid().ToString("N") + extension);
        }

        public static string[] HistoryTexts(frmMain main)
        {
            return main.LstViewHistory.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
        }

        /// <summary>
        /// Selects only the history rows of these indexes, as clicks in the list do.
        /// </summary>
        public static void SelectHistoryRows(frmMain main, params int[] rows)
        {
            main.LstViewHistory.SelectedItems.Clear();
            foreach (int row in rows)
                main.LstViewHistory.Items[row].Selected = true;
        }

        /// <summary>
        /// Opens the list's context menu with a right click on the first selected row, keeps the
        /// selection, and clicks the menu item of that name.
        /// </summary>
        public static void ClickContextMenu(ListView list, string itemName)
        {
            int[] selected = list.SelectedIndices.Cast<int>().ToArray();
            Rectangle row = list.Items[selected[0]].Bounds;
            ClickContextMenu(list, new Point(row.X + row.Width / 2, row.Y + row.Height / 2), itemName, () =>
            {
                list.SelectedItems.Clear();
                foreach (int index in selected)
                    list.Items[index].Selected = true;
            });
        }

        /// <summary>
        /// Opens the control's context menu with a right click at that point of the control, runs
        /// whileOpen if given, and clicks the menu item of that name.
        /// </summary>
        public static void ClickContextMenu(Control control, Point at, string itemName, Action whileOpen = null)
        {
            Point point = control.PointToScreen(at);
            Process.Start("xdotool", "mousemove " + point.X + " " + point.Y + " click 3").WaitForExit();
            Assert.True(WaitFor(() => control.ContextMenuStrip.Visible));
            if (whileOpen != null)
                whileOpen();
            MenuItem(control.ContextMenuStrip.Items, itemName).PerformClick();
            control.ContextMenuStrip.Close();
        }

        private static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                ToolStripItem found = item.Name == name ? item : menuItem == null ? null : MenuItem(menuItem.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Reads the X clipboard from another program (xclip) while this thread keeps serving it.
        /// </summary>
        public static string ReadClipboard()
        {
            ProcessStartInfo start = new ProcessStartInfo("xclip", "-o -selection clipboard");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process xclip = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> output = xclip.StandardOutput.ReadToEndAsync();
                WaitFor(() => xclip.HasExited);
                return output.Result;
            }
        }

        /// <summary>
        /// Runs the action and answers each modal dialog it shows, in turn, with the next answer.
        /// </summary>
        public static void Answering(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            List<Form> answered = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 300;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog != null && next < answers.Length)
                {
                    answered.Add(dialog);
                    answers[next++](dialog);
                }
            };
            timer.Start();
            try
            {
                action();
                Assert.True(WaitFor(() => next == answers.Length && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible), 20),
                    next + " of " + answers.Length + " dialogs answered");
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// The answer that clicks the dialog's button of one of these texts.
        /// </summary>
        public static Action<Form> Press(params string[] buttonTexts)
        {
            return dialog =>
            {
                Button button = AllControls(dialog).OfType<Button>().First(b => buttonTexts.Contains(b.Text.Replace("&", "").Trim()));
                dialog.BeginInvoke(new MethodInvoker(button.PerformClick));
            };
        }

        /// <summary>
        /// The answer that types the path into a file dialog and clicks Save or Open.
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press("Save", "Open")(dialog);
            };
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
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
