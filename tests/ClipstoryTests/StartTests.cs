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
            File.Delete(history);
            Thread program = new Thread(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();

            frmMain main = null;
            Assert.True(TestUi.WaitFor(() => (main = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.Visible)) != null, 30));
            string title = (string)main.Invoke(new Func<string>(() => main.Text));
            Assert.Equal("Clipstory - 1.5 - TRIAL MODE - PLEASE PROVIDE A VALID LICENSE KEY", title);
            foreach (string file in new[] { "settings.file", "application.file", "context.file", "audioSettings.file", "mainSettings.file", "nextNumbers.file" })
                Assert.True(File.Exists(Path.Combine(folder, file)), file);
            Assert.Equal("READ_HTML=true", File.ReadAllText(Path.Combine(folder, "settings.file")));

            main.Invoke(new MethodInvoker(main.Close));
            Assert.True(program.Join(30000));
            Assert.True(File.Exists(history));
        }
    }
}
