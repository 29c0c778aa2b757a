/*
 * Drives a real main window on the X display through TestUi, as a user would. Clips enter the
 * window in one of two ways: from another process through SetClipboard, which the window hears as
 * a clipboard change, or directly through GetClipboardElement. Checks poll with WaitFor, which
 * pumps messages, because the window reacts only while messages are processed. Each test closes
 * the window in a finally block, and tests that add listener rows clear them first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class MainWindowTests
    {
        [Fact]
        public void TextCopiedByAnotherProgramEntersTheHistoryOnceAndIsCutInTrialMode()
        {
            using (frmMain main = TestUi.NewMainWindow())
            {
                try
                {
                    // The Guid keeps this text from matching a row left by an earlier copy.
                    string text = "copied " + Guid.NewGuid();
                    TestUi.SetClipboard(text);
                    Assert.True(TestUi.WaitFor(() => TestUi.HistoryTexts(main).Contains(text)));
                    TestUi.SetClipboard(text);
                    // The condition never holds, so this only pumps messages for two seconds,
                    // giving a second row time to appear if one were added.
                    TestUi.WaitFor(() => false, 2);
                    // Copying equal text again must not add a second row.
                    Assert.Equal(1, TestUi.HistoryTexts(main).Count(t => t == text));

                    // One hundred x characters plus a 36-character Guid make 136 characters.
                    // NewMainWindow cleared the licence key, and the history row must show exactly
                    // the first 77 characters.
                    string longText = new string('x', 100) + Guid.NewGuid();
                    TestUi.SetClipboard(longText);
                    Assert.True(TestUi.WaitFor(() => TestUi.HistoryTexts(main).Contains(longText.Substring(0, 77))));
                }
                finally
                {
                    main.Close();
                }
            }
        }

        [Fact]
        public void ControlShiftUpPressedAnywhereMovesTheHistorySelection()
        {
            using (frmMain main = TestUi.NewMainWindow())
            {
                try
                {
                    for (int i = 0; i < 3; i++)
                    {
                        AppClipboardElement element;
                        AppClipboardOperations.BuildTextObject("key test " + i, out element, new string[0]);
                        main.GetClipboardElement(element);
                    }
                    // Key interception is set up here and undone in finally, so it does not
                    // outlast the test.
                    AppInterceptKeysOperations.setUpKeyInterception();
                    // xdotool sends the key combination on the X display rather than to the
                    // window, so the interception must catch it wherever the focus is.
                    Process.Start("xdotool", "key ctrl+shift+Up").WaitForExit();
                    // Waits until the last history row is among the selected rows.
                    Assert.True(TestUi.WaitFor(() => main.LstViewHistory.SelectedIndices.Contains(main.LstViewHistory.Items.Count - 1)));
                }
                finally
                {
                    AppInterceptKeysOperations.unSetUpInterception();
                    main.Close();
                }
            }
        }

        [Fact]
        public void ImageAndFileDropListenersStoreTheirClips()
        {
            string folder = Path.Combine(Path.GetTempPath(), "clipstory-listeners-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string small = Path.Combine(folder, "small.txt");
            string large = Path.Combine(folder, "large.txt");
            File.WriteAllText(small, "small");
            File.WriteAllText(large, new string('l', 100));
            using (frmMain main = TestUi.NewMainWindow())
            {
                try
                {
                    AppClipboardListenerImage images = new AppClipboardListenerImage();
                    images.Name = "images";
                    images.FolderPath = folder;
                    images.FilePattern = "picture";
                    images.TransformImageTo = AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_PNG;
                    AppClipboardListenerFileDrops drops = new AppClipboardListenerFileDrops();
                    drops.Name = "drops";
                    drops.FolderPath = Path.Combine(folder, "drops");
                    drops.StoreInNormalOrPatternFolder = false;
                    drops.FolderPattern = "&YEAR";
                    drops.FileSizeLimit = 50;
                    AppListViewOperations listViewOps = new AppListViewOperations();
                    Assert.True(listViewOps.PopulateListViewWithListener(main.LstView, images));
                    Assert.True(listViewOps.PopulateListViewWithListener(main.LstView, drops));

                    AppClipboardElement element;
                    // The bitmap is 12 by 8, and the saved PNG must keep that size.
                    Bitmap bitmap = new Bitmap(12, 8);
                    AppClipboardOperations.BuildBitmapObject(bitmap, out element, new string[0]);
                    // Saves the bitmap in the images folder under the element's CLASS_GUID and the
                    // image extension, so that file exists before the listeners are fed the
                    // element.
                    bitmap.Save(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, element.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE), ImageFormat.Bmp);
                    main.ParseAllFiltersAndFeedThemThisElement(element);
                    // small.txt holds 5 bytes and large.txt holds 100, against the drops
                    // listener's limit of 50.
                    AppClipboardOperations.BuildFileDropsObject(new[] { small, large }, out element, new string[0]);
                    main.ParseAllFiltersAndFeedThemThisElement(element);

                    // The image listener writes its FilePattern name with the PNG transform's
                    // upper-case extension into its folder.
                    using (Image saved = Image.FromFile(Path.Combine(folder, "picture.PNG")))
                        Assert.Equal(new Size(12, 8), saved.Size);
                    // With pattern folders off and FolderPattern set to &YEAR, drops go into a
                    // folder named for the current year under drops.FolderPath.
                    string year = Path.Combine(drops.FolderPath, DateTime.Now.Year.ToString());
                    Assert.Equal("small", File.ReadAllText(Path.Combine(year, "small.txt")));
                    // The 100-byte file exceeds the limit of 50, so it is stored with length 0,
                    // while the small file keeps its content.
                    Assert.Equal(0, new FileInfo(Path.Combine(year, "large.txt")).Length);
                }
                finally
                {
                    // Listener rows are removed before the window closes.
                    main.LstView.Items.Clear();
                    main.Close();
                }
            }
        }

        [Fact]
        public void RemovingTheLastListenerSelectsTheRowAboveTheNextClipEntersTheHistoryAndTheSliderResizesTheList()
        {
            using (frmMain main = TestUi.NewMainWindow())
            {
                try
                {
                    // Tab index 1 is selected before the remove button is clicked.
                    TestUi.Find<TabControl>(main, "tabControlMain").SelectedIndex = 1;
                    // There are three more listener rows than history rows, so listener indexes
                    // run past the end of the history list.
                    int rows = main.LstViewHistory.Items.Count + 3;
                    for (int i = 0; i < rows; i++)
                        Assert.True(new AppListViewOperations().PopulateListViewWithListener(main.LstView, new AppClipboardListenerText { Name = "listener " + i }));
                    main.LstView.Items[rows - 1].Selected = true;
                    TestUi.Find<Button>(main, "btnRemoveListener").PerformClick();
                    // Removing the selected last row leaves rows - 1 rows and selects the new last
                    // row, rows - 2.
                    Assert.Equal(rows - 1, main.LstView.Items.Count);
                    Assert.True(main.LstView.Items[rows - 2].Selected);

                    bool errorShown = false;
                    // GetClipboardElement runs on this thread, so any message box it showed would
                    // pump this timer. Each tick clicks OK on a shown box and records that one
                    // appeared.
                    System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 500 };
                    answer.Tick += (s, e) => errorShown |= TestUi.AnswerMessageBox("OK");
                    answer.Start();
                    AppClipboardElement element;
                    AppClipboardOperations.BuildTextObject("after the removal", out element, new string[0]);
                    main.GetClipboardElement(element);
                    answer.Dispose();
                    Assert.False(errorShown);
                    // The newest clip is row 0.
                    Assert.Equal("after the removal", TestUi.HistoryTexts(main)[0]);

                    TrackBar slider = TestUi.Find<TrackBar>(main, "trackBarFilters");
                    slider.Value = 5;
                    // Setting Value does not raise Scroll, so OnScroll is called through
                    // reflection, as a drag of the slider would call it. At 5 the list font must
                    // be 9.25.
                    typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
                    Assert.Equal(9.25f, main.LstView.Font.Size);
                    Assert.True(main.LstView.Font.Height > 0);
                }
                finally
                {
                    main.LstView.Items.Clear();
                    main.Close();
                }
            }
        }

        [Fact]
        public void AutomaticTestPassesWhenTheMainWindowGotANoticeAndRegistersItAgainWhenNot()
        {
            using (frmMain main = TestUi.NewMainWindow())
            {
                try
                {
                    Assert.Equal("The application is still receiving clipboard events. Nothing needs to be done.", RunCheck(main, true));
                    Assert.Equal("The application was not receiving clipboard events: it has been registered again.", RunCheck(main, false));
                    // RunCheck(main, false) has registered the window again, and a new copy must
                    // move LastClipboardRead forward to prove it.
                    DateTime before = main.LastClipboardRead;
                    TestUi.SetClipboard("registered again " + Guid.NewGuid());
                    Assert.True(TestUi.WaitFor(() => main.LastClipboardRead > before));
                }
                finally
                {
                    main.Close();
                }
            }
        }

        private static string RunCheck(frmMain main, bool mainWindowInTheChain)
        {
            // Unregistering first makes the check find no notice, so it registers the window
            // again.
            if (!mainWindowInTheChain)
                main.UnregisterClipboardViewer();
            using (frmAutomaticTest test = new frmAutomaticTest(main))
            {
                Assert.True(test.InitializeForm());
                test.CreateControl();
                DateTime before = main.LastClipboardRead;
                // Calls the form's steps directly, in order: register, copy, wait up to three
                // seconds for the main window to read the copy, unregister, then check.
                test._dlgDelegateRegisterClipboardViewer("REGISTER");
                TestUi.SetClipboard("automatic test " + Guid.NewGuid());
                TestUi.WaitFor(() => main.LastClipboardRead > before, 3);
                test._dlgDelegateThreadCallUnregisterViewer("UNREGISTER");
                // A message box shown by the check runs a modal loop on this thread, which ticks
                // this timer; the timer clicks OK and stops after its first click.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 500 };
                answer.Tick += (s, e) => { if (TestUi.AnswerMessageBox("OK")) answer.Stop(); };
                answer.Start();
                test._dlgDelegateCheckNotificationsReceived("CHECK");
                answer.Dispose();
                // The status label's text is the result that both callers compare.
                return TestUi.Find<Label>(test, "lblStatus").Text;
            }
        }
    }
}
