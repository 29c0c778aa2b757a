/*
 * Validates and saves the keyboard shortcut settings from this dialog, and handles its other
 * buttons: resetting key fields, running a test form, saving normal settings, and choosing or
 * playing WAV files. SaveKeySettings reads six key text boxes and checks them in order, rejecting
 * empty or repeated entries before anything is applied. It then copies the checkbox and key values
 * into the shared AppCurrentContext instance, starts or stops key interception, and writes one
 * NAME=value line per setting to a file in the working folder. GenerateKeyboardSettingLine builds
 * each shortcut value for that file. The audio buttons check the chosen path and play the file on
 * a background thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;


namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Functionality for a dialog box to modify the normal settings of the application.
    /// </summary>
    public partial class frmApplicationSettings : AppGeneralForm
    {
        /// <summary>
        /// Stores the settings defined on the GUI in to the file based storage. 
        /// </summary>
        public void SaveKeySettings()
        {
            // The outer try catches anything the validation, context updates or nested file write
            // throw and reports it as a general save failure.
            try
            {
                // Check for duplicates. If a duplicate is found. stop with an error message.
                // It is possible that some of the keys are never used for this, which means a duplicate of these will not affect operations.

                bool duplicatesFound = false;
                // Emptiness and duplication are only recorded here; they are reported after all
                // six fields have been read, with the empty check taking priority.
                bool emptyKeysFound = false;
                // A key entry longer than one character is accepted for the two history-selection
                // fields only if its uppercased text is one of these four constants. Single
                // characters skip this check.
                List<String> usableKeys = new List<String>();
                usableKeys.Add(AppDefs.KEY_DEFINITIONS_UP_IN_SETTINGS);
                usableKeys.Add(AppDefs.KEY_DEFINITIONS_DOWN_IN_SETTINGS);
                usableKeys.Add(AppDefs.KEY_DEFINITIONS_LEFT_IN_SETTINGS);
                usableKeys.Add(AppDefs.KEY_DEFINITIONS_RIGHT_IN_SETTINGS);

                // Collects each uppercased entry as it is read, so each later field is compared
                // only against the fields before it.
                List<String> allKeys = new List<String>();

                // Uppercasing first makes the validation and duplicate check case-insensitive:
                // "up" and "Up" become the same entry.
                String item1 = this.txtClipboardHistorySelChangedKey.Text;
                item1 = item1.ToUpper();

                // An unknown multi-character entry, for example "F5" if it is not one of the four
                // constants, stops the save at once with a warning. The empty and duplicate checks
                // for this field are then never reached.
                if (item1.Length > 1 && (!usableKeys.Contains(item1)))
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_DETAILS,
                        AppDefs.ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_DETAILS,
                        AppDefs.ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                // An empty field cannot be turned into a key, so it blocks the save, but only
                // after the remaining fields are also read.
                if (item1.Equals(String.Empty))
                {
                    emptyKeysFound = true;
                }

                // For item1 the list is still empty, so this never matches. It is kept so all six
                // fields follow the same steps.
                if (allKeys.Contains(item1))
                {
                    duplicatesFound = true;
                }

                allKeys.Add(item1);


                String item2 = this.txtClipboardHistorySelChangedKey2.Text;
                item2 = item2.ToUpper();

                // Same rule as the first field but with the down-key error codes, so the message
                // names the field that failed.
                if (item2.Length > 1 && (!usableKeys.Contains(item2)))
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_DETAILS,
                        AppDefs.ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_DETAILS,
                        AppDefs.ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                if (item2.Equals(String.Empty))
                {
                    emptyKeysFound = true;
                }

                if (allKeys.Contains(item2))
                {
                    duplicatesFound = true;
                }

                allKeys.Add(item2);


                // Fields three to six get no length or name check, only the empty and duplicate
                // checks. Whatever text they hold is later passed to GetKeyFromString.
                String item3 = this.txtClipboardHistorySelAddedKey.Text;
                item3 = item3.ToUpper();

                if (item3.Equals(String.Empty))
                {
                    emptyKeysFound = true;
                }

                if (allKeys.Contains(item3))
                {
                    duplicatesFound = true;
                }

                allKeys.Add(item3);


                String item4 = this.txtClipboardHistorySelAppendedKey.Text;
                item4 = item4.ToUpper();

                if (item4.Equals(String.Empty))
                {
                    emptyKeysFound = true;
                }

                if (allKeys.Contains(item4))
                {
                    duplicatesFound = true;
                }

                allKeys.Add(item4);


                String item5 = this.txtClipboardStateInfoKey.Text;
                item5 = item5.ToUpper();

                if (item5.Equals(String.Empty))
                {
                    emptyKeysFound = true;
                }

                if (allKeys.Contains(item5))
                {
                    duplicatesFound = true;
                }

                allKeys.Add(item5);


                String item6 = this.txtClipboardStateClear.Text;
                item6 = item6.ToUpper();

                if (item6.Equals(String.Empty))
                {
                    emptyKeysFound = true;
                }

                if (allKeys.Contains(item6))
                {
                    duplicatesFound = true;
                }

                allKeys.Add(item6);




                // Nothing has been written to the context or the file yet, so returning here
                // leaves the previous settings untouched.
                AppError keyError;
                if (emptyKeysFound)
                {
                    keyError = new AppError(
                        AppDefs.ERROR_GUI_EMPTY_KEY_DEFINED,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_EMPTY_KEY_DEFINED_DETAILS,
                        AppDefs.ERROR_GUI_EMPTY_KEY_DEFINED_DETAILS,
                        AppDefs.ERROR_GUI_EMPTY_KEY_DEFINED_TEXT);

                    keyError.HandleError(true, false);
                    return;
                }

                // Example: "C" in both the added and appended fields sets duplicatesFound when
                // item4 is checked against the list. The save stops here unless an empty field was
                // already reported.
                if (duplicatesFound)
                {
                    keyError = new AppError(
                        AppDefs.ERROR_GUI_DUPLICATES_KEY_DETECTED,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_DUPLICATES_KEY_DETECTED_DETAILS,
                        AppDefs.ERROR_GUI_DUPLICATES_KEY_DETECTED_DETAILS,
                        AppDefs.ERROR_GUI_DUPLICATES_KEY_DETECTED_TEXT);

                    keyError.HandleError(true, false);
                    return;
                }




                // Write the keys to the local structure that will work with all the functionalities

                AppCurrentContext.GetInstance().EnableKeyListener = this.chkEnableKeyListener.Checked;
                // Interception is only started or stopped when its current state differs from the
                // checkbox, so saving again with the same setting does not set it up a second
                // time.
                if (AppCurrentContext.GetInstance().EnableKeyListener)
                {
                    if (!AppCurrentContext.KeyInterceptionIsActive)
                        AppCurrentContext.SetUpKeyInterception();
                }
                else
                {
                    if (AppCurrentContext.KeyInterceptionIsActive)
                        AppCurrentContext.UnSetUpKeyInterception();
                }




                // Up and down share one Ctrl checkbox and one Shift checkbox, so each pair always
                // gets the same modifier values.
                AppCurrentContext.GetInstance().CHSCHG_CTRL_UP = this.chkClipboardHistorySelChangedCtrl.Checked;
                AppCurrentContext.GetInstance().CHSCHG_CTRL_DOWN = this.chkClipboardHistorySelChangedCtrl.Checked;

                AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP = this.chkClipboardHistorySelChangedShift.Checked;
                AppCurrentContext.GetInstance().CHSCHG_SHIFT_DOWN = this.chkClipboardHistorySelChangedShift.Checked;

                // item1 and item2 are the uppercased texts that passed the checks above. The
                // context stores converted key values, not the raw text.
                AppCurrentContext.GetInstance().CHSCHG_KEY_UP = AppCurrentContext.GetKeyFromString(item1);
                AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN = AppCurrentContext.GetKeyFromString(item2);


                AppCurrentContext.GetInstance().CHSADD_CTRL = this.chkClipboardHistorySelAddedCtrl.Checked;
                AppCurrentContext.GetInstance().CHSADD_SHIFT = this.chkClipboardHistorySelAddedShift.Checked;
                AppCurrentContext.GetInstance().CHSADD_KEY_C = AppCurrentContext.GetKeyFromString(item3);

                AppCurrentContext.GetInstance().CHSAPP_CTRL = this.chkClipboardHistorySelAppendedCtrl.Checked;
                AppCurrentContext.GetInstance().CHSAPP_SHIFT = this.chkClipboardHistorySelAppendedShift.Checked;
                AppCurrentContext.GetInstance().CHSAPP_KEY_A = AppCurrentContext.GetKeyFromString(item4);

                AppCurrentContext.GetInstance().CSSINF_CTRL = this.chkClipboardStateInfoCtrl.Checked;
                AppCurrentContext.GetInstance().CSSINF_SHIFT = this.chkClipboardStateInfoShift.Checked;
                AppCurrentContext.GetInstance().CSSINF_KEY_I = AppCurrentContext.GetKeyFromString(item5);

                AppCurrentContext.GetInstance().CSCLR_CTRL = this.chkClipboardStateClearCtrl.Checked;
                AppCurrentContext.GetInstance().CSCLR_SHIFT = this.chkClipboardStateClearShift.Checked;
                AppCurrentContext.GetInstance().CSCLR_KEY_L = AppCurrentContext.GetKeyFromString(item6);

                // All context values are set before the file is written, so they stay in effect
                // even if the file write below fails.
                AppCurrentContext.GetInstance().Clipboard_History_Browse_With_Add = this.chkClipboardHistoryBrowseWithAdd.Checked;




                // Write the keys to the key settings file.

                bool writtenAllToFile = true;
                // Both messages start with a newline so their text begins on its own line when
                // appended to the details constant in the warning. The first message holds
                // user-facing details. The second also carries developer details or a stack trace.
                string resultError = AppDefs.NEWLINE;
                string resultError2 = AppDefs.NEWLINE;

                try
                {
                    // Booleans joined into the string come out as "True" or "False". The last line
                    // has no trailing newline, and the state-clear line is written before the
                    // state-info line.
                    String content = "ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS="
                        + this.chkEnableKeyListener.Checked
                        + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_SELECTION_UP=" +
                    GenerateKeyboardSettingLine(AppCurrentContext.GetInstance().CHSCHG_CTRL_UP, AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP, AppCurrentContext.GetInstance().CHSCHG_KEY_UP)
                    + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_SELECTION_DOWN="
                    + GenerateKeyboardSettingLine(AppCurrentContext.GetInstance().CHSCHG_CTRL_DOWN, AppCurrentContext.GetInstance().CHSCHG_SHIFT_DOWN, AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN)
                    + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_SELECTION_ADDED="
                    + GenerateKeyboardSettingLine(AppCurrentContext.GetInstance().CHSADD_CTRL, AppCurrentContext.GetInstance().CHSADD_SHIFT, AppCurrentContext.GetInstance().CHSADD_KEY_C)
                    + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_SELECTION_APPEND="
                    + GenerateKeyboardSettingLine(AppCurrentContext.GetInstance().CHSAPP_CTRL, AppCurrentContext.GetInstance().CHSAPP_SHIFT, AppCurrentContext.GetInstance().CHSAPP_KEY_A)
                    + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_STATE_CLEAR="
                    + GenerateKeyboardSettingLine(AppCurrentContext.GetInstance().CSCLR_CTRL, AppCurrentContext.GetInstance().CSCLR_SHIFT, AppCurrentContext.GetInstance().CSCLR_KEY_L)
                    + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_STATE_INFO="
                    + GenerateKeyboardSettingLine(AppCurrentContext.GetInstance().CSSINF_CTRL, AppCurrentContext.GetInstance().CSSINF_SHIFT, AppCurrentContext.GetInstance().CSSINF_KEY_I)
                    + AppDefs.NEWLINE +

                    "CLIPBOARD_HISTORY_SELECTION_WITH_ADD="
                    + AppCurrentContext.GetInstance().Clipboard_History_Browse_With_Add.ToString();

                    String filePath = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                    String fileNameKeySettings = AppDefs.FILES_KEY_SETTINGS_FILE;

                    // Path.Combine inserts a separator between the working folder and the file
                    // name only when one is needed.
                    string combinedPath = System.IO.Path.Combine(filePath, fileNameKeySettings);

                    AppFileOperations file = new AppFileOperations();
                    // CreateTextFile reports failure through its return value and its Error
                    // object, not only through an exception, so both paths are handled.
                    Boolean resultKeySettings = file.CreateTextFile(combinedPath, content);
                    if (!resultKeySettings)
                    {
                        resultError = resultError + "KEBOARD SETTINGS because: " + file.Error.ErrorDetails + AppDefs.NEWLINE;

                        resultError2 = resultError2 + "KEBOARD SETTINGS because: " + file.Error.DeveloperDetails + " " + file.Error.ErrorDetails + AppDefs.NEWLINE;
                        writtenAllToFile = false;
                    }
                }
                catch (Exception e)
                {
                    // An exception from building the content or writing the file is turned into
                    // the same warning as a failed return, with the stack trace only in the
                    // developer text.
                    resultError = resultError + "KEBOARD SETTINGS because: " + e.Message + AppDefs.NEWLINE;

                    resultError2 = resultError2 + "KEBOARD SETTINGS because: " + e.StackTrace + " " + e.Message + AppDefs.NEWLINE;
                    writtenAllToFile = false;
                }

                // Reached only when validation passed and the write failed. The context has
                // already been updated at this point.
                if (!writtenAllToFile) // If there was an error, let the user know about this
                {
                    this.error = new AppError(
                        AppDefs.ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE_DETAILS + resultError,
                        AppDefs.ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE_DETAILS + resultError2,
                        AppDefs.ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE_TEXT);

                    this.error.HandleError(true, false);
                }
            }
            catch (Exception e)
            {
                // This constructor overload takes no error-type argument, unlike the warnings
                // above.
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SETTINGS,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SETTINGS_DETAILS,
                    e.StackTrace + " " + e.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SETTINGS_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Will generate a keyboard setting line on the form CTRL+SHIFT+KEY
        /// </summary>
        /// <param name="isCtrl">Should checked status be used for the control key or not</param>
        /// <param name="isShift">Should checked status be used for the shift key or not</param>
        /// <param name="theKey">What is the key for the main event</param>
        /// <returns>The resulting string</returns>
        public string GenerateKeyboardSettingLine(Boolean isCtrl, Boolean isShift, System.Windows.Forms.Keys theKey)
        {
            // Each modifier part is an empty string when unchecked, so the "+" separators below
            // can end up doubled or leading.
            string part1 = isCtrl ? AppDefs.KEY_DEFINITIONS_CTRL_IN_SETTINGS : string.Empty;
            string part2 = isShift ? AppDefs.KEY_DEFINITIONS_SHIFT_IN_SETTINGS : string.Empty;
            string part3 = StringFromKey(theKey);

            // Example with Ctrl only and key C: the parts give "<ctrl>++C", and the Replace below
            // turns it into "<ctrl>+C". With both modifiers it is already "<ctrl>+<shift>+C".
            string kb1 = part1 + "+" + part2 + "+" + part3;
            // Only the Ctrl-without-Shift case can produce "++" inside the text. The other doubled
            // or leading cases are all at the start and are handled by TrimStart.
            if (!isShift && isCtrl)
                kb1 = kb1.Replace("++", "+");

            // TrimStart removes every leading '+', not just one. Only Shift gives "+SHIFT+C",
            // which becomes "SHIFT+C", and no modifiers gives "++C", which becomes "C".
            kb1 = kb1.TrimStart("+".ToCharArray());
            // The result pairs with the NAME= prefixes in SaveKeySettings to form one line of the
            // key settings file.
            return kb1;
        }

        /// <summary>
        /// Fills the fields with the built-in defaults (Up, Down, C, A, I, L, all with Ctrl and
        /// Shift) without saving. The key-listener and browse-with-add checkboxes are left
        /// unchanged.
        /// </summary>
        private void btnRefreshDefaultKeys_Click(object sender, EventArgs e)
        {
            // Any exception raised while setting the controls is discarded with no message.
            try
            {
                this.txtClipboardHistorySelChangedKey.Text = "Up";
                this.txtClipboardHistorySelChangedKey2.Text = "Down";
                this.txtClipboardHistorySelAddedKey.Text = "C";
                this.txtClipboardHistorySelAppendedKey.Text = "A";
                this.txtClipboardStateInfoKey.Text = "I";
                this.txtClipboardStateClear.Text = "L";
                this.chkClipboardHistorySelChangedCtrl.Checked = true;
                this.chkClipboardHistorySelChangedShift.Checked = true;
                this.chkClipboardHistorySelAddedCtrl.Checked = true;
                this.chkClipboardHistorySelAddedShift.Checked = true;
                this.chkClipboardHistorySelAppendedCtrl.Checked = true;
                this.chkClipboardHistorySelAppendedShift.Checked = true;
                this.chkClipboardStateInfoCtrl.Checked = true;
                this.chkClipboardStateInfoShift.Checked = true;
                this.chkClipboardStateClearCtrl.Checked = true;
                this.chkClipboardStateClearShift.Checked = true;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts back the values held in this class's initial* fields, again without saving.
        /// SaveKeySettings must still be clicked to apply them.
        /// </summary>
        private void btnRefreshInitialKeys_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtClipboardHistorySelChangedKey.Text = initialClipboardHistorySelChangedKey;
                this.txtClipboardHistorySelChangedKey2.Text = initialClipboardHistorySelChangedKey2;
                this.txtClipboardHistorySelAddedKey.Text = initialClipboardHistorySelAddedKey;
                this.txtClipboardHistorySelAppendedKey.Text = initialClipboardHistorySelAppendedKey;
                this.txtClipboardStateInfoKey.Text = initialClipboardStateInfoKey;
                this.txtClipboardStateClear.Text = initialClipboardStateClear;
                this.chkClipboardHistorySelChangedCtrl.Checked = initialClipboardHistorySelChangedCtrl;
                this.chkClipboardHistorySelChangedShift.Checked = initialClipboardHistorySelChangedShift;
                this.chkClipboardHistorySelAddedCtrl.Checked = initialClipboardHistorySelAddedCtrl;
                this.chkClipboardHistorySelAddedShift.Checked = initialClipboardHistorySelAddedShift;
                this.chkClipboardHistorySelAppendedCtrl.Checked = initialClipboardHistorySelAppendedCtrl;
                this.chkClipboardHistorySelAppendedShift.Checked = initialClipboardHistorySelAppendedShift;
                this.chkClipboardStateInfoCtrl.Checked = initialClipboardStateInfoCtrl;
                this.chkClipboardStateInfoShift.Checked = initialClipboardStateInfoShift;
                this.chkClipboardStateClearCtrl.Checked = initialClipboardStateClearCtrl;
                this.chkClipboardStateClearShift.Checked = initialClipboardStateClearShift;
            }
            catch
            {
            }
        }

        private void btnRunTest_Click(object sender, EventArgs e)
        {
            // The test form receives the main form reference held by this dialog.
            frmAutomaticTest frm = new frmAutomaticTest(_frmMain);

            // A false result is only treated as a failure when an error number is set. If
            // InitializeForm returns false with ErrorNumber 0, the test dialog is still shown.
            if (!frm.InitializeForm())
            {
                if (frm.Error.ErrorNumber != 0)
                {
                    // The test form's error is copied onto this dialog so it is reported through
                    // this dialog's error field.
                    this.error = frm.error;
                    error.HandleError(true, false);
                    frm.Dispose();
                    return;
                }
            }

            // ShowDialog blocks until the test form closes, so Dispose runs only afterwards.
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave2_Click(object sender, EventArgs e)
        {
            // Key settings and normal settings have separate save buttons, and each saves only its
            // own group.
            SaveKeySettings();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SaveNormalSettings();
        }

        /// <summary>
        /// Stores the settings defined on the GUI in to the file based storage. 
        /// </summary>
        public void SaveNormalSettings()
        {
            try
            {
                // The HTML-reading flag is set on the shared context before the save runs. If the
                // save fails, this in-memory change is not undone.
                AppCurrentContext.GetInstance().Read_Html = this.chkReadHtmlFromClipboard.Checked;
                AppSettingsOperations settingsOperations = new AppSettingsOperations();
                // On false, the operations object's own error is shown and the method returns
                // without building a new one.
                bool success = settingsOperations.SaveNormalSettings();
                if (!success)
                {
                    settingsOperations.error.HandleError(true, false);
                    return;
                }
            }
            catch (Exception e)
            {
                this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE
                    , AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE_DETAILS
                    , (e.StackTrace) + " " + e.Message
                    , AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE_TEXT);
                this.error.HandleError(true, false);
            }
        }



        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPlayTextAudio_Click(object sender, EventArgs e)
        {
            // File.Exists returns false for an empty or invalid path as well as a missing file, so
            // all of these show the same warning.
            string path = this.txtAudioNewTextItem.Text;
            if (!System.IO.File.Exists(path))
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST, AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, "", AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }
            else
            {
                // PlayAudio plays synchronously, so it runs on its own thread to keep the dialog
                // responsive. The path is passed as the thread's object argument.
                System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.PlayAudioOnThread));
                // A fresh GUID gives each playback thread a distinct name, so several clicks can
                // start overlapping threads.
                myThread.Name = Guid.NewGuid().ToString();
                // As a background thread, it does not keep the process running if the application
                // exits during playback.
                myThread.IsBackground = true;
                myThread.Start(path);
            }
        }


        private void PlayAudioOnThread(Object filePath)
        {
            // The success flag is discarded. A failure is only recorded in the form's error field
            // by PlayAudio.
            bool successAudio = PlayAudio(filePath.ToString());
        }

        /// <summary>
        /// Plays the audio stored in the given file
        /// </summary>
        /// <param name="filePath">Path to the file containing the audio recording</param>
        /// <returns>Whether playing was successful or not</returns>
        private bool PlayAudio(string filePath)
        {
            try
            {
                // The whole file is loaded into a byte buffer, and the buffer, not the path, is
                // handed to the synchronous player.
                byte[] waveResource = AppCurrentContext.GetInstance().GetAudioBuffer(null, filePath);
                ObjectOperations.AppWinMMOperations.PlayWavResourceStaticSynchronous(waveResource);
                return true;
            }
            catch (Exception e)
            {
                // On failure the error is stored on the form and false is returned. It is not
                // shown from here, since this runs on the playback thread.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PLAY_AUDIO_FILE
                    , AppDefs.ERROR_GUI_COULD_NOT_PLAY_AUDIO_FILE_DETAILS
                    , (e.StackTrace) + " " + e.Message
                    , AppDefs.ERROR_GUI_COULD_NOT_PLAY_AUDIO_FILE_TEXT);
                return false;
            }
        }

        private void btnBrowseTextAudio_Click(object sender, EventArgs e)
        {
            string audioPath = String.Empty;

            try
            {
                // Browsing starts in the process's current directory. RestoreDirectory set to
                // false leaves the current directory wherever the user navigated.
                OpenFileDialog loadFileDialog = new OpenFileDialog();
                loadFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();

                loadFileDialog.Title = "Select the audio file to be played for new TEXT elements!";
                loadFileDialog.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                loadFileDialog.FilterIndex = 0;
                loadFileDialog.RestoreDirectory = false;

                // The text box changes only when the user confirms with OK. Cancelling leaves the
                // previous path in place.
                if (loadFileDialog.ShowDialog() == DialogResult.OK)
                {
                    audioPath = loadFileDialog.FileName;
                    this.txtAudioNewTextItem.Text = audioPath;
                }
                // The dialog is disposed here on the normal path once the result has been read.
                loadFileDialog.Dispose();
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE
                    , AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS
                    , (e1.StackTrace) + " " + e1.Message
                    , AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same steps as the TEXT browse button, but the chosen path goes to the HTML audio box.
        /// </summary>
        private void btnBrowseHtmlAudio_Click(object sender, EventArgs e)
        {
            string audioPath = String.Empty;

            try
            {
                OpenFileDialog loadFileDialog = new OpenFileDialog();
                loadFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                loadFileDialog.Title = "Select the audio file to be played for new HTML elements!";
                loadFileDialog.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                loadFileDialog.FilterIndex = 0;
                loadFileDialog.RestoreDirectory = false;

                if (loadFileDialog.ShowDialog() == DialogResult.OK)
                {
                    audioPath = loadFileDialog.FileName;

                    this.txtAudioNewHtmlItem.Text = audioPath;
                }
                loadFileDialog.Dispose();
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE
                    , AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS
                    , (e1.StackTrace) + " " + e1.Message
                    , AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnPlayHtmlAudio_Click(object sender, EventArgs e)
        {
            string path = this.txtAudioNewHtmlItem.Text;
            // Same check and background playback as the TEXT play button, using the HTML audio
            // path.
            if (!System.IO.File.Exists(path))
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST, AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, "", AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }
            else
            {
                System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.PlayAudioOnThread));
                myThread.Name = Guid.NewGuid().ToString();
                myThread.IsBackground = true;
                myThread.Start(path);
            }
        }

        /// <summary>
        /// Same steps as the other browse buttons, storing the chosen file in the IMAGE audio box.
        /// </summary>
        private void btnBrowseImageAudio_Click(object sender, EventArgs e)
        {
            string audioPath = String.Empty;

            try
            {
                OpenFileDialog loadFileDialog = new OpenFileDialog();
                loadFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                loadFileDialog.Title = "Select the audio file to be played for new IMAGE elements!";
                loadFileDialog.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                loadFileDialog.FilterIndex = 0;
                loadFileDialog.RestoreDirectory = false;

                if (loadFileDialog.ShowDialog() == DialogResult.OK)
                {
                    audioPath = loadFileDialog.FileName;

                    this.txtAudioNewImageItem.Text = audioPath;
                }
                loadFileDialog.Dispose();
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE
                    , AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS
                    , (e1.StackTrace) + " " + e1.Message
                    , AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
