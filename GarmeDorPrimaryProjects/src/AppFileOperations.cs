using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Text files of the applications (settings, lists of paths), written and read as UTF-8.
    /// </summary>
    public class AppFileOperations : AppGeneralOperations {
        /// <summary>
        /// Creates the file, or replaces what it holds, with the given text. False, with the error
        /// set, when it cannot be written.
        /// </summary>
        public bool CreateTextFile(string filePath, string content) {
            try {
                File.WriteAllText(filePath, content ?? string.Empty, new UTF8Encoding(false));
                return true;
            } catch (Exception exc) {
                this.error = new AppError(AppPrimaryDefs.ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE,
                    AppPrimaryDefs.ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_DETAILS + " " + filePath,
                    exc.StackTrace + " " + exc.Message, AppPrimaryDefs.ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_TEXT);
                return false;
            }
        }
        /// <summary>
        /// One entry per line. Null when the file is missing (nothing to report) or cannot be read
        /// (the error is set).
        /// </summary>
        public List<string> ReadTextFileAsStringList(string filePath) {
            try {
                if (!File.Exists(filePath)) {
                    return null;
                }
                return new List<string>(File.ReadAllLines(filePath, Encoding.UTF8));
            } catch (Exception exc) {
                this.error = new AppError(AppPrimaryDefs.ERROR_FILE_COULD_NOT_READ_TEXT_FILE,
                    AppPrimaryDefs.ERROR_FILE_COULD_NOT_READ_TEXT_FILE_DETAILS + " " + filePath,
                    exc.StackTrace + " " + exc.Message, AppPrimaryDefs.ERROR_FILE_COULD_NOT_READ_TEXT_FILE_TEXT);
                return null;
            }
        }
    }
}
