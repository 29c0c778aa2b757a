/*
 * Exercises two library pieces on the live desktop: the startup shortcut helpers, which create a
 * shortcut in the startup folder and report whether it exists, and the ucPanel button, which gets
 * a real mouse click sent through xdotool. The shortcut test creates the file, checks it, deletes
 * it, and then checks the reported status again.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class LibraryControlTests
    {
        [Fact]
        public void StartUpShortcutIsCreatedReportedAndRemoved()
        {
            // The shortcut names are shared static fields, and NewMainWindow sets them to other
            // names, so this test never creates or deletes a file under those names.
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME = "ClipstoryTest.lnk";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT = "ClipstoryTest.bat";
            AppPrimaryCurrentContext context = AppPrimaryCurrentContext.GetInstance();
            context.InitializeCurrentContext();
            string link = Path.Combine(context.StartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
            try
            {
                Assert.True(new AppShortcutOperations().CreateShortcut(context.StartUpFolder,
                    AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME, AppPrimaryDefs.APPLICATION_STARTUP_MODE.APPLICATION_STARTUP_SHORTCUT_PATH));
                context.GetStatusOfRunningOnStartUp();
                Assert.True(context.StartUpShortcutExists);
                byte[] bytes = File.ReadAllBytes(link);
                // Reads the Int32 at offset 0 and a Guid built from bytes 4 to 19, so the file
                // must begin with this fixed binary start and not merely exist.
                Assert.Equal(0x4C, BitConverter.ToInt32(bytes, 0));
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(bytes.Skip(4).Take(16).ToArray()));
            }
            finally
            {
                File.Delete(link);
            }
            // Status is read again after the finally block has deleted the file, so
            // StartUpShortcutExists must follow the folder and not stay at true.
            context.GetStatusOfRunningOnStartUp();
            Assert.False(context.StartUpShortcutExists);
        }

        [Fact]
        public void ClickedUpReachesTheHandlerWiredAsTheDesignerDoes()
        {
            int clicks = 0;
            using (Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), Size = new Size(200, 150) })
            {
                ucPanel panel = new ucPanel { Dock = DockStyle.Fill, ButtonCaption = "Quit", SizeX = 60, SizeY = 53 };
                panel.SetUpPanel(30, 31, 32, "");
                panel.ClickedUp += new ucPanel.FunctionToHandle((s, e, x) => clicks++);
                form.Controls.Add(panel);
                form.Show();
                Application.DoEvents();
                Point centre = panel.PointToScreen(new Point(panel.Width / 2, panel.Height / 2));
                // xdotool moves the X pointer to the panel's centre and clicks, so the press
                // reaches the control as window messages; WaitForExit only means the command was
                // sent.
                Process.Start("xdotool", "mousemove " + centre.X + " " + centre.Y + " click 1").WaitForExit();
                // The click is handled only while messages are pumped, so the loop pumps for up to
                // five seconds and stops at the first click.
                DateTime until = DateTime.Now.AddSeconds(5);
                while (clicks == 0 && DateTime.Now < until)
                    Application.DoEvents();
            }
            // Exactly one: a single press and release must raise ClickedUp once.
            Assert.Equal(1, clicks);
        }
    }
}
