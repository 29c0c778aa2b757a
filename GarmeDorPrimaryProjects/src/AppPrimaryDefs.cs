/*
 * Holds the mutable static names, message types and numbered messages that the library's other
 * classes read at the moment they run. AppError.HandleError takes APPLICATION_NAME as the caption,
 * NEWLINE to join the parts of its message and the ERROR_TYPE values to choose the icon and
 * buttons. AppPrimaryCurrentContext reads FOLDER_ADD_ONS and the two start-up names, and the file
 * and colour operations build their AppError objects from the matching number, _DETAILS and _TEXT
 * members. InitializeCurrentContext copies FOLDER_ADD_ONS into the licence folder only when it
 * runs, so a value assigned later takes effect only after it runs again.
 */
using System;
using System.Drawing;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Names and messages shared by every application of the library. The names are plain static
    /// fields because the application assigns them at start (Program.Main), before the current
    /// context is initialised.
    /// </summary>
    public class AppPrimaryDefs {
        /// <summary>
        /// Members take the values 0 to 3 in order; NORMAL_MODE, 0, is both the enum's default and
        /// the mode AppPrimaryCurrentContext starts in until ApplicationStartMode is set.
        /// </summary>
        public enum APPLICATION_STARTUP_MODE {
            NORMAL_MODE,
            SILENT_MODE,
            RUN_IN_OTHER_STARTUP_MODE,
            APPLICATION_STARTUP_SHORTCUT_PATH
        }

        /// <summary>
        /// Caption of every message box shown by AppError.HandleError; while it is still empty the
        /// boxes have a blank title.
        /// </summary>
        public static string APPLICATION_NAME = string.Empty;
        public static string APPLICATION_VERSION = string.Empty;
        /// <summary>
        /// GetStatusOfRunningOnStartUp combines this name with the start-up folder; while it is
        /// empty the combined path is the folder itself, which File.Exists reports as false, so
        /// only the _BAT name can then make the status true.
        /// </summary>
        public static string APPLICATION_STARTUP_SHORTCUT_NAME = string.Empty;
        /// <summary>
        /// Checked after the shortcut name; a file under either name is enough for
        /// StartUpShortcutExists to become true.
        /// </summary>
        public static string APPLICATION_STARTUP_SHORTCUT_NAME_BAT = string.Empty;
        /// <summary>
        /// Starts with a separator, so it is appended to a folder, not combined with it.
        /// </summary>
        public static string FOLDER_ADD_ONS = string.Empty;
        public static string LICENSE_FILE = string.Empty;
        /// <summary>
        /// Taken from the main window's icon; null (the default icon) until the main window sets it.
        /// </summary>
        public static Icon APPLICATION_ICON = null;
        public static string APPLICATION_POWERED_BY = "Powered by GarmeDor Primary Projects";
        /// <summary>
        /// Set when the class is first used, so it holds "\r\n" on Windows and "\n" elsewhere;
        /// HandleError puts two of these between the short text, the details and the developer
        /// details, giving a blank line between each part.
        /// </summary>
        public static string NEWLINE = System.Environment.NewLine;

        // message types: they choose the icon and the buttons of the message shown by AppError
        public static int ERROR_TYPE_ERROR = 0;
        /// <summary>
        /// Keeps the single OK button but shows the warning icon; as with every type other than
        /// QUESTION, pressing OK leaves IsOkOrCancel true.
        /// </summary>
        public static int ERROR_TYPE_WARNING = 1;
        /// <summary>
        /// The only type that gets Yes and No buttons and the question icon; IsOkOrCancel is then
        /// true for Yes and false for No. The four-argument AppError constructor always uses
        /// ERROR_TYPE_ERROR, so a question needs the five-argument one.
        /// </summary>
        public static int ERROR_TYPE_QUESTION = 2;
        /// <summary>
        /// Information icon with OK. Any type number outside these four, say 7, matches none of
        /// HandleError's checks and falls through to the error icon and OK button, the same as
        /// ERROR_TYPE_ERROR.
        /// </summary>
        public static int ERROR_TYPE_INFO = 3;

        // Each message has three members: a number, a _DETAILS string with the longer explanation,
        // and a _TEXT string with the short form. The library's numbers stay below the
        // application's, which begin at 2000.
        public static int ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE                = 1001;
        /// <summary>
        /// HandleError shows the _TEXT first and adds this longer _DETAILS after a blank line only
        /// when the two differ; every pair here differs, so both parts appear.
        /// </summary>
        public static string ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS     = "The folder for the license file could not be created.";
        public static string ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT        = "Could not create the license folder!";

        public static int ERROR_MAIN_WHILE_CHECKING_THE_LICENSE                                        = 1002;
        public static string ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS                             = "The license could not be checked. The application will now close.";
        public static string ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT                                = "Could not check the license!";

        public static int ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER                                     = 1003;
        public static string ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_DETAILS                          = "The working folder could not be created. The default settings are used.";
        public static string ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_TEXT                             = "Could not create the working folder!";

        public static int ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW                            = 1004;
        public static string ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS                 = "The license window could not be opened.";
        public static string ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT                    = "Could not open the license window!";

        public static int ERROR_ENTER_LICENSE_LICENSE_NOT_VALID                                        = 1005;
        public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS                             = "The license key you entered is not valid.";
        public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT                                = "License key not valid!";

        /// <summary>
        /// A success message numbered like the errors; built with the four-argument AppError
        /// constructor it still shows the error icon, so only passing a type such as
        /// ERROR_TYPE_INFO gives it another one.
        /// </summary>
        public static int ERROR_ENTER_LICENSE_LICENSE_IS_VALID                                         = 1006;
        public static string ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS                              = "The license key you entered is valid.";
        public static string ERROR_ENTER_LICENSE_LICENSE_IS_VALID_TEXT                                 = "License key is valid.";

        public static int ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE                                  = 1007;
        public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS                       = "The license key could not be checked.";
        public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT                          = "Could not check the license key!";

        public static int ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY                       = 1008;
        public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS            = "The license key you entered is now the license key of this application.";
        public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT               = "The new license key is stored.";

        public static int ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY                              = 1009;
        public static string ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS                   = "The registry key for the license could not be created.";
        public static string ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT                      = "Could not create the license registry key!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY                              = 1010;
        public static string ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS                   = "The registry key for the license could not be written.";
        public static string ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT                      = "Could not handle the license registry key!";

        /// <summary>
        /// Worded as a question, but it gets Yes and No buttons only when its AppError carries
        /// ERROR_TYPE_QUESTION; the caller then reads IsOkOrCancel after HandleError to learn the
        /// answer.
        /// </summary>
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION                      = 1011;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS           = "Press 'Yes' to quit the application. Press 'No' to keep it running.";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT              = "Are you sure you want to quit the application?";

        public static int ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION                 = 1012;
        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_DETAILS      = "There was an error trying to close the application.";
        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_TEXT         = "Could not close the application!";

        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY             = 1013;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS  = "There was a problem trying to send the application to the tray.";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT     = "Could not send the application to the tray!";

        public static int ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT                                 = 1014;
        public static string ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS                      = "The start up shortcut could not be deleted.";
        public static string ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT                         = "Could not delete the start up shortcut!";

        public static int ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW                             = 1015;
        public static string ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS                  = "The main application window could not be shown.";
        public static string ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT                     = "Could not show the main window!";

        public static int ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE                                          = 1016;
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS                               = "The file browser could not be opened.";
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT                                  = "Could not browse for the file!";

        public static int ERROR_GUI_FILE_DOES_NOT_EXIST                                                = 1017;
        public static string ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS                                     = "The file does not exist.";
        public static string ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT                                        = "File does not exist!";

        /// <summary>
        /// Set by AppFileOperations.CreateTextFile when writing throws; the method then returns
        /// false.
        /// </summary>
        public static int ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE                                        = 1018;
        /// <summary>
        /// The file operations append a space and the file path to this text, so the box shows
        /// "Could not write the file!", a blank line, then this sentence followed by the path.
        /// </summary>
        public static string ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_DETAILS                             = "The text file could not be created or written.";
        public static string ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_TEXT                                = "Could not write the file!";

        public static int ERROR_FILE_COULD_NOT_READ_TEXT_FILE                                          = 1019;
        /// <summary>
        /// Set only when reading throws; a file that does not exist also gives null from
        /// ReadTextFileAsStringList but leaves the earlier error as it was, so the caller tells the
        /// two cases apart by whether a new error was set.
        /// </summary>
        public static string ERROR_FILE_COULD_NOT_READ_TEXT_FILE_DETAILS                               = "The text file could not be read.";
        public static string ERROR_FILE_COULD_NOT_READ_TEXT_FILE_TEXT                                  = "Could not read the file!";

        public static int ERROR_STRING_COULD_NOT_READ_PROPERTIES                                       = 1020;
        public static string ERROR_STRING_COULD_NOT_READ_PROPERTIES_DETAILS                            = "The settings file could not be read.";
        public static string ERROR_STRING_COULD_NOT_READ_PROPERTIES_TEXT                               = "Could not read the settings!";

        public static int ERROR_LICENSE_KEY_NOT_ACCEPTED                                               = 1021;
        public static string ERROR_LICENSE_KEY_NOT_ACCEPTED_DETAILS                                    = "The license key was not accepted.";
        public static string ERROR_LICENSE_KEY_NOT_ACCEPTED_TEXT                                       = "License key not accepted!";

        public static int ERROR_SHORTCUT_COULD_NOT_CREATE_SHORTCUT                                     = 1022;
        public static string ERROR_SHORTCUT_COULD_NOT_CREATE_SHORTCUT_DETAILS                          = "The start up shortcut could not be created in the folder";
        public static string ERROR_SHORTCUT_COULD_NOT_CREATE_SHORTCUT_TEXT                             = "Could not create the shortcut!";

        /// <summary>
        /// Set by SelectColor when the colour dialog throws; the method then returns black, the
        /// same colour Cancel gives, so the error number, not the returned colour, is what marks a
        /// failure.
        /// </summary>
        public static int ERROR_COLOR_COULD_NOT_SELECT_COLOR                                           = 1023;
        public static string ERROR_COLOR_COULD_NOT_SELECT_COLOR_DETAILS                                = "The colour could not be selected.";
        /// <summary>
        /// The library's numbers run from 1001 to 1023 without gaps, so the next library message
        /// would take 1024, still below the 2000 where the application's own numbers begin.
        /// </summary>
        public static string ERROR_COLOR_COULD_NOT_SELECT_COLOR_TEXT                                   = "Could not select the colour!";
    }
}
