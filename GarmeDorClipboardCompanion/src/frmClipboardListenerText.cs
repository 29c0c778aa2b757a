/*
 * Edits one text listener: InitializeForm copies the fields of the listener stored in
 * LstViewItem's Tag into the controls, and saving copies them back into that same object. A new
 * listener is added to LstView through AppListViewOperations; an existing row only has its name
 * and location cells rewritten. The caller sets LstView or LstViewItem before calling
 * InitializeForm and showing the window. Failed checks call Refuse, which shows a warning and
 * leaves the window open.
 */
using System;
using System.IO;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Adds a text listener to the main window's list of listeners, or, when LstViewItem is set,
    /// changes the listener of that row and the row itself in place. Once it has done so it closes
    /// with DialogResult.OK and ListenerToAdd holds the listener.
    /// </summary>
    public partial class frmClipboardListenerText : AppGeneralForm
    {
        /// <summary>
        /// The list a new listener's row is added to; it is read only when _lstViewItem is null.
        /// </summary>
        private ListView _lstView;
        /// <summary>
        /// When set, its Tag must hold an AppClipboardListenerText, or the casts in InitializeForm
        /// and ucSave_ClickedUp throw InvalidCastException.
        /// </summary>
        private ListViewItem _lstViewItem;
        /// <summary>
        /// Stays null until a save succeeds, so a window closed with Quit leaves ListenerToAdd
        /// null.
        /// </summary>
        private AppClipboardListenerText _listenerToAdd;

        public frmClipboardListenerText()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// Shows the listener of LstViewItem, or a new listener's defaults when no row is given.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - TEXT Listener";
                ucSave.SetUpPanel(27, 28, 29, "Save Listener");
                this.toolTip1.SetToolTip(txtPath, "Each new text clip is written at the end of this file.");
                AppClipboardListenerText listener = _lstViewItem == null ? null : (AppClipboardListenerText)_lstViewItem.Tag;
                // A new text listener is enabled; its class leaves the name and file empty.
                txtName.Text = listener == null ? string.Empty : listener.Name;
                chkEnabled.Checked = listener == null || listener.Enabled;
                txtPath.Text = listener == null ? string.Empty : listener.Path;
                chkAddTextOnANewLine.Checked = listener == null || listener.AddTextOnANewLine;
            }
            catch (Exception ex)
            {
                // The error is only stored, not shown; the false result leaves it to the caller to
                // report it.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_LISTENER_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_LISTENER_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_LISTENER_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        public ListView LstView
        {
            get { return _lstView; }
            set { _lstView = value; }
        }

        public ListViewItem LstViewItem
        {
            get { return _lstViewItem; }
            set { _lstViewItem = value; }
        }

        public AppClipboardListenerText ListenerToAdd
        {
            get { return _listenerToAdd; }
        }

        private void ucSave_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Whitespace-only names are refused; a name such as "  Notes " passes and is saved as
            // "Notes".
            if (txtName.Text.Trim().Length == 0)
            {
                Refuse(AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY, AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY_DETAILS, AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY_TEXT);
                return;
            }
            // File.Exists is false for an empty box, so the text file must already exist. Unlike
            // the name, the path is not trimmed.
            if (!File.Exists(txtPath.Text))
            {
                Refuse(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST, AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                return;
            }
            // For an existing row this is the object in the row's Tag, so the assignments below
            // change the listener in place, with nothing copied.
            AppClipboardListenerText listener = _lstViewItem == null ? new AppClipboardListenerText() : (AppClipboardListenerText)_lstViewItem.Tag;
            listener.Name = txtName.Text.Trim();
            listener.Enabled = chkEnabled.Checked;
            listener.Path = txtPath.Text;
            listener.AddTextOnANewLine = chkAddTextOnANewLine.Checked;
            listener.ElementType = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT;
            if (_lstViewItem == null)
            {
                AppListViewOperations listViewOps = new AppListViewOperations();
                // If adding the row fails, the error is shown and the window stays open with
                // ListenerToAdd still null.
                if (!listViewOps.PopulateListViewWithListener(_lstView, listener))
                {
                    listViewOps.Error.HandleError(true, false);
                    return;
                }
            }
            else
            {
                // The row keeps its place: the order of the rows is the order the listeners run
                // and are saved in.
                _lstViewItem.SubItems[1].Text = listener.Name;
                // The image and type cells are left as they are because the listener stays a text
                // listener.
                _lstViewItem.SubItems[3].Text = listener.Path;
            }
            _listenerToAdd = listener;
            // DialogResult is set before Close so that the caller of ShowDialog sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Closes without setting DialogResult or ListenerToAdd, so the caller does not treat
            // this as a save.
            this.Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                // The dialog starts in the process's current directory. With RestoreDirectory
                // false, picking a file elsewhere can change that directory for later relative
                // paths.
                dlgOpenFile.InitialDirectory = Directory.GetCurrentDirectory();
                dlgOpenFile.Title = "Select the text file new text clips are added to";
                dlgOpenFile.Filter = "TXT (*.txt)|*.txt|All files (*.*)|*.*";
                dlgOpenFile.FilterIndex = 0;
                dlgOpenFile.RestoreDirectory = false;
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog keeps the path already in the box.
                    txtPath.Text = dlgOpenFile.FileName;
                }
            }
            catch (Exception el)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    el.StackTrace + " " + el.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                // Unlike InitializeForm, a browse error is shown to the user right away.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows what is missing as a warning; the window stays open.
        /// </summary>
        private bool Refuse(int errorNumber, string details, string text)
        {
            // The same details text fills both detail arguments. The new warning replaces whatever
            // error this.error held before.
            this.error = new AppError(errorNumber, AppPrimaryDefs.ERROR_TYPE_WARNING, details, details, text);
            this.error.HandleError(true, false);
            return false;
        }
    }
}
