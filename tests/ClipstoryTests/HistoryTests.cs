/*
 * Tests that drive the main window's history list through its buttons and context menu.
 * TestUi.AddText puts text clips into the history, which shows the newest at row 0 above
 * TestUi.TextAtStart, the clip the window starts with. The tests cover the viewers shown for a
 * selected row, marking found rows, setting a description and key, joining clips, removing and
 * clearing, saving the history and loading it into a fresh window, and saving a single clip as
 * text, clip file or wave file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    /// <summary>
    /// The history list's jobs, through the main window's own buttons and context menu.
    /// </summary>
    public class HistoryTests
    {
        /// <summary>
        /// A dialog step for the string entry dialog: type the text and click save; used as the
        /// answer for menu items that open it.
        /// </summary>
        private static Action<Form> EnterString(string text)
        {
            return dialog =>
            {
                TestUi.Find<TextBox>(dialog, "txtString").Text = text;
                TestUi.Click(TestUi.Find<ucPanel>(dialog, "ucSave"));
            };
        }

        [Fact]
        public void SelectingARowShowsItsClipInTheViewerWithItsSizeDescriptionAndKey()
        {
            TestUi.WithMainWindow(main =>
            {
                AppClipboardElement element = TestUi.AddText(main, "a clip to view");
                element.UserDescription = "its description";
                element.UserKey = "its key";
                TestUi.AddText(main, "another clip");
                // "another clip" was added later and sits at row 0, so row 1 is the clip that got
                // the description and key.
                TestUi.SelectHistoryRows(main, 1);

                frmTextViewer viewer = TestUi.Find<frmTextViewer>(main, "frmTextViewer");
                Assert.True(viewer.Visible);
                Assert.Equal("a clip to view", TestUi.Find<RichTextBox>(viewer, "richTextBox").Text);
                // "a clip to view" is 14 characters: 1 + 4 + 2 + 4 letters and 3 spaces.
                Assert.Equal("14 characters", TestUi.Find<Label>(main, "txtTextInfoSize").Text);
                Assert.Equal("its description", TestUi.Find<RichTextBox>(main, "txtInfoCommonDescription").Text);
                Assert.Equal("its key", TestUi.Find<RichTextBox>(main, "txtInfoCommonKey").Text);

                // A panorama larger than the box both ways is fitted by its width.
                AppClipboardElement panorama;
                // A 4000 by 700 image is more than five times wider than high, so it overflows the
                // box by width first.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(4000, 700);
                AppClipboardOperations.BuildBitmapObject(bitmap, out panorama, new string[0]);
                // The bitmap is written to the image folder under the element's CLASS_GUID before
                // the element goes into the history.
                bitmap.Save(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, panorama.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE));
                // Added clips go to the top, so row 0 is now the panorama.
                main.GetClipboardElement(panorama);
                TestUi.SelectHistoryRows(main, 0);
                PictureBox box = TestUi.Find<PictureBox>(TestUi.Find<frmImageViewer>(main, "frmImageViewer"), "pictureBox");
                // Fitted by width means the shown width fills at least half the box and at most
                // all of it, while the height stays within the box.
                Assert.InRange(box.BackgroundImage.Width, box.Width / 2, box.Width);
                Assert.InRange(box.BackgroundImage.Height, 1, box.Height);
            });
        }

        [Fact]
        public void FindMarksTheMatchingRowsAndClearUnmarksThem()
        {
            TestUi.WithMainWindow(main =>
            {
                TestUi.AddText(main, "apples and pears");
                AppClipboardElement described = TestUi.AddText(main, "plums");
                described.UserDescription = "fruit with pears";
                described.UserKey = "key";
                TestUi.AddText(main, "cherries");

                TestUi.Find<TextBox>(main, "txtSearchHistory").Text = "pears";
                TestUi.Find<Button>(main, "btnSearchHistory").PerformClick();
                // Rows are cherries, plums, apples and pears, and the starting clip; plums matches
                // through its description, so the marks are false, true, true, false.
                Assert.Equal(new[] { false, true, true, false }, main.LstViewHistory.Items.Cast<ListViewItem>().Select(i => i.ForeColor == AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR));

                TestUi.Find<Button>(main, "btnClearSearchHistory").PerformClick();
                Assert.DoesNotContain(main.LstViewHistory.Items.Cast<ListViewItem>(), i => i.ForeColor == AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR);
            });
        }

        [Fact]
        public void DescriptionAndKeyAreSetFromTheContextMenuAndSelectedTextsAreJoinedIntoANewClip()
        {
            TestUi.WithMainWindow(main =>
            {
                AppClipboardElement first = TestUi.AddText(main, "first text");
                TestUi.AddText(main, "second text");
                TestUi.SelectHistoryRows(main, 1);

                TestUi.Answering(() => TestUi.ClickContextMenu(main.LstViewHistory, "descriptionToolStripMenuItem"), EnterString("my description"));
                TestUi.Answering(() => TestUi.ClickContextMenu(main.LstViewHistory, "keyToolStripMenuItem"), EnterString("my key"));
                Assert.Equal("my description", first.UserDescription);
                Assert.Equal("my key", first.UserKey);
                Assert.Equal("my description", TestUi.Find<RichTextBox>(main, "txtInfoCommonDescription").Text);
                Assert.Equal("my key", TestUi.Find<RichTextBox>(main, "txtInfoCommonKey").Text);

                // Counted before the join, which adds exactly one clip.
                int count = main.ClipboardRawHistoryElements.Count;
                TestUi.SelectHistoryRows(main, 0, 1);
                // Row 0 holds "second text" and row 1 "first text"; the joined clip takes them in
                // row order with AppDefs.NEWLINE between them and appears at row 0.
                TestUi.ClickContextMenu(main.LstViewHistory, "joinSelectedTextClipsToolStripMenuItem");
                Assert.Equal(count + 1, main.ClipboardRawHistoryElements.Count);
                Assert.Equal("second text" + AppDefs.NEWLINE + "first text", ((AppClipboardElement)main.LstViewHistory.Items[0].Tag).ClipboardText);
            });
        }

        [Fact]
        public void RemoveFromHistoryTakesOutTheSelectedRowAndClearHistoryEmptiesTheListOnlyWhenConfirmed()
        {
            TestUi.WithMainWindow(main =>
            {
                TestUi.AddText(main, "one");
                TestUi.AddText(main, "two");
                TestUi.AddText(main, "three");
                TestUi.SelectHistoryRows(main, 1);
                TestUi.ClickContextMenu(main.LstViewHistory, "removeFromHistoryToolStripMenuItem");
                // Row 1 was "two"; both the list and the stored history lose it and keep the rest
                // in order.
                Assert.Equal(new[] { "three", "one", TestUi.TextAtStart }, TestUi.HistoryTexts(main));
                Assert.Equal(new[] { "three", "one", TestUi.TextAtStart }, main.ClipboardRawHistoryElements.Select(e => e.ClipboardText));
                // After the removal the top row is selected.
                Assert.True(main.LstViewHistory.Items[0].Selected);

                Button clear = TestUi.Find<Button>(main, "btnClearHistoryElements");
                // Answering No leaves all three rows.
                TestUi.Answering(clear.PerformClick, TestUi.Press("No"));
                Assert.Equal(3, main.LstViewHistory.Items.Count);
                TestUi.Answering(clear.PerformClick, TestUi.Press("Yes"));
                Assert.Empty(main.LstViewHistory.Items);
                Assert.Empty(main.ClipboardRawHistoryElements);
            });
        }

        [Fact]
        public void ASavedCopyOfTheHistoryIsLoadedIntoAFreshWindow()
        {
            string file = TestUi.TempFile(".cdt");
            TestUi.WithMainWindow(main =>
            {
                TestUi.AddText(main, "older clip");
                TestUi.AddText(main, "newer clip");
                TestUi.Answering(TestUi.Find<Button>(main, "btnSaveHistoryACopy").PerformClick, TestUi.ChooseFile(file));
            });
            TestUi.WithMainWindow(main =>
            {
                TestUi.Answering(TestUi.Find<Button>(main, "btnLoad").PerformClick, TestUi.ChooseFile(file));
                // The fresh window ends with the two saved clips in their saved order above a
                // single TextAtStart, with the top row selected.
                Assert.Equal(new[] { "newer clip", "older clip", TestUi.TextAtStart }, TestUi.HistoryTexts(main));
                Assert.True(main.LstViewHistory.Items[0].Selected);
            });
        }

        [Fact]
        public void SaveClipAsTextAndAsClipstoryFileWriteTheSelectedClip()
        {
            string textFile = TestUi.TempFile(".txt");
            string clipFile = TestUi.TempFile(".cls");
            TestUi.WithMainWindow(main =>
            {
                TestUi.AddText(main, "the clip to save");
                TestUi.AddText(main, "another clip");
                TestUi.SelectHistoryRows(main, 1);
                TestUi.Answering(() => TestUi.ClickContextMenu(main.LstViewHistory, "saveClipAsTextToolStripMenuItem"), TestUi.ChooseFile(textFile));
                TestUi.Answering(() => TestUi.ClickContextMenu(main.LstViewHistory, "saveClipAsClipstoryFileToolStripMenuItem"), TestUi.ChooseFile(clipFile));

                // The text file holds the clip text exactly, with nothing added.
                Assert.Equal("the clip to save", File.ReadAllText(textFile));
                // The clip file is read back through the window's own loader as one element.
                Assert.Equal("the clip to save", main.LoadClipboardClipElements(true, clipFile).Single().ClipboardText);

                // A sound kept only in memory is saved whole each time.
                byte[] sound = Enumerable.Range(1, 100).Select(i => (byte)i).ToArray();
                AppClipboardElement audio;
                AppClipboardOperations.BuildAudioStream(new MemoryStream(sound), out audio, new string[0]);
                main.GetClipboardElement(audio);
                TestUi.SelectHistoryRows(main, 0);
                // Saving twice checks that the second save also writes all 100 bytes.
                foreach (string waveFile in new[] { TestUi.TempFile(".wav"), TestUi.TempFile(".wav") })
                {
                    TestUi.Answering(() => TestUi.ClickContextMenu(main.LstViewHistory, "saveClipAsWaveFileToolStripMenuItem"), TestUi.ChooseFile(waveFile));
                    // The wave file holds exactly the bytes the sound was built from.
                    Assert.Equal(sound, File.ReadAllBytes(waveFile));
                }
            });
        }
    }
}
