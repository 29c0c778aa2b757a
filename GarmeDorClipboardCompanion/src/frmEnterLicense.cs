/*
 * Lets the user type, test and store a license string, and shows whether the application currently
 * counts as licensed. The status label depends only on the active license key held by the shared
 * AppCurrentContext instance. Check validates the text without saving anything. Accept runs the
 * same validation, then writes a transformed copy to the license file and another transformed copy
 * to the current user's registry, and only after both succeed makes the registry copy the active
 * key and refreshes the label. Every failure is reported through an AppError placed in the
 * inherited error field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion {
	public partial class frmEnterLicense : AppGeneralForm {

		/// <summary>
		/// The icon from the application definitions replaces the one loaded from resources, so it
		/// must be set after InitializeComponent.
		/// </summary>
		public frmEnterLicense() {

			InitializeComponent();

			this.Icon = AppPrimaryDefs.APPLICATION_ICON;
		}
		
		/// <summary>
		/// Returns false instead of throwing; the error is stored in the error field but
		/// HandleError is not called here.
		/// </summary>
		public bool InitializeForm() {
		
			try {

				this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;

				string licenseFilePath = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;
				string licenseFilePath_ = licenseFilePath;
				string licenseFileName = Path.Combine(licenseFilePath_, AppPrimaryDefs.LICENSE_FILE);

				this.PopulateLicenseStatus();
			
			} catch (Exception ex) {

				this.error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS,
				ex.StackTrace + " " + ex.Message,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT);

				return false;
			}

			return true;
		}

		/// <summary>
		/// An active key that is null or equal to "" shows "NOT LICENSED" in red; any other value,
		/// even one that never passed a check, shows "IS LICENSED" in green.
		/// </summary>
		private void PopulateLicenseStatus() {

			if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("")) {
			
				lblLicenseValidInfo.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
				lblLicenseValidInfo.ForeColor = Color.Green;			

			} else {

				lblLicenseValidInfo.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED";
				lblLicenseValidInfo.ForeColor = Color.Red;			
			}
		}

		#region "Button Events"
		
		/// <summary>
		/// Clears only the text box; nothing stored on disk, in the registry or in the context is
		/// touched, and any exception is ignored.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e) {

			try {

				this.txtLicense.Text = "";
		
			} catch { }
		}

		/// <summary>
		/// Only validates; nothing is persisted and the active key is left unchanged.
		/// </summary>
		private void btnCheckLicense_Click(object sender, EventArgs e) {

			try {

				string licenseenterdString = this.txtLicense.Text;

				AppLicenseOperations appLicenseOperations;

				// Only an exactly empty string is caught here; whitespace-only text goes on to
				// CheckLicense.
				if (licenseenterdString.Equals(string.Empty)) {
					
					error = new AppError(
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, 
					AppPrimaryDefs.ERROR_TYPE_WARNING,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
					error.HandleError(true, false);

					return;
				}

  				//First thing we do is check if the license is valid for this application
				appLicenseOperations = new AppLicenseOperations();
				bool licenseIsOk = appLicenseOperations.CheckLicense(licenseenterdString);

				// An empty string and a rejected string produce the same warning.
				if (!licenseIsOk) {

					if (appLicenseOperations.Error.ErrorNumber != 0) {
					}

					error = new AppError(
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, 
					AppPrimaryDefs.ERROR_TYPE_WARNING,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
					error.HandleError(true, false);
	
					return;
				}

				//If ok then we show a message box.
				error = new AppError(
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID, 
				AppPrimaryDefs.ERROR_TYPE_INFO,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_TEXT);
	
				error.HandleError(true, false);

		
			} catch (Exception ex) {

				error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
				ex.StackTrace + " " + ex.Message,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);
		
				error.HandleError(true, false);
			}
		}

		/// <summary>
		/// The validation steps match btnCheckLicense_Click; the storing steps run only after the
		/// string has passed CheckLicense.
		/// </summary>
		private void btnEnterLicense_Click(object sender, EventArgs e) {

			try {

				string licenseenterdString = this.txtLicense.Text;

				if (licenseenterdString.Equals(string.Empty)) {

					error = new AppError(
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, 
					AppPrimaryDefs.ERROR_TYPE_WARNING,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
					error.HandleError(true, false);

					return;
				}

				//First thing we do is check if the license is valid for this application
				AppLicenseOperations appLicenseOperations = new AppLicenseOperations();
				bool licenseIsOk = appLicenseOperations.CheckLicense(licenseenterdString);

				if (!licenseIsOk) {

					if (appLicenseOperations.Error.ErrorNumber != 0) {
					}

					error = new AppError(
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, 
					AppPrimaryDefs.ERROR_TYPE_WARNING,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
					AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
					error.HandleError(true, false);
	
					return;
				}

				string licenseFilePath = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;
				string licenseFilePath_ = licenseFilePath;
				string licenseFileName = Path.Combine(licenseFilePath_, AppPrimaryDefs.LICENSE_FILE);

				// Keeps the untransformed text, because licenseenterdString is replaced next by
				// the file form of the license.
				string key2 = licenseenterdString;

				if (!licenseenterdString.Equals(string.Empty)) {

					appLicenseOperations = new AppLicenseOperations();
					// The file receives the output of CheckLicenseExtendedW, not the text as
					// typed.
					licenseenterdString = appLicenseOperations.CheckLicenseExtendedW(licenseenterdString);
				}

				//Next write the license to disk
				TextWriter tw = new StreamWriter(licenseFileName);
				// The StreamWriter constructor creates the file or overwrites an existing one, so
				// an earlier license in it is replaced. The file is written before the registry,
				// so if the registry step fails the new file stays on disk.
				tw.Write(licenseenterdString);
				tw.Close();

				RegistryKey registryKey = null;

				try {

					//Now write the license to also the current user -> mind it
					//so we can have several users with this application
 					appLicenseOperations = new AppLicenseOperations();
					// The registry, and later the active key, receive the output of
					// CheckLicenseExtendedW1 applied to the untransformed text, which can differ
					// from what was written to the file.
					key2 = appLicenseOperations.CheckLicenseExtendedW1(key2);

					// The key is opened writable under HKEY_CURRENT_USER, so each Windows user
					// keeps a separate copy of the license.
					registryKey = Registry.CurrentUser.OpenSubKey("Software\\Raldenor\\ClipboardHistory\\StartEntry", true);

					if (registryKey == null) {

						registryKey = Registry.CurrentUser.CreateSubKey("Software\\Raldenor\\ClipboardHistory\\StartEntry");

						if (registryKey == null) {

							error = new AppError(
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY, 
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);
							error.HandleError(true, false);

							// Returning here skips the success message and the update of the
							// active key, even though the file has already been written.
							return;
						}
					}

					if (registryKey != null) {
						// string.Empty as the name writes the key's default (unnamed) value.
						registryKey.SetValue(string.Empty, key2);
						registryKey.Flush();
					}

				} catch (Exception ex) {

					error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY,
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT);

					error.HandleError(true, false);

					return;
				
				} finally {

					// Runs on success, on the early return and on the exception path, so the key
					// is always released once it has been opened.
					if (registryKey != null)
						registryKey.Close();
				}

				//If ok then we show a message box.
				error = new AppError(
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY, 
				AppPrimaryDefs.ERROR_TYPE_INFO,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT);
	
				error.HandleError(true, false);

				// The active key becomes the registry form (key2), and the status label is
				// refreshed only after this assignment.
				AppCurrentContext.GetInstance().ActiveLicenseKey = key2;
				PopulateLicenseStatus();

			} catch (Exception ex) {

				error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
				ex.StackTrace + " " + ex.Message,
				AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);
		
				error.HandleError(true, false);
			}
		}

		/// <summary>
		/// Closes only this form.
		/// </summary>
		private void ucExit_ClickedUp(object sender, EventArgs e, object extra) {

			this.Close();
		}

		#endregion "Button Events"

		private void btnDefaultLicense_Click(object sender, EventArgs e) {
		}

		private void lnkRegisterApplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

			try {
				
				// Opens the registration page from the application definitions with whatever
				// program the shell associates with it; if it cannot start, an error is shown
				// instead.
				System.Diagnostics.Process.Start(AppDefs.APPLICATION_REGISTER_WEB_PAGE); 

			} catch (Exception ex) {
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
				AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
				ex.StackTrace + " " + ex.Message,
				AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
				
				error.HandleError(true, false);
			}
		}
	}
}
