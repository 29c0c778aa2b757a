/*
 * Edits one image listener's settings: its name, enabled flag, an existing target folder, a file
 * name pattern and an output format. The caller sets LstView, and LstViewItem when editing an
 * existing row, then calls InitializeForm before showing the window. InitializeForm and the save
 * handler pick the listener the same way, from the row's Tag or as a new default object, so an
 * edit changes that very object. Saving validates the fields, then either appends a row through
 * AppListViewOperations or rewrites the edited row's columns, stores the listener in ListenerToAdd
 * and closes with DialogResult.OK.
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
    /// Adds a image listener to the main window's list of listeners, or, when LstViewItem is set,
    /// changes the listener of that row and the row itself in place. Once it has done so it closes
    /// with DialogResult.OK and ListenerToAdd holds the listener.
    /// </summary>
    public partial class frmClipboardListenerImage : AppGeneralForm
    {
        /// <summary>
        /// Target list for a new listener's row; it is read only when saving with no LstViewItem,
        /// so it must be set in that case.
        /// </summary>
        private ListView _lstView;
        /// <summary>
        /// Row being edited, whose Tag must hold an AppClipboardListenerImage; null means a new
        /// listener. InitializeForm and the save handler both read it, so set it before the first
        /// and leave it until the second.
        /// </summary>
        private ListViewItem _lstViewItem;
        /// <summary>
        /// Stays null until a save succeeds, so read it only after DialogResult.OK.
        /// </summary>
        private AppClipboardListenerImage _listenerToAdd;

        public frmClipboardListenerImage()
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
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - IMAGE Listener";
                ucSave.SetUpPanel(27, 28, 29, "Save Listener");
                this.toolTip1.SetToolTip(txtFilePattern, "&DAY, &MONTH, &YEAR, &GUID and &NEXTNUMBER are replaced when a clip is stored.");
                // If the row's Tag holds another type, the cast throws and the catch below turns
                // it into a failed start.
                AppClipboardListenerImage listener = _lstViewItem == null ? new AppClipboardListenerImage() : (AppClipboardListenerImage)_lstViewItem.Tag;
                cboTransformImageTo.Items.AddRange(new object[] {
                    AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_BMP, AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_GIF,
                    AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_JPEG, AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_PNG,
                    AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_TIFF, AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_WMF,
                    AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EMF, AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EXIF,
                    AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_MEMORYBMP });
                txtName.Text = listener.Name;
                chkEnabled.Checked = listener.Enabled;
                txtFolderPath.Text = listener.FolderPath;
                txtFilePattern.Text = listener.FilePattern;
                // A stored format matching none of the items above leaves nothing selected, and
                // saving then falls back to BMP.
                cboTransformImageTo.SelectedItem = listener.TransformImageTo;
            }
            catch (Exception ex)
            {
                // The error is only kept on the form, not shown; returning false leaves reporting
                // it to the caller.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_LISTENER_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_LISTENER_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_LISTENER_WINDOW_TEXT);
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

        public AppClipboardListenerImage ListenerToAdd
        {
            get { return _listenerToAdd; }
        }

        private void ucSave_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Checks run in this order; the first failure shows its warning and leaves the window
            // open with nothing changed. A name of only spaces counts as empty.
            if (txtName.Text.Trim().Length == 0)
            {
                Refuse(AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY, AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY_DETAILS, AppDefs.ERROR_GUI_LISTENER_NAME_IS_EMPTY_TEXT);
                return;
            }
            // Directory.Exists is false for an empty path, so an empty folder field is refused
            // here; the path is stored as typed, untrimmed.
            if (!Directory.Exists(txtFolderPath.Text))
            {
                Refuse(AppDefs.ERROR_GUI_LISTENER_FOLDER_DOES_NOT_EXIST, AppDefs.ERROR_GUI_LISTENER_FOLDER_DOES_NOT_EXIST_DETAILS, AppDefs.ERROR_GUI_LISTENER_FOLDER_DOES_NOT_EXIST_TEXT);
                return;
            }
            if (txtFilePattern.Text.Trim().Length == 0)
            {
                Refuse(AppDefs.ERROR_GUI_LISTENER_PATTERN_IS_EMPTY, AppDefs.ERROR_GUI_LISTENER_PATTERN_IS_EMPTY_DETAILS, AppDefs.ERROR_GUI_LISTENER_PATTERN_IS_EMPTY_TEXT);
                return;
            }
            // When editing, these assignments write straight into the row's listener object; the
            // row text is updated separately below.
            AppClipboardListenerImage listener = _lstViewItem == null ? new AppClipboardListenerImage() : (AppClipboardListenerImage)_lstViewItem.Tag;
            listener.Name = txtName.Text.Trim();
            listener.Enabled = chkEnabled.Checked;
            listener.FolderPath = txtFolderPath.Text;
            listener.FilePattern = txtFilePattern.Text.Trim();
            listener.TransformImageTo = (string)cboTransformImageTo.SelectedItem ?? AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_BMP;
            if (_lstViewItem == null)
            {
                AppListViewOperations listViewOps = new AppListViewOperations();
                // On failure the error is shown and the window stays open, with ListenerToAdd
                // unset and no OK result.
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
                // The second column shows the type and format, such as "IMAGE " followed by the
                // chosen format text.
                _lstViewItem.SubItems[2].Text = "IMAGE " + listener.TransformImageTo;
                _lstViewItem.SubItems[3].Text = listener.FolderPath;
            }
            _listenerToAdd = listener;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Closes without setting DialogResult, so the caller never sees OK and ListenerToAdd
            // stays as it was.
            this.Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
                dlgFolder.Description = "Select the folder the listener stores its clips in";
                // Opens at the folder currently typed; only OK in the dialog replaces the field,
                // so cancelling keeps the old text.
                dlgFolder.SelectedPath = txtFolderPath.Text;
                if (dlgFolder.ShowDialog() == DialogResult.OK)
                {
                    txtFolderPath.Text = dlgFolder.SelectedPath;
                }
            }
            catch (Exception el)
            {
                // A failure while browsing is shown at once and leaves the folder field unchanged.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    el.StackTrace + " " + el.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows what is missing as a warning; the window stays open.
        /// </summary>
        private bool Refuse(int errorNumber, string details, string text)
        {
            this.error = new AppError(errorNumber, AppPrimaryDefs.ERROR_TYPE_WARNING, details, details, text);
            this.error.HandleError(true, false);
            // Always false; the save handler ignores the value and returns on its own after each
            // refusal.
            return false;
        }
    }
}
