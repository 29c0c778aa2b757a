/*
 * Runs the sound and general pages of the application settings form. Play buttons check that the
 * path in a row's text box exists and then hand it to PlayAudioOnThread on a new background
 * thread. Browse buttons fill a row from a file dialog, and the default, reset, up and down
 * buttons only rewrite text boxes. The save methods copy control state into the AppCurrentContext
 * singleton and persist it through a new AppSettingsOperations instance. The audio save rebuilds
 * the per-type sound streams only after the save succeeds. Failures are reported through the
 * form's shared error field with HandleError(true, false).
 */
using System;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using System.IO;
using System.Media;
using System.Threading;

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmApplicationSettings : AppGeneralForm
    {
        /// <summary>
        /// Plays the sound set for new image items; the audio, file and binary rows repeat the same
        /// check-then-thread steps with their own text box.
        /// </summary>
        private void btnPlayImageAudio_Click(object sender, EventArgs e)
        {
            string strFile = txtAudioNewImageItem.Text;

            // Only existence is checked, not the file format; File.Exists is false for an empty
            // box or a directory path, so those give a warning instead of starting a thread.
            if (!File.Exists(strFile))
            {
                // The warning overwrites whatever AppError the shared error field held before.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                AppPrimaryDefs.ERROR_TYPE_WARNING,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                string.Empty,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);

                error.HandleError(true, false);
            }
            else
            {
                // Playing on a separate thread lets the click handler return at once, so the form
                // stays responsive; the path reaches PlayAudioOnThread as its object parameter.
                Thread soundThread = new Thread(new ParameterizedThreadStart(PlayAudioOnThread));
                // The random GUID name only makes each playback thread distinguishable, for
                // example in a debugger's thread list.
                soundThread.Name = Guid.NewGuid().ToString();
                // A background thread does not keep the process alive, so a sound still playing
                // cannot block the application from exiting.
                soundThread.IsBackground = true;
                soundThread.Start(strFile);
            }
        }

        /// <summary>
        /// Same steps as the image row, using the path from the audio row.
        /// </summary>
        private void btnPlayAudioAudio_Click(object sender, EventArgs e)
        {
            string strFile = txtAudioNewAudioItem.Text;

            if (!File.Exists(strFile))
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                AppPrimaryDefs.ERROR_TYPE_WARNING,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                string.Empty,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);

                error.HandleError(true, false);
            }
            else
            {
                Thread soundThread = new Thread(new ParameterizedThreadStart(PlayAudioOnThread));
                soundThread.Name = Guid.NewGuid().ToString();
                soundThread.IsBackground = true;
                soundThread.Start(strFile);
            }
        }

        /// <summary>
        /// Browse handler for the audio row; the text box changes only when the dialog returns OK,
        /// so Cancel keeps the previous path.
        /// </summary>
        private void btnBrowseAudioAudio_Click(object sender, EventArgs e)
        {
            string strFile = string.Empty;

            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                // The dialog opens in the process's current working directory, which is not
                // necessarily the executable's folder.
                dlgOpenFile.InitialDirectory = Directory.GetCurrentDirectory();
                dlgOpenFile.Title = "Select the audio file to be played for new AUDIO elements!";
                dlgOpenFile.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                dlgOpenFile.FilterIndex = 0;
                // With RestoreDirectory false, a chosen folder can become the current directory
                // and so the starting folder of the next browse on any row.
                dlgOpenFile.RestoreDirectory = false;

                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    strFile = dlgOpenFile.FileName;
                    txtAudioNewAudioItem.Text = strFile;
                }
                // The dialog is released once any chosen path has been copied to the text box.
                dlgOpenFile.Dispose();
            }
            catch (Exception el)
            {
                // The stack trace and message are joined into the details argument; this
                // four-argument overload passes no explicit error type, unlike the warnings above.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                el.StackTrace + " " + el.Message,
                AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same play steps as the image row, using the file row's path.
        /// </summary>
        private void btnPlayFileAudio_Click(object sender, EventArgs e)
        {
            string strFile = txtAudioNewFileItem.Text;

            if (!File.Exists(strFile))
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                AppPrimaryDefs.ERROR_TYPE_WARNING,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                string.Empty,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);

                error.HandleError(true, false);
            }
            else
            {
                Thread soundThread = new Thread(new ParameterizedThreadStart(PlayAudioOnThread));
                soundThread.Name = Guid.NewGuid().ToString();
                soundThread.IsBackground = true;
                soundThread.Start(strFile);
            }
        }

        /// <summary>
        /// Same browse steps as the audio row, filling the file row; only the dialog title differs.
        /// </summary>
        private void btnBrowseFileAudio_Click(object sender, EventArgs e)
        {
            string strFile = string.Empty;

            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.InitialDirectory = Directory.GetCurrentDirectory();
                dlgOpenFile.Title = "Select the audio file to be played for new FILE elements!";
                dlgOpenFile.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                dlgOpenFile.FilterIndex = 0;
                dlgOpenFile.RestoreDirectory = false;

                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    strFile = dlgOpenFile.FileName;
                    txtAudioNewFileItem.Text = strFile;
                }
                dlgOpenFile.Dispose();
            }
            catch (Exception el)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                el.StackTrace + " " + el.Message,
                AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same play steps as the image row, using the binary row's path.
        /// </summary>
        private void btnPlayBinaryAudio_Click(object sender, EventArgs e)
        {
            string strFile = txtAudioNewBinaryItem.Text;

            if (!File.Exists(strFile))
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                AppPrimaryDefs.ERROR_TYPE_WARNING,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                string.Empty,
                AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);

                error.HandleError(true, false);
            }
            else
            {
                Thread soundThread = new Thread(new ParameterizedThreadStart(PlayAudioOnThread));
                soundThread.Name = Guid.NewGuid().ToString();
                soundThread.IsBackground = true;
                soundThread.Start(strFile);
            }
        }

        /// <summary>
        /// Same browse steps as the audio row, filling the binary row.
        /// </summary>
        private void btnBrowseBinaryAudio_Click(object sender, EventArgs e)
        {
            string strFile = string.Empty;

            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.InitialDirectory = Directory.GetCurrentDirectory();
                dlgOpenFile.Title = "Select the audio file to be played for new BINARY elements!";
                dlgOpenFile.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                dlgOpenFile.FilterIndex = 0;
                dlgOpenFile.RestoreDirectory = false;

                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    strFile = dlgOpenFile.FileName;
                    txtAudioNewBinaryItem.Text = strFile;
                }
                dlgOpenFile.Dispose();
            }
            catch (Exception el)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                el.StackTrace + " " + el.Message,
                AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Greys out the whole middle panel, and with it every per-type path control, while sounds
        /// are off; the checkbox value itself is what WriteAudioSettings stores.
        /// </summary>
        private void chkEnableSounds_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableSounds.Checked)
            {
                pnlAudioMiddle.Enabled = true;
            }
            else
            {
                pnlAudioMiddle.Enabled = false;
            }
        }

        private void btnSaveAudio_Click(object sender, EventArgs e)
        {
            WriteAudioSettings();
        }

        /// <summary>
        /// Order matters here: the context is filled first, the save call is given no arguments,
        /// and the streams are rebuilt only after a successful save.
        /// </summary>
        public void WriteAudioSettings()
        {
            try
            {
                // Text boxes are stored as typed, including empty or missing paths; unlike the
                // play buttons, nothing here checks that the files exist.
                AppCurrentContext.GetInstance().Enable_Audio = chkEnableSounds.Checked;
                AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXT = txtAudioNewTextItem.Text;
                AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTML = txtAudioNewHtmlItem.Text;
                AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGE = txtAudioNewImageItem.Text;
                AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIO = txtAudioNewAudioItem.Text;
                AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILE = txtAudioNewFileItem.Text;
                AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARY = txtAudioNewBinaryItem.Text;

                AppSettingsOperations objAppSettingsOperations = new AppSettingsOperations();
                bool result = objAppSettingsOperations.SaveAudioSettings();

                // On a failed save the operations object's own error is shown and the streams are
                // left as they were, although the context already holds the new paths.
                if (!result)
                {
                    objAppSettingsOperations.error.HandleError(true, false);
                    return;
                }

                // Each stream is rebuilt from the path just stored, so newly saved sounds are used
                // without restarting the application.
                AppCurrentContext.GetInstance().InitializeSoundStreamForText(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXT);
                AppCurrentContext.GetInstance().InitializeSoundStreamForHTML(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTML);
                AppCurrentContext.GetInstance().InitializeSoundStreamForImage(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGE);
                AppCurrentContext.GetInstance().InitializeSoundStreamForAudio(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIO);
                AppCurrentContext.GetInstance().InitializeSoundStreamForFile(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILE);
                AppCurrentContext.GetInstance().InitializeSoundStreamForBinary(AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARY);
            }
            catch (Exception ele)
            {
                // Any exception from the context setters, the save or a stream initialisation ends
                // up here.
                error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE,
                    AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE_DETAILS,
                    ele.StackTrace + " " + ele.Message,
                    AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Closes the form without saving, so edits still in the text boxes never reach the
        /// context.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Default buttons only refill the text box with the context's default path; nothing takes
        /// effect until the audio settings are saved.
        /// </summary>
        private void btnDefaultAudioText_Click(object sender, EventArgs e)
        {
            txtAudioNewTextItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXTDefault;
        }

        private void btnDefaultAudioHtml_Click(object sender, EventArgs e)
        {
            txtAudioNewHtmlItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTMLDefault;
        }

        private void btnDefaultAudioImage_Click(object sender, EventArgs e)
        {
            txtAudioNewImageItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGEDefault;
        }

        private void btnDefaultAudioAudio_Click(object sender, EventArgs e)
        {
            txtAudioNewAudioItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIODefault;
        }

        private void btnDefaultAudioFile_Click(object sender, EventArgs e)
        {
            txtAudioNewFileItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILEDefault;
        }

        private void btnDefaultAudioBinary_Click(object sender, EventArgs e)
        {
            txtAudioNewBinaryItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARYDefault;
        }

        /// <summary>
        /// Each up button copies the value of the row below into its own row, and the binary row
        /// wraps round to take the text row's value. It is a copy, not a swap: after btnUpText both
        /// the text and HTML rows hold the HTML path.
        /// </summary>
        private void btnUpText_Click(object sender, EventArgs e)
        {
            txtAudioNewTextItem.Text = txtAudioNewHtmlItem.Text;
        }

        private void btnUpHtml_Click(object sender, EventArgs e)
        {
            txtAudioNewHtmlItem.Text = txtAudioNewImageItem.Text;
        }

        private void btnUpImage_Click(object sender, EventArgs e)
        {
            txtAudioNewImageItem.Text = txtAudioNewAudioItem.Text;
        }

        private void btnUpAudio_Click(object sender, EventArgs e)
        {
            txtAudioNewAudioItem.Text = txtAudioNewFileItem.Text;
        }

        private void btnUpFile_Click(object sender, EventArgs e)
        {
            txtAudioNewFileItem.Text = txtAudioNewBinaryItem.Text;
        }

        private void btnUpBinary_Click(object sender, EventArgs e)
        {
            txtAudioNewBinaryItem.Text = txtAudioNewTextItem.Text;
        }

        /// <summary>
        /// Down buttons copy a row into the one below it in the order text, HTML, image, audio,
        /// file, binary, and btnDownBinary wraps by copying binary into text; the source row keeps
        /// its value.
        /// </summary>
        private void btnDownText_Click(object sender, EventArgs e)
        {
            txtAudioNewHtmlItem.Text = txtAudioNewTextItem.Text;
        }

        private void btnDownHtml_Click(object sender, EventArgs e)
        {
            txtAudioNewImageItem.Text = txtAudioNewHtmlItem.Text;
        }

        private void btnDownImage_Click(object sender, EventArgs e)
        {
            txtAudioNewAudioItem.Text = txtAudioNewImageItem.Text;
        }

        private void btnDownAudio_Click(object sender, EventArgs e)
        {
            txtAudioNewFileItem.Text = txtAudioNewAudioItem.Text;
        }

        private void btnDownFile_Click(object sender, EventArgs e)
        {
            txtAudioNewBinaryItem.Text = txtAudioNewFileItem.Text;
        }

        private void btnDownBinary_Click(object sender, EventArgs e)
        {
            txtAudioNewTextItem.Text = txtAudioNewBinaryItem.Text;
        }

        /// <summary>
        /// Reset clears only the text box; saving afterwards stores an empty path for that type.
        /// </summary>
        private void btnResetAudioForText_Click(object sender, EventArgs e)
        {
            txtAudioNewTextItem.Text = string.Empty;
        }

        private void btnResetAudioForHtml_Click(object sender, EventArgs e)
        {
            txtAudioNewHtmlItem.Text = string.Empty;
        }

        private void btnResetAudioForImage_Click(object sender, EventArgs e)
        {
            txtAudioNewImageItem.Text = string.Empty;
        }

        private void btnResetAudioForAudio_Click(object sender, EventArgs e)
        {
            txtAudioNewAudioItem.Text = string.Empty;
        }

        private void btnResetAudioForFile_Click(object sender, EventArgs e)
        {
            txtAudioNewFileItem.Text = string.Empty;
        }

        private void btnResetAudioForBinary_Click(object sender, EventArgs e)
        {
            txtAudioNewBinaryItem.Text = string.Empty;
        }

        private void btnCloseSettingsFromAppSettings_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changes are ignored until _bInitialized is set, so changing Checked from code before
        /// then does not toggle the startup shortcut.
        /// </summary>
        private void chkStartOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_bInitialized)
                {
                    if (_frmMain != null)
                    {
                        // The shortcut is toggled by calling the main form's menu handler with
                        // null sender and arguments, so both places share one toggle path.
                        _frmMain.CallRunOnSTARTUPToolStripMenuItem_Click(null, null);

                        // The checkbox is set back to whether the shortcut actually exists, so it
                        // reflects the real outcome rather than the click.
                        chkStartOnStartup.Checked = AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists;

                        // The main form's startup indicator image is refreshed to the same state.
                        _frmMain.ShowImageAccordingToRunningOnStartUp();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnApplicationSettingsClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnApplicationSettingsSave_Click(object sender, EventArgs e)
        {
            SaveApplicationSettings();
        }

        #region Application Settings

        /// <summary>
        /// Only the tray-hover mode is taken from the controls here; the rest is saved from
        /// whatever the context already holds.
        /// </summary>
        public void SaveApplicationSettings()
        {
            try
            {
                // Each checked radio button writes its enum value as an int. If none is checked,
                // HoveringOverTray keeps its earlier value; if several were checked, the last test
                // (current selection) would win.
                if (rdoHoveringShowNothing.Checked)
                    AppCurrentContext.GetInstance().HoveringOverTray = (int)EnumHoveringOverTrayIcon.DoNotShowAnything;

                if (rdoHoveringShowClipboardState.Checked)
                    AppCurrentContext.GetInstance().HoveringOverTray = (int)EnumHoveringOverTrayIcon.ShowClipboardState;

                if (rdoHoveringShowCurrentSelection.Checked)
                    AppCurrentContext.GetInstance().HoveringOverTray = (int)EnumHoveringOverTrayIcon.ShowCurrentSelection;

                // Persisting happens after the context is updated, and a failed save is reported
                // through the operations object's own error.
                AppSettingsOperations objAppSettingsOperations = new AppSettingsOperations();
                bool result = objAppSettingsOperations.SaveApplicationSettings();

                if (!result)
                {
                    objAppSettingsOperations.error.HandleError(true, false);
                    return;
                }
            }
            catch (Exception ele)
            {
                // Exceptions from the context update or the save are reported as a failure to
                // write the application settings.
                error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE,
                    AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS,
                    ele.StackTrace + " " + ele.Message,
                    AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT);

                error.HandleError(true, false);
            }
        }

        #endregion

        private void btnSaveKeys_Click(object sender, EventArgs e)
        {
            SaveKeySettings();
        }

        /// <summary>
        /// The designer's components container is released only on an explicit Dispose, while
        /// base.Dispose always runs so the form's window handle and controls are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
