/*
 * Drives the main window and its dialogs through the TestUi helpers, then checks the shared
 * program context, files and registry afterwards. The settings test saves key and sound settings
 * and expects a key used twice to be refused with a message box. It then confirms that a fresh
 * start reads the saved values back. The other tests cover minimising to the tray, entering a
 * licence key, and switching tooltips off and on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;
using Microsoft.Win32;
using Xunit;

namespace ClipstoryTests
{
    /// <summary>
    /// The main window's own commands: settings, tray, licence and tooltips.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Reads a non-public instance field by reflection so tests can reach components the forms
        /// keep privately, such as the tray icon and tooltip. The type passed must be the one that
        /// declares the field, which is why the tooltip lookup names AppGeneralForm rather than
        /// frmMain.
        /// </summary>
        private static T Member<T>(Type type, object owner, string name)
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ChangedKeyAndSoundSettingsAreReadBackByANewStartAndAKeyUsedTwiceIsRefused()
        {
            // Maps each settings file's full path to its text, or to null when the file does not
            // exist yet, so the finally block can restore or delete it.
            Dictionary<string, string> files = new Dictionary<string, string>();
            foreach (string name in new[] { AppDefs.FILES_KEY_SETTINGS_FILE, AppDefs.AUDIO_SETTINGS_FILE, AppDefs.NORMAL_SETTINGS_FILE, AppDefs.APPLICATION_SETTINGS_FILE, AppDefs.CONTEXT_SETTINGS_FILE })
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
                files[path] = File.Exists(path) ? File.ReadAllText(path) : null;
            }
            try
            {
                // The sound setting is flipped from its current value, so saving it makes a
                // visible change whichever way it starts.
                bool sounds = !AppCurrentContext.GetInstance().Enable_Audio;
                Keys keyAfterRefusal = Keys.None;
                bool refused = false;
                TestUi.WithMainWindow(main =>
                {
                    frmApplicationSettings settings = new frmApplicationSettings(main);
                    Assert.True(settings.InitializeForm());
                    TestUi.ShowDialog(settings,
                        () => TestUi.Find<TextBox>(settings, "txtClipboardStateInfoKey").Text = "C",
                        () => TestUi.Click(TestUi.Find<ucPanel>(settings, "ucSave")),
                        () => refused = TestUi.AnswerMessageBox("OK"),
                        () => keyAfterRefusal = AppCurrentContext.GetInstance().CSSINF_KEY_I,
                        () =>
                        {
                            TestUi.Find<TextBox>(settings, "txtClipboardStateInfoKey").Text = "K";
                            TestUi.Find<CheckBox>(settings, "chkEnableSounds").Checked = sounds;
                        },
                        () => TestUi.Click(TestUi.Find<ucPanel>(settings, "ucSave")),
                        settings.Close);
                });
                Assert.True(refused);
                Assert.Equal(Keys.I, keyAfterRefusal);

                // The context is set back to the old values before the new start, so the
                // assertions below can only pass if the started program reads the saved files.
                AppCurrentContext.GetInstance().CSSINF_KEY_I = Keys.I;
                AppCurrentContext.GetInstance().Enable_Audio = !sounds;
                Thread program;
                frmMain started = TestUi.StartProgram(out program);
                TestUi.QuitProgram(started, program);
                Assert.Equal(Keys.K, AppCurrentContext.GetInstance().CSSINF_KEY_I);
                Assert.Equal(sounds, AppCurrentContext.GetInstance().Enable_Audio);
            }
            finally
            {
                // Files that existed get their saved text back, and files the test created are
                // deleted. The key is reset too, because the context is shared with the other
                // tests.
                foreach (KeyValuePair<string, string> file in files)
                {
                    if (file.Value == null)
                        File.Delete(file.Key);
                    else
                        File.WriteAllText(file.Key, file.Value);
                }
                AppCurrentContext.GetInstance().CSSINF_KEY_I = Keys.I;
            }
        }

        [Fact]
        public void MinimisingHidesTheWindowBehindTheTrayIconAndShowRestoresIt()
        {
            // Minimising is the window manager's work: one runs for this test.
            ProcessStartInfo start = new ProcessStartInfo("fluxbox");
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            using (Process windowManager = Process.Start(start))
            {
                try
                {
                    TestUi.WithMainWindow(main =>
                    {
                        NotifyIcon trayIcon = Member<NotifyIcon>(typeof(frmMain), main, "notifyIcon1");
                        // While the window is still visible, each poll sets Minimized again, so a
                        // request made before the window manager takes over is repeated until the
                        // window hides.
                        Assert.True(TestUi.WaitFor(() =>
                        {
                            if (main.Visible)
                                main.WindowState = FormWindowState.Minimized;
                            return !main.Visible;
                        }));
                        Assert.True(trayIcon.Visible);

                        // The tray menu's Show item must bring the window back in Normal state and
                        // hide the tray icon again.
                        trayIcon.ContextMenuStrip.Items["mnuShow"].PerformClick();
                        Assert.True(TestUi.WaitFor(() => main.Visible && main.WindowState == FormWindowState.Normal));
                        Assert.False(trayIcon.Visible);
                    });
                }
                finally
                {
                    // Killed in finally so the window manager does not outlive a failing test.
                    windowManager.Kill();
                }
            }
        }

        [Fact]
        public void TheLicenceWindowRefusesAnyKeyAndTheProgramStaysInTrialMode()
        {
            TestUi.WithMainWindow(main =>
            {
                string licenceFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, AppPrimaryDefs.LICENSE_FILE);
                string title = main.Text;
                // The licence window's steps are queued with BeginInvoke, so they run on that
                // window's thread once it is processing messages. The key entered is an arbitrary
                // one the program must reject.
                TestUi.Answering(() => TestUi.Click(TestUi.Find<ucPanel>(main, "ucLicenseKeys")),
                    licence => licence.BeginInvoke(new MethodInvoker(() =>
                    {
                        TestUi.Find<TextBox>(licence, "txtLicense").Text = "ABCDE-12345-FGHIJ-67890";
                        TestUi.Find<Button>(licence, "btnEnterLicense").PerformClick();
                        licence.Close();
                    })),
                    TestUi.Press("OK"));

                // Trial mode is checked four ways: an unchanged title, an empty active key, no
                // licence file, and no default value under the start entry key. A missing registry
                // key counts as no value.
                Assert.Equal(title, main.Text);
                Assert.Equal(string.Empty, AppCurrentContext.GetInstance().ActiveLicenseKey);
                Assert.False(File.Exists(licenceFile));
                using (RegistryKey entry = Registry.CurrentUser.OpenSubKey("Software\\Raldenor\\ClipboardHistory\\StartEntry"))
                    Assert.Null(entry == null ? null : entry.GetValue(string.Empty));
            });
        }

        [Fact]
        public void TheToolTipsPanelTurnsTheToolTipsOffAndOnAgain()
        {
            TestUi.WithMainWindow(main =>
            {
                ToolTip toolTips = Member<ToolTip>(typeof(AppGeneralForm), main, "toolTip1");
                ucPanel panel = TestUi.Find<ucPanel>(main, "ucToolTip");
                TestUi.Click(panel);
                Assert.True(TestUi.WaitFor(() => !toolTips.Active));
                // The panel's tooltip names the action its next click will take.
                Assert.Equal("Enable ToolTips", panel.ToolTip);
                // A short wait whose condition never holds only pauses between the two clicks, so
                // its result is ignored.
                TestUi.WaitFor(() => false, 1);
                TestUi.Click(panel);
                Assert.True(TestUi.WaitFor(() => toolTips.Active));
                Assert.Equal("Disable ToolTips", panel.ToolTip);
            });
        }
    }
}
