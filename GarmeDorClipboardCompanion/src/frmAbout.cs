/*
 * Fills the about window's labels from application-wide definitions and the current context, and
 * closes the window when its exit panel is clicked. The constructor builds the controls and sets
 * the icon. InitializeForm must be called afterwards to fill in the texts. If any step throws, it
 * stores an AppError in error and returns false. The license line is green when the active license
 * key is non-empty and red otherwise.
 */
using System;
using System.Drawing;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Shows the application's name, version, what it is powered by and whether it is licensed.
    /// </summary>
    public partial class frmAbout : AppGeneralForm
    {
        public frmAbout()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// Returns true once every text is set. On an exception, texts already set stay in place
        /// and false is returned, so the caller decides whether to show the window.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - About";
                lblApplicationName.Text = AppPrimaryDefs.APPLICATION_NAME;
                // The internal version in parentheses is the same value that new image listener
                // settings record as their version.
                lblVersion.Text = "Version " + AppPrimaryDefs.APPLICATION_VERSION + " (" + AppCurrentContext.GetInstance().InternalVersion + ")";
                lblPoweredBy.Text = AppPrimaryDefs.APPLICATION_POWERED_BY;
                this.toolTip1.SetToolTip(pictureBoxName, AppPrimaryDefs.APPLICATION_POWERED_BY);
                // Worded as in the license window: any non-empty key counts as licensed.
                if (!string.IsNullOrEmpty(AppCurrentContext.GetInstance().ActiveLicenseKey))
                {
                    lblLicenseStatus.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
                    lblLicenseStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblLicenseStatus.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED";
                    lblLicenseStatus.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                // The stack trace and the message are joined with a space to form the technical
                // details of the error.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wired in the designer to the exit panel's ClickedUp event; sender, e and extra are not
        /// used.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            this.Close();
        }
    }
}
