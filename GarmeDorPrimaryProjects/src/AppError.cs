using System;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// One numbered message: ErrorNumber 0 means no error. HandleError shows it to the user,
    /// modally, on whatever thread calls it; for a question IsOkOrCancel then tells whether the
    /// user answered Yes.
    /// </summary>
    public class AppError {
        private int _iErrorNumber;
        private int _iErrorType;
        private string _sErrorDetails;
        private string _sDeveloperDetails;
        private string _sErrorText;
        private bool _bIsOkOrCancel;
        public AppError() : this(0, AppPrimaryDefs.ERROR_TYPE_ERROR, string.Empty, string.Empty, string.Empty) {
        }
        public AppError(int errorNumber, string errorDetails, string developerDetails, string errorText)
            : this(errorNumber, AppPrimaryDefs.ERROR_TYPE_ERROR, errorDetails, developerDetails, errorText) {
        }
        public AppError(int errorNumber, int errorType, string errorDetails, string developerDetails, string errorText) {
            this._iErrorNumber = errorNumber;
            this._iErrorType = errorType;
            this._sErrorDetails = errorDetails ?? string.Empty;
            this._sDeveloperDetails = developerDetails ?? string.Empty;
            this._sErrorText = errorText ?? string.Empty;
            this._bIsOkOrCancel = false;
        }
        public int ErrorNumber {
            get {
                return this._iErrorNumber;
            }
        }
        public string ErrorDetails {
            get {
                return this._sErrorDetails;
            }
        }
        public string DeveloperDetails {
            get {
                return this._sDeveloperDetails;
            }
        }
        /// <summary>
        /// True only after the user answered Yes (or OK).
        /// </summary>
        public bool IsOkOrCancel {
            get {
                return this._bIsOkOrCancel;
            }
        }
        /// <summary>
        /// Shows the message when showToUser is set; the developer details are added to the text
        /// only when showDeveloperDetails is set. An empty "no error" object shows nothing.
        /// </summary>
        public void HandleError(bool showToUser, bool showDeveloperDetails = false) {
            if (!showToUser) {
                return;
            }
            if (this._iErrorNumber == 0 && this._sErrorText.Length == 0 && this._sErrorDetails.Length == 0) {
                return;
            }
            string tmpMessage = this._sErrorText;
            if (this._sErrorDetails.Length > 0 && !this._sErrorDetails.Equals(this._sErrorText)) {
                tmpMessage += AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + this._sErrorDetails;
            }
            if (showDeveloperDetails && this._sDeveloperDetails.Length > 0) {
                tmpMessage += AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + this._sDeveloperDetails;
            }
            MessageBoxButtons tmpButtons = MessageBoxButtons.OK;
            MessageBoxIcon tmpIcon = MessageBoxIcon.Error;
            if (this._iErrorType == AppPrimaryDefs.ERROR_TYPE_QUESTION) {
                tmpButtons = MessageBoxButtons.YesNo;
                tmpIcon = MessageBoxIcon.Question;
            } else if (this._iErrorType == AppPrimaryDefs.ERROR_TYPE_WARNING) {
                tmpIcon = MessageBoxIcon.Warning;
            } else if (this._iErrorType == AppPrimaryDefs.ERROR_TYPE_INFO) {
                tmpIcon = MessageBoxIcon.Information;
            }
            DialogResult tmpResult = MessageBox.Show(tmpMessage, AppPrimaryDefs.APPLICATION_NAME, tmpButtons, tmpIcon);
            this._bIsOkOrCancel = tmpResult == DialogResult.Yes || tmpResult == DialogResult.OK;
        }
        public override string ToString() {
            return this._iErrorNumber + " " + this._sErrorText + " " + this._sErrorDetails + " " + this._sDeveloperDetails;
        }
    }
}
