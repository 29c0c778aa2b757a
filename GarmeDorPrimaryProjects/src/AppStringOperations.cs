using System;
using System.Collections;
using System.IO;
using System.Text;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Reads the KEY=VALUE settings files of the applications.
    /// </summary>
    public class AppStringOperations : AppGeneralOperations {
        /// <summary>
        /// One entry per line that holds the separator: the key is the text before its first
        /// occurrence, the value all that follows, so a value may itself hold the separator. An
        /// empty value is stored as null, which callers read as "keep the current value". Null,
        /// with the error set, when the file is missing or cannot be read.
        /// </summary>
        public Hashtable ReadPropertiesFromFileInHashTable(string filePath, char separator) {
            try {
                Hashtable tmpProperties = new Hashtable();
                foreach (string tmpLine in File.ReadAllLines(filePath, Encoding.UTF8)) {
                    int tmpIndex = tmpLine.IndexOf(separator);
                    if (tmpIndex < 0) {
                        continue;
                    }
                    string tmpValue = tmpLine.Substring(tmpIndex + 1);
                    tmpProperties[tmpLine.Substring(0, tmpIndex)] = tmpValue.Length == 0 ? null : tmpValue;
                }
                return tmpProperties;
            } catch (Exception exc) {
                this.error = new AppError(AppPrimaryDefs.ERROR_STRING_COULD_NOT_READ_PROPERTIES,
                    AppPrimaryDefs.ERROR_STRING_COULD_NOT_READ_PROPERTIES_DETAILS + " " + filePath,
                    exc.StackTrace + " " + exc.Message, AppPrimaryDefs.ERROR_STRING_COULD_NOT_READ_PROPERTIES_TEXT);
                return null;
            }
        }
    }
}
