// STAND-IN, not the real thing: the maker's licence code cannot be had, and nothing in the
// program shows its key format. This stand-in refuses every key, so the program always runs in
// its trial mode; the transforms hand the text back unchanged. It makes no key and lets none pass.
using System;

namespace GarmeDor.PrimaryProjects {
    public class AppLicenseOperations : AppGeneralOperations {
        /// <summary>
        /// Refuses every key: false, with an error whose number is not 0.
        /// </summary>
        public bool CheckLicense(string licenseKey) {
            this.error = new AppError(AppPrimaryDefs.ERROR_LICENSE_KEY_NOT_ACCEPTED,
                AppPrimaryDefs.ERROR_LICENSE_KEY_NOT_ACCEPTED_DETAILS, AppPrimaryDefs.ERROR_LICENSE_KEY_NOT_ACCEPTED_DETAILS,
                AppPrimaryDefs.ERROR_LICENSE_KEY_NOT_ACCEPTED_TEXT);
            return false;
        }
        public string CheckLicenseExtendedR(string fileContent) {
            return fileContent;
        }
        public string CheckLicenseExtendedR1(string registryValue) {
            return registryValue;
        }
        public string CheckLicenseExtendedW(string licenseKey) {
            return licenseKey;
        }
        public string CheckLicenseExtendedW1(string licenseKey) {
            return licenseKey;
        }
    }
}
