/*
 * Tests of the clipboard state strip, each run against a live main window. PutOnTheClipboard adds
 * a unique text clip to the history, selects it and puts it on the clipboard through the history's
 * context menu; StateTexts reads the strip's tiles back as their texts. The tests then check
 * clearing, the notification window, adding a tile back to the history while the clipboard moves
 * on, and saving and loading the state through a file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.UserControls;
using Xunit;

namespace ClipstoryTests
{
    /// <summary>
    /// The clipboard state strip's jobs: what is on the clipboard, shown as tiles.
    /// </summary>
    public class ClipboardStateTests
    {
        private static string[] StateTexts(frmMain main)
        {
            // Only ucClipboardElement tiles count, in the panel's control order; any other child
            // control is skipped.
            return TestUi.Find<Panel>(main, "pnlClipboardState").Controls.OfType<ucClipboardElement>().Select(tile => tile.ClipboardElement.ClipboardText).ToArray();
        }

        private static string PutOnTheClipboard(frmMain main)
        {
            // The Guid makes each text differ from anything the clipboard or the history held
            // before, so it is never skipped as a repeat.
            string text = "state text " + Guid.NewGuid();
            TestUi.AddText(main, text);
            // The history shows the newest clip first, so row 0 is the clip just added.
            TestUi.SelectHistoryRows(main, 0);
            TestUi.ClickContextMenu(main.LstViewHistory, "addToClipboardStateToolStripMenuItem");
            return text;
        }

        [Fact]
        public void AddToClipboardStatePutsTheClipOnTheClipboardAndClearClipboardEmptiesBoth()
        {
            TestUi.WithMainWindow(main =>
            {
                string text = PutOnTheClipboard(main);
                Assert.Equal(text, TestUi.ReadClipboard());
                Assert.Equal(new[] { text }, StateTexts(main));

                // The confirmation is answered Yes, and both the strip and the system clipboard
                // end empty.
                TestUi.Answering(TestUi.Find<Button>(main, "btnClearClipboard").PerformClick, TestUi.Press("Yes"));
                Assert.Empty(StateTexts(main));
                Assert.Equal(string.Empty, TestUi.ReadClipboard());
            });
        }

        [Fact]
        public void TheNotificationShowsTheClipboardStateAndReleasesTheTilesItShowedBefore()
        {
            TestUi.WithMainWindow(main =>
            {
                string text = PutOnTheClipboard(main);
                // The notification form is only reachable through the window's private field.
                Form notification = (Form)typeof(frmMain).GetField("_frmShowNotification", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                Panel middle = TestUi.Find<Panel>(notification, "pnlMiddle");
                main.WarnTheUserClipboardHistorySelectionHasChanged(null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE);
                ucClipboardElement[] shown = middle.Controls.OfType<ucClipboardElement>().ToArray();
                Assert.Equal(new[] { text }, shown.Select(tile => tile.ClipboardElement.ClipboardText));

                // Showing the state a second time must dispose the tile of the first showing, and
                // pnlMiddle holds a single control afterwards, so the old tile is removed, not
                // hidden.
                main.WarnTheUserClipboardHistorySelectionHasChanged(null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE);
                Assert.True(shown.Single().IsDisposed);
                Assert.Single(middle.Controls);
            });
        }

        [Fact]
        public void AClipAddedFromTheStateToTheHistoryKeepsItsTextWhenTheClipboardChanges()
        {
            TestUi.WithMainWindow(main =>
            {
                string text = PutOnTheClipboard(main);
                Panel state = TestUi.Find<Panel>(main, "pnlClipboardState");
                // The state strip lies below the test screen's edge until the window moves up.
                main.Top -= state.PointToScreen(Point.Empty).Y + state.Height - Screen.PrimaryScreen.Bounds.Height;
                // Its condition never holds, so it only lets the moved window settle for the given
                // wait.
                TestUi.WaitFor(() => false, 1);
                ucClipboardElement tile = state.Controls.OfType<ucClipboardElement>().Single();
                // Right-clicks the middle of the tile to open its context menu.
                TestUi.ClickContextMenu(tile, new Point(tile.Width / 2, tile.Height / 2), "addToClipboardHistoryToolStripMenuItem");
                AppClipboardElement added = (AppClipboardElement)main.LstViewHistory.Items[0].Tag;
                Assert.Equal(text, added.ClipboardText);

                TestUi.SetClipboard("the next clip");
                // Polls until the strip shows only the new clipboard text.
                Assert.True(TestUi.WaitFor(() => StateTexts(main).SequenceEqual(new[] { "the next clip" })));
                // The history clip keeps its own text after the strip's tile is replaced.
                Assert.Equal(text, added.ClipboardText);
            });
        }

        [Fact]
        public void ASavedCopyOfTheClipboardStateIsLoadedBackOntoTheClipboard()
        {
            string file = TestUi.TempFile(".cls");
            TestUi.WithMainWindow(main =>
            {
                string text = PutOnTheClipboard(main);
                TestUi.Answering(TestUi.Find<Button>(main, "btnSaveACopyClipboard").PerformClick, TestUi.ChooseFile(file));
                TestUi.Answering(TestUi.Find<Button>(main, "btnClearClipboard").PerformClick, TestUi.Press("Yes"));

                // The loaded file restores both the strip and the system clipboard.
                TestUi.Answering(TestUi.Find<Button>(main, "btnLoadFromFile").PerformClick, TestUi.ChooseFile(file));
                Assert.Equal(new[] { text }, StateTexts(main));
                Assert.Equal(text, TestUi.ReadClipboard());
            });
        }
    }
}
