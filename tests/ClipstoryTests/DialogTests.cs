/*
 * Tests of two dialogs used on their own, each shown through TestUi.ShowDialog with steps run
 * while it is open. The text listener dialog is given a list view: saving adds a row whose Tag is
 * the new listener, reopening it on that row changes the same row and object, and an empty name is
 * refused with a warning. The string dialog hands back the entered text on OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class DialogTests
    {
        [Fact]
        public void TextListenerIsAddedUpdatedInPlaceAndRefusedWithoutAName()
        {
            // Path.GetTempFileName creates the file, so the dialog gets a path that exists.
            string file = Path.GetTempFileName();
            ListView lstView = new ListView();
            // A row already in the list, so the added listener is expected as row 1.
            lstView.Items.Add(new ListViewItem("first row"));

            // add, as btnAddTextFilter_Click does
            frmClipboardListenerText add = new frmClipboardListenerText();
            Assert.True(add.InitializeForm());
            add.LstView = lstView;
            Assert.Equal(DialogResult.OK, TestUi.ShowDialog(add,
                () => { TestUi.Find<TextBox>(add, "txtName").Text = "notes"; TestUi.Find<TextBox>(add, "txtPath").Text = file; },
                () => TestUi.Click(TestUi.Find<ucPanel>(add, "ucSave"))));
            ListViewItem row = lstView.Items[1];
            AppClipboardListenerText listener = Assert.IsType<AppClipboardListenerText>(row.Tag);
            Assert.Same(add.ListenerToAdd, listener);
            // The kind column keeps the element type in its Tag and shows "TEXT"; columns 1 to 3
            // hold name, kind and path.
            Assert.Equal(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT, row.SubItems[2].Tag);
            Assert.Equal(new[] { "notes", "TEXT", file }, new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text });
            Assert.True(listener.Enabled);

            // update, as lstView_DoubleClick does: the same row and object change
            frmClipboardListenerText update = new frmClipboardListenerText();
            // Unlike the add case, the list and the row are handed over before InitializeForm is
            // called.
            update.LstView = lstView;
            update.LstViewItem = row;
            Assert.True(update.InitializeForm());
            Assert.Equal(DialogResult.OK, TestUi.ShowDialog(update,
                () => TestUi.Find<TextBox>(update, "txtName").Text = "renamed",
                () => TestUi.Click(TestUi.Find<ucPanel>(update, "ucSave"))));
            // Still two rows and the same row object: the update changes the row in place instead
            // of adding one.
            Assert.Equal(2, lstView.Items.Count);
            Assert.Same(row, lstView.Items[1]);
            Assert.Equal("renamed", listener.Name);
            Assert.Equal("renamed", row.SubItems[1].Text);

            // a missing name is refused with a warning and the dialog stays open
            frmClipboardListenerText refused = new frmClipboardListenerText();
            Assert.True(refused.InitializeForm());
            refused.LstView = lstView;
            bool warned = false;
            // Only the path is filled; the save click brings up a warning, answered OK, and the
            // dialog has to be closed by hand, so the result is not OK.
            Assert.NotEqual(DialogResult.OK, TestUi.ShowDialog(refused,
                () => TestUi.Find<TextBox>(refused, "txtPath").Text = file,
                () => TestUi.Click(TestUi.Find<ucPanel>(refused, "ucSave")),
                () => warned = TestUi.AnswerMessageBox("OK"),
                () => refused.Close()));
            Assert.True(warned);
            Assert.Equal(AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY, refused.Error.ErrorNumber);
            // The refused save adds no row.
            Assert.Equal(2, lstView.Items.Count);
        }

        [Fact]
        public void EnteredTextIsHandedBackOnOk()
        {
            frmCustomEnterString enter = new frmCustomEnterString();
            // The prompt text and a null second argument are enough to set up the dialog.
            Assert.True(enter.InitializeForm("Enter a Text Description in the field below", null));
            Assert.Equal(DialogResult.OK, TestUi.ShowDialog(enter,
                () => TestUi.Find<TextBox>(enter, "txtString").Text = "my description",
                () => TestUi.Click(TestUi.Find<ucPanel>(enter, "ucSave"))));
            Assert.Equal("my description", enter.TheString);
        }
    }
}
