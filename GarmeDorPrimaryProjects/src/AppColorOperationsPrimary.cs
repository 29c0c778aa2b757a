using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Lets the user pick a colour.
    /// </summary>
    public class AppColorOperationsPrimary : AppGeneralOperations {
        /// <summary>
        /// Shows the colour chooser and returns the colour picked. Cancel gives back the colour the
        /// chooser started with, black. Black with an error number means the chooser failed.
        /// </summary>
        public Color SelectColor() {
            try {
                using (ColorDialog tmpDialog = new ColorDialog()) {
                    tmpDialog.Color = Color.Black;
                    tmpDialog.FullOpen = true;
                    tmpDialog.ShowDialog();
                    return tmpDialog.Color;
                }
            } catch (Exception exc) {
                this.error = new AppError(AppPrimaryDefs.ERROR_COLOR_COULD_NOT_SELECT_COLOR,
                    AppPrimaryDefs.ERROR_COLOR_COULD_NOT_SELECT_COLOR_DETAILS, exc.StackTrace + " " + exc.Message,
                    AppPrimaryDefs.ERROR_COLOR_COULD_NOT_SELECT_COLOR_TEXT);
                return Color.Black;
            }
        }
    }
}
