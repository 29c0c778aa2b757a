using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ClipstoryTests
{
    /// <summary>
    /// Answers a modal window opened on another thread, as a user would: it waits for the window
    /// and clicks the button whose text is given.
    /// </summary>
    internal static class TestUi
    {
        public static void ClickButtonOfOpenDialog(string buttonText)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < until)
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.IsHandleCreated || !form.Visible)
                        continue;
                    Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
                    if (button != null)
                    {
                        form.Invoke(new MethodInvoker(button.PerformClick));
                        return;
                    }
                }
                Thread.Sleep(50);
            }
            Assert.Fail("no open dialog with a '" + buttonText + "' button");
        }
    }
}
