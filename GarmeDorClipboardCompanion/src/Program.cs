/*
 * Starts the clipboard tray application. It sets the application-wide names, reads the startup
 * argument, makes sure the media folders exist and removes files left on a deletion list. It then
 * checks a license from a file and from a per-user registry value, and stores the outcome in the
 * shared AppCurrentContext singleton; Main returns early only if that check throws. A background
 * loader is run and awaited. Several settings files in the working folder are then created with
 * defaults when missing and copied entry by entry into the same context. Finally the main form is
 * initialized, keyboard interception is set up if enabled, and the message loop runs until the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using System.Resources;
using System.ComponentModel;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using System.Collections;
using Microsoft.Win32;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Holds only Main. Everything startup produces is kept in the AppPrimaryCurrentContext and
    /// AppCurrentContext singletons, which Main fills through GetInstance rather than through local
    /// objects it keeps.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string [] argvs)
        {
            // Enable Visual Styles
            Application.EnableVisualStyles();
            // Must run before any window exists in the process, or Windows Forms throws
            // InvalidOperationException. It therefore stays ahead of the frmMain construction
            // further down.
            Application.SetCompatibleTextRenderingDefault(false);

            // Initialize application specific names, titles, texts
            AppPrimaryDefs.APPLICATION_NAME = "Clipstory";
            // These static names are assigned before InitializeCurrentContext runs, so any context
            // code that reads them sees these values and not whatever AppPrimaryDefs held before.
            AppPrimaryDefs.APPLICATION_VERSION = "1.5";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME = "Clipstory.lnk";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT = "Clipstory.bat";
            AppPrimaryDefs.FOLDER_ADD_ONS = "\\Raldenor\\ClipboardParserUtility";
            // Later joined onto LicenseFileFolder with Path.Combine to locate the file whose
            // content is taken as the license key.
            AppPrimaryDefs.LICENSE_FILE = "strong.msi";

            // Initialize CurrentContext
            AppPrimaryCurrentContext.GetInstance().InitializeCurrentContext();

            // Get Startup Mode - remain as backup copy and for future use
            try
            {
                // Only the first argument is examined. With no arguments, ApplicationStartMode
                // keeps whatever InitializeCurrentContext left in it.
                if (argvs.Length > 0)
                {
                    // Any argument at all first resets the mode to normal, so an unrecognised
                    // argument behaves like a plain start.
                    AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL_MODE;
                    // String.Contains is an ordinal, case-sensitive substring match. An argument
                    // of "-tray" or "/tray" selects silent mode, while "TRAY" leaves normal mode
                    // in place.
                    if (argvs[0].Contains("tray"))
                    {
                        AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.SILENT_MODE;
                    }
                }
            }
            catch (Exception)
            {
                // EMPTY STATEMENT ON PURPOSE - NO ERROR HANDLING IN THIS PART
            }

            // Get Application Folder for Images
            string strFolderForImages;
            // Each media folder is created in its own try block, so a failure on one, such as an
            // access-denied path, does not stop the others. Directory.CreateDirectory also builds
            // any missing parent folders.
            try
            {
                // The folder paths come from AppCurrentContext, a different class from the
                // AppPrimaryCurrentContext initialized above.
                strFolderForImages = AppCurrentContext.GetInstance().Folder_Path_For_Images;
                if (!Directory.Exists(strFolderForImages))
                {
                    Directory.CreateDirectory(strFolderForImages);
                }
            }
            catch (Exception)
            {
            }

            // Get Application Folder for Audios
            string strFolderForAudios;
            // Same step as for images. An exception here is swallowed and startup continues
            // without the folder.
            try
            {
                strFolderForAudios = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                if (!Directory.Exists(strFolderForAudios))
                {
                    Directory.CreateDirectory(strFolderForAudios);
                }
            }
            catch (Exception)
            {
            }

            // Get Application Folder for Binaries
            string strFolderForBinaries;
            // Same step again for binaries. The caught exception is not inspected.
            try
            {
                strFolderForBinaries = AppCurrentContext.GetInstance().Folder_Path_For_Binaries;
                if (!Directory.Exists(strFolderForBinaries))
                {
                    Directory.CreateDirectory(strFolderForBinaries);
                }
            }
            catch (Exception exc)
            {
                // EMPTY STATEMENT ON PURPOSE - NO ERROR HANDLING IN THIS PART
            }

            // Delete files in Running on Startup for Files - if listed
            try
            {
                // The deletion list is read once per start. Each of its entries is used as a full
                // file path, and the list file itself is removed after the pass.
                AppFileOperations tmpFileOp = new AppFileOperations();
                List<string> lstSetting = tmpFileOp.ReadTextFileAsStringList(AppCurrentContext.GetInstance().File_Path_For_Marked_Files_For_Deletion);
                // A null result, as when the list cannot be read, skips the whole pass, including
                // the removal of the list file.
                if (lstSetting == null)
                {
                    if (tmpFileOp.Error.ErrorNumber != 0)
                    {
                    }
                }
                else
                {
                    foreach (string strFileName in lstSetting)
                    {
                        try
                        {
                            // Entries whose file no longer exists are skipped silently. The prefix
                            // test refuses any listed path that begins with C:\Windows.
                            if (File.Exists(strFileName) && !strFileName.StartsWith("C:\\Windows"))
                            {
                                // VERY IMPORTANT: DO NOT EVER DO ANYTHING TO DELETE ANYTHING IN WINDOWS FOLDER !!!!
                                File.Delete(strFileName);
                            }
                        }
                        catch (Exception)
                        {
                            // A file that cannot be deleted, for instance because another process
                            // still holds it open, is kept in the in-memory
                            // Files_Marked_For_Deletion list instead.
                            AppCurrentContext.GetInstance().Files_Marked_For_Deletion.Add(strFileName);
                        }
                    }
                    try
                    {
                        // The list file is removed even when some entries failed. From here on,
                        // those failures exist only in Files_Marked_For_Deletion.
                        File.Delete(AppCurrentContext.GetInstance().File_Path_For_Marked_Files_For_Deletion);
                    }
                    catch (Exception)
                    {
                        // EMPTY STATEMENT ON PURPOSE - NO ERROR HANDLING IN THIS PART
                    }
                }
            }
            catch (Exception exc)
            {
                // EMPTY STATEMENT ON PURPOSE - NO ERROR HANDLING IN THIS PART
            }
            
            // Check License File

            try
            {

                // Initialize Current Context
                AppPrimaryCurrentContext.GetInstance().InitializeCurrentContext();

                // Determine License Folder and file and check if set in Registry
                string tmpFolder = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;
                // Called before any license file work. Its return is not used here, so it runs
                // only for its effect on the context.
                AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

                // See if folder exists
                if (!Directory.Exists(tmpFolder))
                {
                    // A failed folder creation is reported as a warning but does not stop startup.
                    // The file check below then finds no file, and ActiveLicenseKey is cleared.
                    try
                    {
                        Directory.CreateDirectory(tmpFolder);
                    }
                    catch (Exception exc)
                    {
                        // The message appends the folder path after a newline, so the handler
                        // shows which folder failed. The stack trace and exception message go in
                        // the detail argument.
                        AppError tmpError = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS +
                            AppPrimaryDefs.NEWLINE + "Folder NOT created: " + tmpFolder, exc.StackTrace + " " + exc.Message,
                            AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT);
                        tmpError.HandleError(true, false);
                    }
                }

                // Read file content
                string tmpFolderInString = tmpFolder;
                // Path.Combine inserts a separator only when LicenseFileFolder does not already
                // end with one. Either way, the result is that folder plus
                // AppPrimaryDefs.LICENSE_FILE.
                string tmpFileName = Path.Combine(tmpFolderInString, AppPrimaryDefs.LICENSE_FILE);
                if (File.Exists(tmpFileName))
                {
                    // The whole file is read as one string, including any trailing newline. A read
                    // failure here throws out to the license catch below, which ends Main.
                    StreamReader sr = new StreamReader(tmpFileName);
                    String tmpLicenseKey = sr.ReadToEnd();
                    sr.Close();

                    // Decompress license key from license file

                    if (!tmpLicenseKey.Equals(String.Empty))
                    {
                        AppLicenseOperations tmpLicOps1 = new AppLicenseOperations();
                        // The transformed value replaces the raw file text. Both CheckLicense
                        // below and the ActiveLicenseKey stored on success use this transformed
                        // form.
                        tmpLicenseKey = tmpLicOps1.CheckLicenseExtendedR(tmpLicenseKey);
                    }

                    // Check license key

                    AppLicenseOperations tmpLicOps = new AppLicenseOperations();
                    // An empty file skips the transformation above but still reaches this check
                    // with an empty key. A false result clears ActiveLicenseKey, and the registry
                    // value is consulted only after the file key passes.
                    bool tmpLicRet = tmpLicOps.CheckLicense(tmpLicenseKey);
                    if (!tmpLicRet)
                    {
                        if (tmpLicOps.Error.ErrorNumber != 0)
                        {
                        }
                        AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }
                    else
                    {
                        // Check license key also from StartEntry
                        string tmpLicenseKey1 = string.Empty;
                        // tmpOb stays null if the registry key is missing or opening it throws. In
                        // that case tmpLicenseKey1 remains empty.
                        Object tmpOb = null;
                        try
                        {
                            // OpenSubKey without the writable flag opens the key read-only. A
                            // missing key returns null rather than throwing.
                            RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("Software\\Raldenor\\ClipboardHistory\\StartEntry");
                            if (rkApp == null)
                            {
                                // Application is called NOT from Windows Startup
                            }
                            else
                            {
                                try
                                {
                                    // Try retrieve it
                                    tmpOb =
                                        rkApp.GetValue(string.Empty);
                                    AppLicenseOperations tmpLicOps1 = new AppLicenseOperations();
                                    // GetValue(string.Empty) reads the key's default value. A key
                                    // without one gives null, which becomes an empty string so
                                    // that ToString further down has an object to work on.
                                    if (tmpOb == null) tmpOb = string.Empty;
                                }
                                catch
                                {
                                    // if getvalue triggers error - DO NOT attempt to write it !
                                    // better case is that Startup will not work properly 
                                    //    than DAMAGING READ-ONLY machines
                                }
                                finally
                                {
                                    // Runs whether or not GetValue threw, so the registry handle
                                    // is released on every path through this block.
                                    rkApp.Close();
                                }
                            }
                        }
                        catch
                        {
                        }
                        // For example, if the registry key is absent, tmpOb is null and
                        // tmpLicenseKey1 stays empty. If the default value holds text, that text
                        // is used.
                        if (tmpOb != null) tmpLicenseKey1 = tmpOb.ToString();

                        // Only the exact text NOTFOUND clears the key without any further check.
                        // An empty value from a missing registry entry does not match it and goes
                        // through the check below.
                        if (!tmpLicenseKey1.Equals("NOTFOUND"))
                        {
                            AppLicenseOperations tmpLicOps1 = new AppLicenseOperations();
                            // The registry value passes through CheckLicenseExtendedR1, a
                            // different method from the CheckLicenseExtendedR applied to the file
                            // content, before the same CheckLicense test.
                            tmpLicenseKey1 = tmpLicOps1.CheckLicenseExtendedR1(tmpLicenseKey1);
                            bool tmpRet1 = tmpLicOps1.CheckLicense(tmpLicenseKey1);
                            if (!tmpRet1)
                            {
                                if (tmpLicOps1.Error.ErrorNumber != 0)
                                {
                                }
                                AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                            }
                            // On success, the key stored is tmpLicenseKey from the file, not the
                            // registry value. The registry value only has to pass its own check
                            // for the file key to be accepted.
                            if (tmpRet1)
                                AppCurrentContext.GetInstance().ActiveLicenseKey = tmpLicenseKey;
                            else
                            {
                                AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                            }
                        }
                        else
                        {
                            // Reached only when the registry value is exactly NOTFOUND.
                            AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                        }

                    }

                }
                else
                {
                    // Do NOT write anything - see note above
                    AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                }
            }
            catch (Exception exc)
            {
                // Any exception escaping the license block, such as an unreadable license file, is
                // reported as a warning. Main then returns before the form is created, so no
                // window appears and no settings are read.
                AppError tmpError = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE,
                    AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS,
                    AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS, AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT);
                tmpError.HandleError(true, false);
                return;
            }

            // Start the form
            frmMain f = new frmMain();
            // The loader runs on a background thread (IsBackground, so it cannot keep the process
            // alive after Main ends). MainWindow points at the form, which is constructed but not
            // yet shown.
            AppLoadingOperations load = new AppLoadingOperations();
            Thread initThread = new Thread(new ThreadStart(load.Run));
            // Assigned before Start below, so the reference is already in place when Run begins.
            load.MainWindow = f;
            initThread.IsBackground = true;
            initThread.Name = "Loading Thread";
            initThread.Start();

            // Reference Thread to form
            f.LoadingThread = initThread;
            // The form is given both the thread and the loader object before Main blocks on Join.
            f.LoadingClass = load;

            // Main blocks here until load.Run returns. All loading is therefore complete before
            // any settings file below is read, and the thread does not overlap the rest of
            // startup.
            initThread.Join();

            // Start loading logic
            // Get working folder
            Boolean tmpRet = false;
            // tmpString and tmpFolderFileName are overwritten by each settings section.
            // tmpFolderInStr, set once from WorkingFolder, names the folder for all of them.
            string tmpFolderInStr;
            string tmpFolderFileName;
            string tmpString;


            // Initialize other settings in Context
            try
            {
                // First create a new file if it does not exist
                tmpFolderInStr = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

                // Check folder
                if (!Directory.Exists(tmpFolderInStr))
                {
                    // A failed creation is only reported. The sections below still run, and their
                    // file operations then fail inside their own handlers.
                    try
                    {
                        Directory.CreateDirectory(tmpFolderInStr);
                    }
                    catch (Exception exc2)
                    {
                        AppError tmpError = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_DETAILS +
                            AppPrimaryDefs.NEWLINE + "Working Folder NOT created: " + tmpFolderInStr, exc2.StackTrace + " " + exc2.Message,
                            AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_TEXT);
                        tmpError.HandleError(true, false);
                    }
                }

                // Create file if not exist
                tmpString = AppDefs.NORMAL_SETTINGS_FILE;
                // Each settings file follows the same steps. If the file is missing, it is written
                // with the default content from AppDefs. It is then read into a Hashtable split on
                // that file's separator, and only the known entries are copied into
                // AppCurrentContext. A freshly created file is therefore read back in the same
                // pass.
                tmpFolderFileName = Path.Combine(tmpFolderInStr, tmpString);
                try
                {
                    // Check if file exists
                    if (!File.Exists(tmpFolderFileName))
                    {
                        // Create file
                        string tmpContent = AppDefs.FILES_CONTENT_INITIAL_NORMAL_SETTINGS;
                        AppFileOperations tmpFileOp = new AppFileOperations();
                        // A failed creation is recorded in tmpRet but not acted on. The read below
                        // is still attempted.
                        tmpRet = tmpFileOp.CreateTextFile(tmpFolderFileName, tmpContent);
                        if (!tmpRet)
                        {
                            if (tmpFileOp.error.ErrorNumber != 0)
                            {
                            }
                        }
                    }

                    // Read file
                    AppStringOperations tmpStringOp = new AppStringOperations();
                    Hashtable tmpSetting = tmpStringOp.ReadPropertiesFromFileInHashTable(tmpFolderFileName,
                        AppDefs.NORMAL_SETTINGS_FILE_SEPARATOR);
                    // A null table, as when the read fails, leaves every related context value as
                    // it was.
                    if (tmpSetting == null)
                    {
                        if (tmpStringOp.error.ErrorNumber != 0)
                        {
                        }
                    }
                    else
                    {
                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.NORMAL_SETTING_READ_HTML))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.NORMAL_SETTING_READ_HTML];
                                // Convert.ToBoolean accepts "True" or "False" in any letter case.
                                // Any other text throws and is caught, so Read_Html keeps its
                                // previous value.
                                AppCurrentContext.GetInstance().Read_Html = Convert.ToBoolean(tmpO);
                            }
                            catch
                            {
                            }
                        }

                    }
                }
                catch (Exception exc)
                {
                }

                // Create file if not exist
                tmpString = AppDefs.APPLICATION_SETTINGS_FILE;
                // Same create-then-read steps as the normal settings file, with this file's own
                // default content and separator.
                tmpFolderFileName = Path.Combine(tmpFolderInStr, tmpString);
                try
                {
                    // Check if file exists
                    if (!File.Exists(tmpFolderFileName))
                    {
                        // Create file
                        string tmpContent = AppDefs.FILES_CONTENT_INITIAL_APPLICATION_SETTINGS;
                        AppFileOperations tmpFileOp = new AppFileOperations();
                        tmpRet = tmpFileOp.CreateTextFile(tmpFolderFileName, tmpContent);
                        if (!tmpRet)
                        {
                            if (tmpFileOp.error.ErrorNumber != 0)
                            {
                            }
                        }
                    }

                    // Read file
                    AppStringOperations tmpStringOp = new AppStringOperations();
                    Hashtable tmpSetting = tmpStringOp.ReadPropertiesFromFileInHashTable(tmpFolderFileName,
                        AppDefs.APPLICATION_SETTINGS_FILE_SEPARATOR);
                    if (tmpSetting == null)
                    {
                        if (tmpStringOp.error.ErrorNumber != 0)
                        {
                        }
                    }
                    else
                    {
                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.APPLICATION_SETTING_HOVERING_OVER))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.APPLICATION_SETTING_HOVERING_OVER];
                                // Convert.ToInt32 parses a string with the current culture. For
                                // example, "3" becomes 3, while "3.5" or empty text throws and
                                // leaves HoveringOverTray unchanged.
                                AppCurrentContext.GetInstance().HoveringOverTray = Convert.ToInt32(tmpO);
                            }
                            catch
                            {
                            }
                        }

                    }
                }
                catch (Exception)
                {
                }

                // Create file if not exist
                tmpString = AppDefs.CONTEXT_SETTINGS_FILE;
                // Same steps for the context settings file, which carries the four magnification
                // values.
                tmpFolderFileName = Path.Combine(tmpFolderInStr, tmpString);
                try
                {
                    // Check if file exists
                    if (!File.Exists(tmpFolderFileName))
                    {
                        // Create file
                        string tmpContent = AppDefs.FILES_CONTENT_INITIAL_CONTEXT_SETTINGS;
                        AppFileOperations tmpFileOp = new AppFileOperations();
                        tmpRet = tmpFileOp.CreateTextFile(tmpFolderFileName, tmpContent);
                        if (!tmpRet)
                        {
                            if (tmpFileOp.error.ErrorNumber != 0)
                            {
                            }
                        }
                    }

                    // Read file
                    AppStringOperations tmpStringOp = new AppStringOperations();
                    Hashtable tmpSetting = tmpStringOp.ReadPropertiesFromFileInHashTable(tmpFolderFileName,
                        AppDefs.CONTEXT_SETTINGS_FILE_SEPARATOR);
                    if (tmpSetting == null)
                    {
                        if (tmpStringOp.error.ErrorNumber != 0)
                        {
                        }
                    }
                    else
                    {
                        // Initialize Context - MagnifyRating
                        if (tmpSetting.Contains(AppDefs.APPLICATION_SETTING_TEXT_MAGNIFICATION))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.APPLICATION_SETTING_TEXT_MAGNIFICATION];
                                // Each magnification entry is converted in its own try block. One
                                // bad number, such as "abc" for the text value, does not stop the
                                // HTML, file or binary values from loading.
                                AppCurrentContext.GetInstance().TextMagnification = Convert.ToInt32(tmpO);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.APPLICATION_SETTING_HTML_MAGNIFICATION))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.APPLICATION_SETTING_HTML_MAGNIFICATION];
                                AppCurrentContext.GetInstance().HtmlMagnification = Convert.ToInt32(tmpO);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.APPLICATION_SETTING_FILE_MAGNIFICATION))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.APPLICATION_SETTING_FILE_MAGNIFICATION];
                                AppCurrentContext.GetInstance().FileMagnification = Convert.ToInt32(tmpO);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.APPLICATION_SETTING_BINARY_MAGNIFICATION))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.APPLICATION_SETTING_BINARY_MAGNIFICATION];
                                AppCurrentContext.GetInstance().BinaryMagnification = Convert.ToInt32(tmpO);
                            }
                            catch
                            {
                            }
                        }

                    }
                }
                catch (Exception) { 
                }

                // Create file if not exist
                tmpString = AppDefs.AUDIO_SETTINGS_FILE;
                // Same steps for the audio settings file: one on/off entry followed by six sound
                // file entries, each optional.
                tmpFolderFileName = Path.Combine(tmpFolderInStr, tmpString);
                try
                {
                    // Check if file exists
                    if (!File.Exists(tmpFolderFileName))
                    {
                        // Create file
                        string tmpContent = AppDefs.FILES_CONTENT_INITIAL_AUDIO_SETTINGS;
                        AppFileOperations tmpFileOp = new AppFileOperations();
                        tmpRet = tmpFileOp.CreateTextFile(tmpFolderFileName, tmpContent);
                        if (!tmpRet)
                        {
                            if (tmpFileOp.error.ErrorNumber != 0)
                            {
                            }
                        }
                    }

                    // Read file
                    AppStringOperations tmpStringOp = new AppStringOperations();
                    Hashtable tmpSetting = tmpStringOp.ReadPropertiesFromFileInHashTable(tmpFolderFileName, 
                        AppDefs.AUDIO_SETTINGS_FILE_SEPARATOR);
                    if (tmpSetting == null)
                    {
                        if (tmpStringOp.error.ErrorNumber != 0)
                        {
                        }
                    }
                    else
                    {
                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_ENABLE_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_ENABLE_AUDIO];
                                // A missing or unparsable entry leaves Enable_Audio at its context
                                // default.
                                AppCurrentContext.GetInstance().Enable_Audio = Convert.ToBoolean(tmpO);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_TEXT_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_TEXT_AUDIO];
                                if (tmpO != null)
                                {
                                    // A null stored value keeps the current
                                    // PLAY_SOUND_FILE_NEW_TEXT. The stream below is still
                                    // initialized from it.
                                    AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXT = tmpO.ToString();
                                }
                                else
                                { /* NO real need to log - backup ACTION */}
                                // The stream is initialized whenever the entry is present, even if
                                // the file name did not change. If this call throws, the new name
                                // has already been stored but the stream has not been set up.
                                AppCurrentContext.GetInstance().InitializeSoundStreamForText(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXT);
                            }
                            catch 
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_HTML_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_HTML_AUDIO];
                                if (tmpO != null)
                                {
                                    AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTML = tmpO.ToString();
                                }
                                // As for text: the name is replaced only when it is non-null, and
                                // the HTML stream is then built from whatever name the context now
                                // holds.
                                AppCurrentContext.GetInstance().InitializeSoundStreamForHTML(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTML);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_IMAGE_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_IMAGE_AUDIO];
                                if (tmpO != null)
                                {
                                    AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGE = tmpO.ToString();
                                }
                                // Same handling for the image sound. Its failure is isolated from
                                // the audio, file and binary sounds that follow.
                                AppCurrentContext.GetInstance().InitializeSoundStreamForImage(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGE);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_AUDIO_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_AUDIO_AUDIO];
                                if (tmpO != null)
                                {
                                    AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIO = tmpO.ToString();
                                }
                                AppCurrentContext.GetInstance().InitializeSoundStreamForAudio(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIO);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_FILE_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_FILE_AUDIO];
                                if (tmpO != null)
                                {
                                    AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILE = tmpO.ToString();
                                }
                                AppCurrentContext.GetInstance().InitializeSoundStreamForFile(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILE);
                            }
                            catch
                            {
                            }
                        }
                        if (tmpSetting.Contains(AppDefs.AUDIO_SETTING_BINARY_AUDIO))
                        {
                            try
                            {
                                // What was the last time set
                                Object tmpO = tmpSetting[AppDefs.AUDIO_SETTING_BINARY_AUDIO];
                                if (tmpO != null)
                                {
                                    AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARY = tmpO.ToString();
                                }
                                // Binary is the last of the six sounds. Each sound runs only if
                                // its key is present, so an older file that lacks a key leaves
                                // that sound at its context default.
                                AppCurrentContext.GetInstance().InitializeSoundStreamForBinary(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARY);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Read settings for keys if file already exist
                tmpString = AppDefs.FILES_KEY_SETTINGS_FILE;
                tmpFolderFileName = Path.Combine(tmpFolderInStr, tmpString);
                // Unlike the files above, a newly created key settings file is not read back in
                // this run, so the key bindings keep their context defaults until the next start.
                // This section has no try of its own; a failure here drops to the outer catch,
                // which ends the settings block.
                if (!File.Exists(tmpFolderFileName))
                {
                    // Create file
                    string tmpContent = AppDefs.FILES_CONTENT_INITIAL_KEY_SETTINGS;
                    AppFileOperations tmpFileOp = new AppFileOperations();
                    tmpRet = tmpFileOp.CreateTextFile(tmpFolderFileName, tmpContent);
                    if (!tmpRet)
                    {
                        if (tmpFileOp.error.ErrorNumber != 0)
                        {
                            // NOTHING THAT WE CAN DO - 
                            // Default state for Key Enable is FALSE
                        }
                    }
                }
                else
                {
                    AppStringOperations tmpStringOp = new AppStringOperations();
                    // Only an existing file is parsed. A null table keeps every binding at its
                    // default, as the notes inside the branch say.
                    Hashtable tmpSetting = tmpStringOp.ReadPropertiesFromFileInHashTable(tmpFolderFileName, AppDefs.FILES_KEY_SETTINGS_FILE_SEPARATOR);
                    if (tmpSetting == null)
                    {
                        if (tmpStringOp.error.ErrorNumber != 0)
                        {
                            // NOTHING THAT WE CAN DO - 
                            // Default state for Key Enable is FALSE
                        }
                    }
                    else
                    {
                        // Initialize Context

                        // CHS - Clipboard History Selection
                        if (tmpSetting.Contains(AppDefs.FILES_CONTENT_ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS))
                        {
                            // The eight key entries are read only when the enable-key-listener
                            // entry exists. A file without it leaves every binding at its default,
                            // even if the other entries are present.
                            try
                            {
                                // This entry is not checked with Contains. When it is missing, the
                                // indexer returns null and Convert.ToBoolean(null) gives false, so
                                // the flag is turned off rather than kept.
                                Object tmpO = tmpSetting[AppDefs.CLIPBOARD_HISTORY_BROWSE_WITH_ADD];
                                AppCurrentContext.GetInstance().Clipboard_History_Browse_With_Add = Convert.ToBoolean(tmpO);
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS];
                                AppCurrentContext.GetInstance().EnableKeyListener = Convert.ToBoolean(tmpO);
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                // UP  
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_UP];
                                // If the entry is missing, ToString on null throws before any flag
                                // is touched, so the whole Up binding keeps its defaults.
                                string tmpS = tmpO.ToString();
                                // Modifier flags are cleared first and set only if their marker
                                // text occurs anywhere in the value. For example, a value
                                // containing both the Ctrl and Shift markers sets both flags, and
                                // one with neither leaves both false.
                                AppCurrentContext.GetInstance().CHSCHG_CTRL_UP = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSCHG_CTRL_UP = true;
                                AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP = true;
                                // GetKeyFromString derives the key from the same text. If it
                                // yields Keys.None, the Up arrow is used, so a value holding only
                                // modifiers still ends with a usable key.
                                AppCurrentContext.GetInstance().CHSCHG_KEY_UP = AppCurrentContext.GetKeyFromString(tmpS);
                                if (AppCurrentContext.GetInstance().CHSCHG_KEY_UP == Keys.None)
                                    AppCurrentContext.GetInstance().CHSCHG_KEY_UP = Keys.Up;
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                // DOWN  
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_DOWN];
                                string tmpS = tmpO.ToString();
                                AppCurrentContext.GetInstance().CHSCHG_CTRL_DOWN = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSCHG_CTRL_DOWN = true;
                                AppCurrentContext.GetInstance().CHSCHG_SHIFT_DOWN = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSCHG_SHIFT_DOWN = true;
                                // Same parsing as Up, with Down as the fallback key when none is
                                // found.
                                AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN = AppCurrentContext.GetKeyFromString(tmpS);
                                if (AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN == Keys.None)
                                    AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN = Keys.Down;
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                // ADD  
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_ADDED];
                                string tmpS = tmpO.ToString();
                                AppCurrentContext.GetInstance().CHSADD_CTRL = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSADD_CTRL = true;
                                AppCurrentContext.GetInstance().CHSADD_SHIFT = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSADD_SHIFT = true;
                                // The add binding repeats the Up parsing, with C as its fallback
                                // key.
                                AppCurrentContext.GetInstance().CHSADD_KEY_C = AppCurrentContext.GetKeyFromString(tmpS);
                                if (AppCurrentContext.GetInstance().CHSADD_KEY_C == Keys.None)
                                    AppCurrentContext.GetInstance().CHSADD_KEY_C = Keys.C;
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                // APPEND  
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_APPEND];
                                string tmpS = tmpO.ToString();
                                AppCurrentContext.GetInstance().CHSAPP_CTRL = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSAPP_CTRL = true;
                                AppCurrentContext.GetInstance().CHSAPP_SHIFT = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CHSAPP_SHIFT = true;
                                // Append binding, with fallback key A.
                                AppCurrentContext.GetInstance().CHSAPP_KEY_A = AppCurrentContext.GetKeyFromString(tmpS);
                                if (AppCurrentContext.GetInstance().CHSAPP_KEY_A == Keys.None)
                                    AppCurrentContext.GetInstance().CHSAPP_KEY_A = Keys.A;
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                // CLIPBOARD HISTORY STATE INFO 
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_CLIPBOARD_HISTORY_STATE_INFO];
                                string tmpS = tmpO.ToString();
                                AppCurrentContext.GetInstance().CSSINF_CTRL = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CSSINF_CTRL = true;
                                AppCurrentContext.GetInstance().CSSINF_SHIFT = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CSSINF_SHIFT = true;
                                // State info binding, with fallback key I.
                                AppCurrentContext.GetInstance().CSSINF_KEY_I = AppCurrentContext.GetKeyFromString(tmpS);
                                if (AppCurrentContext.GetInstance().CSSINF_KEY_I == Keys.None)
                                    AppCurrentContext.GetInstance().CSSINF_KEY_I = Keys.I;
                            }
                            catch
                            {
                                // Default value was already initialized
                            }
                            try
                            {
                                // CLIPBOARD HISTORY STATE CLEAR  
                                Object tmpO = tmpSetting[AppDefs.FILES_CONTENT_CLIPBOARD_HISTORY_STATE_CLEAR];
                                string tmpS = tmpO.ToString();
                                AppCurrentContext.GetInstance().CSCLR_CTRL = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CSCLR_CTRL = true;
                                AppCurrentContext.GetInstance().CSCLR_SHIFT = false;
                                if (tmpS.Contains(AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS))
                                    AppCurrentContext.GetInstance().CSCLR_SHIFT = true;
                                // Clear binding, with fallback key L. Each of these bindings sits
                                // in its own try block, so a missing entry affects only that
                                // binding.
                                AppCurrentContext.GetInstance().CSCLR_KEY_L = AppCurrentContext.GetKeyFromString(tmpS);
                                if (AppCurrentContext.GetInstance().CSCLR_KEY_L == Keys.None)
                                    AppCurrentContext.GetInstance().CSCLR_KEY_L = Keys.L;
                            }
                            catch
                            {
                                // Default value was already initialized
                            }

                        }

                    } // END of else where reading

                }
            }
            catch (Exception exc)
            {
            }


            // Optimize startup with cached names 
            try
            {
                // First create a new file if it does not exist
                tmpFolderInStr = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

                // Create file if not exist
                tmpString = AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_NEXT_NUMBER;
                // As with the key settings file, a freshly created next-number file is not read in
                // this run, so the counters keep their context defaults.
                tmpFolderFileName = Path.Combine(tmpFolderInStr, tmpString);
                if (!File.Exists(tmpFolderFileName))
                {
                    // Create file
                    string tmpContent = AppDefs.FILES_CONTENT_INITIAL_NEXT_NUMBER;
                    AppFileOperations tmpFileOp = new AppFileOperations();
                    tmpRet = tmpFileOp.CreateTextFile(tmpFolderFileName, tmpContent);
                    if (!tmpRet)
                    {
                        if (tmpFileOp.error.ErrorNumber != 0)
                        {
                        }
                    }
                }
                else
                {
                    // Read file
                    AppStringOperations tmpStringOp = new AppStringOperations();
                    Hashtable tmpSetting = tmpStringOp.ReadPropertiesFromFileInHashTable(tmpFolderFileName,
                        AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_NEXT_NUMBER_SEPARATOR);
                    if (tmpSetting == null)
                    {
                        if (tmpStringOp.error.ErrorNumber != 0)
                        {
                        }
                    }
                    else
                    {

                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_IMAGENEXTNUMBER))
                        {
                            // These conversions have no try block per entry. A non-numeric value
                            // throws to the outer catch and skips every counter after it. For
                            // example, if the audio entry holds "x", ImageNextNumber is set, but
                            // AudioNextNumber, HtmlNextNumber, FileDropNextNumber and
                            // BinaryNextNumber keep their earlier values.
                            Object tmpO = tmpSetting[AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_IMAGENEXTNUMBER];
                            AppCurrentContext.GetInstance().ImageNextNumber = Convert.ToInt32(tmpO);
                        }

                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_AUDIONEXTNUMBER))
                        {
                            Object tmpO = tmpSetting[AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_AUDIONEXTNUMBER];
                            AppCurrentContext.GetInstance().AudioNextNumber = Convert.ToInt32(tmpO);
                        }

                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_HTMLNEXTNUMBER))
                        {
                            Object tmpO = tmpSetting[AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_HTMLNEXTNUMBER];
                            AppCurrentContext.GetInstance().HtmlNextNumber = Convert.ToInt32(tmpO);
                        }

                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_FILEDROPNEXTNUMBER))
                        {
                            Object tmpO = tmpSetting[AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_FILEDROPNEXTNUMBER];
                            AppCurrentContext.GetInstance().FileDropNextNumber = Convert.ToInt32(tmpO);
                        }

                        // Initialize Context
                        if (tmpSetting.Contains(AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_BINARYNEXTNUMBER))
                        {
                            Object tmpO = tmpSetting[AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_BINARYNEXTNUMBER];
                            AppCurrentContext.GetInstance().BinaryNextNumber = Convert.ToInt32(tmpO);
                        }

                    }

                }

            }
            catch (Exception exc)
            {
            }

            // InitializeForm runs only after every setting above is in the context. If it returns
            // false, its error is handled and Main ends without Application.Run, so the form is
            // never shown.
            if (!f.InitializeForm())
            {
                // Retrieve Error from form and HANDLE IT
                f.error.HandleError(true, false);
            }
            else
            {
                // The loading thread was already joined above, so this returns at once; load.Run
                // has finished by this point. Key interception is then set up only if the key
                // settings enabled it, and before the message loop starts.
                initThread.Join();

                // Initialize Key Listening

                if (AppCurrentContext.GetInstance().EnableKeyListener)
                    AppCurrentContext.SetUpKeyInterception();

                // Called before Application.Run, while the form is not yet visible.
                f.ShowImageAccordingToRunningOnStartUp();
                // Blocks on the form's message loop until it closes. Only then does the unhook
                // below run, and only if interception is active, which covers both a skipped setup
                // and one that did not take effect.
                Application.Run(f);

                if (AppCurrentContext.KeyInterceptionIsActive)
                    AppCurrentContext.UnSetUpKeyInterception();
            }
        } // END Main
    }
}
