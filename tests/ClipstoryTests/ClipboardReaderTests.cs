/*
 * Tests of reading the clipboard. HtmlFragment is fed a CF_HTML text whose header gives byte
 * offsets; AppClipboardQueryAsync.ReadNewElements turns a data object into at most one new element
 * and gives nothing when the value repeats the last one of its kind; HTML placed on the real
 * clipboard comes back as a text element carrying its header; and a list of listeners of three
 * kinds is written to a file and read back. Tests that touch the system clipboard set it through
 * TestUi first.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class ClipboardReaderTests
    {
        /// <summary>
        /// The header offsets count UTF-8 bytes: the header is 105 bytes,
        /// "&lt;html&gt;&lt;body&gt;\r\n" brings StartFragment to 139, "café" is five bytes since é
        /// takes two, giving EndFragment 144, and the rest ends at 180.
        /// </summary>
        private const string CF_HTML =
            "Version:0.9\r\nStartHTML:0000000105\r\nEndHTML:0000000180\r\nStartFragment:0000000139\r\nEndFragment:0000000144\r\n" +
            "<html><body>\r\n<!--StartFragment-->caf\u00e9<!--EndFragment-->\r\n</body>\r\n</html>";

        [Fact]
        public void HtmlFragmentGivesTheDocumentWithoutTheHeaderByByteOffsets()
        {
            // The expected text stops at EndHTML, so the three trailing NUL characters are not
            // part of ContextFull.
            string full = new HtmlFragment(CF_HTML + "\0\0\0").ContextFull;
            Assert.Equal("<html><body>\r\n<!--StartFragment-->caf\u00e9<!--EndFragment-->\r\n</body>\r\n</html>", full);
            // Text with no CF_HTML header cannot be parsed and raises FormatException.
            Assert.Throws<FormatException>(() => new HtmlFragment("COULD NOT GET HTML CONTENT FROM CLIPBOARD"));
        }

        [Fact]
        public void EachKindGivesOneElementAndTheLastValueOfItsKindIsSkipped()
        {
            // Leaves plain text with no HTML format on the system clipboard before the reader is
            // used.
            TestUi.SetClipboard("no html here");
            AppClipboardQueryAsync reader = new AppClipboardQueryAsync(null);
            DataObject text = new DataObject(DataFormats.UnicodeText, "copied text");
            // Plain text gives a single element with no DataElement; the HTML case below carries
            // its data there.
            AppClipboardElement element = Assert.Single(reader.ReadNewElements(text));
            Assert.Equal(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT, element.Description);
            Assert.Null(element.DataElement);
            // The same object read again is the last text, so no element is made.
            Assert.Empty(reader.ReadNewElements(text));

            // what the program puts back on the clipboard itself is not recorded again
            reader.LastText = "put back";
            Assert.Empty(reader.ReadNewElements(new DataObject(DataFormats.UnicodeText, "put back")));

            // File drops are tracked apart from text, so the text read before does not stop this
            // one; the element keeps the path array itself.
            DataObject files = new DataObject(DataFormats.FileDrop, new string[] { "/tmp/a.txt" });
            element = Assert.Single(reader.ReadNewElements(files));
            Assert.Equal(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP, element.Description);
            Assert.Equal(new[] { "/tmp/a.txt" }, (string[])element.DataElement);
            Assert.Empty(reader.ReadNewElements(files));
        }

        [Fact]
        public void HtmlOnTheClipboardIsReadAsClipboardHtmlWithItsHeader()
        {
            TestUi.SetClipboard("bold", "<b>bold</b>");
            AppClipboardQueryAsync reader = new AppClipboardQueryAsync(null);
            // The clipboard holds both text and HTML, yet only one element comes back: a text
            // element whose data is a generic object marked "HTML" holding the full CF_HTML
            // string, header included.
            AppClipboardElement element = Assert.Single(reader.ReadNewElements(Clipboard.GetDataObject()));
            Assert.Equal(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT, element.Description);
            AppGenericObject html = (AppGenericObject)element.DataElement;
            Assert.Equal("HTML", html.Specificator);
            Assert.StartsWith("Version:", (string)html.Object1);
            Assert.Contains("<!--StartFragment--><b>bold</b>", new HtmlFragment((string)html.Object1).ContextFull);
        }

        [Fact]
        public void ListenersOfEveryKindComeBackFromTheListenerFile()
        {
            string file = TestUi.TempFile(".cli");
            AppClipboardListenerImage image = new AppClipboardListenerImage();
            image.Name = "images";
            image.TransformImageTo = AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_PNG;
            AppClipboardListenerFileDrops drops = new AppClipboardListenerFileDrops();
            drops.Name = "drops";
            drops.StoreInNormalOrPatternFolder = false;
            drops.FolderPattern = "&YEAR";
            // 5000000000 is above int.MaxValue, and the comparison below uses Equals on boxed
            // values, so FileSizeLimit must come back as that long value.
            drops.FileSizeLimit = 5000000000;
            drops.OverwriteFile = true;
            AppClipboardListenerText text = new AppClipboardListenerText();
            text.Name = "texts";
            text.Path = "/tmp/x.txt";
            AppClipboardSerializationOperations serialization = new AppClipboardSerializationOperations();
            Assert.True(serialization.SerializeClipboardListeners(new ArrayList(new object[] { image, drops, text }), file));

            ArrayList read;
            Assert.True(serialization.DeserializeClipboardListeners(out read, file));
            // The casts show each listener comes back as its own type and in the order written.
            AppClipboardListenerImage imageRead = (AppClipboardListenerImage)read[0];
            AppClipboardListenerFileDrops dropsRead = (AppClipboardListenerFileDrops)read[1];
            Assert.Equal("PNG", imageRead.TransformImageTo);
            // ElementType is never set here, so it follows from the listener type: bitmap for the
            // image listener, file drop for the drops listener.
            Assert.Equal(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP, imageRead.ElementType);
            Assert.Equal(new object[] { "drops", false, "&YEAR", 5000000000L, true, AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP },
                new object[] { dropsRead.Name, dropsRead.StoreInNormalOrPatternFolder, dropsRead.FolderPattern, dropsRead.FileSizeLimit, dropsRead.OverwriteFile, dropsRead.ElementType });
            Assert.Equal("/tmp/x.txt", ((AppClipboardListenerText)read[2]).Path);
        }
    }
}
