/*
 * Starts the program through its entry point on its own STA thread and checks its trial title and
 * the settings files it writes beside the executable. It then quits the program and checks that
 * the history file was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartsInTrialModeWritesItsSettingsAndSavesItsHistoryAtExit()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string history = Path.Combine(folder, "ClipboardHistory.cdt");
            // Deleting the file first means a file found at the end was written by this run.
            File.Delete(history);
            Thread program;
            frmMain main = TestUi.StartProgram(out program);
            // The window belongs to the program's thread, so its title is read through Invoke.
            string title = (string)main.Invoke(new Func<string>(() => main.Text));
            Assert.Equal("Clipstory - 1.5 - TRIAL MODE - PLEASE PROVIDE A VALID LICENSE KEY", title);
            foreach (string file in new[] { "settings.file", "application.file", "context.file", "audioSettings.file", "mainSettings.file", "nextNumbers.file" })
                Assert.True(File.Exists(Path.Combine(folder, file)), file);
            Assert.Equal("READ_HTML=true", File.ReadAllText(Path.Combine(folder, "settings.file")));

            TestUi.QuitProgram(main, program);
            Assert.True(File.Exists(history));
        }
    }
}
