using System;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Asks for one text, such as the description or the key of a history element. OK closes
    /// with DialogResult.OK and TheString holds the text; Quit changes nothing.
    /// </summary>
    public partial class frmCustomEnterString : AppGeneralForm
    {
        private string _sTheString;

        public frmCustomEnterString()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// Shows the prompt and the current text (null shows as empty).
        /// </summary>
        public bool InitializeForm(string prompt, string initialValue)
        {
            try
            {
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - Enter Text";
                ucSave.SetUpPanel(27, 28, 29, "Keep this text");
                lblPrompt.Text = prompt;
                _sTheString = initialValue ?? string.Empty;
                txtString.Text = _sTheString;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ENTER_STRING_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ENTER_STRING_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ENTER_STRING_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        public string TheString
        {
            get { return _sTheString; }
        }

        private void ucSave_ClickedUp(object sender, EventArgs e, object extra)
        {
            _sTheString = txtString.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            this.Close();
        }
    }
}
