/*
 * Saves and restores clipboard history and clipboard state elements as binary-serialized lists,
 * runs the shutdown sequence when the main form closes, opens the dialogs that add clipboard
 * listeners, and copies a chosen history entry back onto the system clipboard. History saving and
 * loading share a backup scheme: SaveClipboardHistory moves the existing default history file to a
 * "_BAK" copy before writing, and LoadClipboardHistory reads that copy when the default file is
 * missing. Loading history replaces the in-memory clipboardRawHistoryElements list and
 * lstViewHistory by replaying each saved element through GetClipboardElement. Each write back to
 * the clipboard first sets _iSkipClipboardTwice so the listener can tell the app's own writes from
 * outside changes. On closing, the listener thread is stopped and awaited before settings,
 * listeners and the deletion list are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.Properties;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using System.Text;

namespace GarmeDor.ClipboardCompanion
{
	public partial class frmMain : AppGeneralForm
	{
        #region Functions

        /// <summary>
        /// Serializes clipElementList to toFile, or to the context's clipboard state path when
        /// toFile is null. Unlike SaveClipboardHistory, no backup copy is kept, so a failed write
        /// can leave the target truncated. Every exception is absorbed here, and a warning is shown
        /// only when reportWarning is true.
        /// </summary>
        public void SaveClipboardClipElement(bool reportWarning, string toFile, List<GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement> clipElementList)
        {
            // Declared outside the try so the catch can release the file handle if serialization
            // fails after the stream was opened.
            FileStream fs = null;
          
            try
            {
                // determine the full path for the clipboard file

                string fullPathOfStateFileForWriting = AppCurrentContext.GetInstance().File_Path_For_Clipboard_State;
                // Only null selects the default path; any other value, including a relative path,
                // is used as given.
                if (toFile != null)
                    fullPathOfStateFileForWriting = toFile;

                // open the state clipboard elements file

                BinaryFormatter formatter = new BinaryFormatter();
                // FileMode.Create truncates an existing file right away, so the old content is
                // gone before serialization starts.
                fs = new FileStream(fullPathOfStateFileForWriting, FileMode.Create);
                // BinaryFormatter writes the whole object graph, so every type reachable from the
                // list must be serializable, or the exception goes to the catch below.
                formatter.Serialize(fs, clipElementList);
                fs.Flush();
                fs.Close();
            }
            catch (Exception e)
            {
                // fs is still null when the FileStream constructor itself threw, for example on a
                // missing folder or a locked file.
                if (fs != null)
                    fs.Close();

                // Passing false lets callers save quietly, for example during automated or
                // background saves, while still not throwing.
                if (reportWarning)
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_CLIP_ELEMENT,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_CLIP_ELEMENT_DETAILS,
                                         e.StackTrace + " " + e.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_CLIP_ELEMENT_TEXT);
                    error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Deserializes a list of clipboard elements from fromFile and returns it, or returns null
        /// on any failure: missing file, unreadable data, or a file holding another type. There is
        /// no default path or backup fallback here, so callers must pass a path and check for null.
        /// </summary>
        public List<GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement> LoadClipboardClipElements(bool reportWarning, string fromFile)
        {
            FileStream fs = null;

            try
            {
                // open the elements state clipboard file

                BinaryFormatter formatter = new BinaryFormatter();
                // FileMode.Open throws when the file does not exist, which turns into a null
                // result through the catch.
                fs = new FileStream(fromFile, FileMode.Open);
                fs.Position = 0;
                // The cast throws InvalidCastException when the file holds a different root type;
                // that case is also reported and yields null.
                List<GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement> stateClipElements = 
                                                                (List<GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement>) formatter.Deserialize(fs);
                fs.Close();
                return stateClipElements;
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();

                if (reportWarning)
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_ELEMENTS,
                                         AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_ELEMENTS_DETAILS,
                                         e.StackTrace + " " + e.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_ELEMENTS_TEXT);
                    error.HandleError(true, false);
                }
            }
            // Reached only after the catch ran, because the success path returns from inside the
            // try.
            return null;
        }


		/// <summary>
		/// Shutdown sequence, in this order: stop keyboard interception, stop and wait for the
		/// clipboard listener, stop the automatic test, write the next-number file, save normal and
		/// then context settings, hide the tray icon, run the closing work on a separate thread and
		/// wait for it, save listeners and the deletion list, and finally unregister the clipboard
		/// viewer. The interception, next-number and closing stages have their own try blocks, so
		/// an exception in one does not skip the stages after it.
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
            try
            {
                // stop interception of keyboard navigation events
                
                if (AppInterceptKeysOperations.IsActive)
                {
                    AppInterceptKeysOperations.unSetUpInterception();
                }
            }
            catch(Exception except)
            {
            }
            
            // stop thread managing the clipboard listener
            
            if (clipboardThread != null)
			{
				// Only a thread that is still alive needs stopping; a finished thread would never
				// clear IsRunning through SetStop.
				bool isRunning = clipboardThread.IsAlive;
				if (isRunning)
				{
					// The read interval is cut to 100 ms before SetStop so the listener loop
					// notices the stop request sooner.
					clipboardInfo.SetTimeBetweenReads(100);
					clipboardInfo.SetStop();

					// Polls every 100 ms on the UI thread; the wait ends only when clipboardInfo
					// reports it is no longer running, so the listener has stopped reading before
					// anything is saved.
					while (clipboardInfo.IsRunning)
					{
						Thread.Sleep(100);
					}
				}
			}

            // The test form can exist without its test info, so both are checked before SetStop to
            // avoid a NullReferenceException.
            if (_frmAutomaticTest != null)
            {
                if (_frmAutomaticTest.automaticTestInfo != null)
                {
                    _frmAutomaticTest.automaticTestInfo.SetStop();                    
                }
            }

            // save nexts for each element

            try
            {
                // build elements configuration mements

                AppClipboardOperations aClivOp = new AppClipboardOperations();
                // Builds the text of the next-number file in memory; it is written to the working
                // folder under the name from AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_NEXT_NUMBER.
                StringBuilder nextNumbers = aClivOp.BuildNextNumberFile();

                // save next number file

                AppFileOperations aFilOp = new AppFileOperations();
                string currentDir = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                string fileName = AppDefs.FILES_CLIPBOARD_PATTERN_ITEMS_NEXT_NUMBER;
                string filePath = Path.Combine(currentDir, fileName);

                // create file

                bool didSave = aFilOp.CreateTextFile(filePath, nextNumbers.ToString());
                if (didSave == false)
                {
                    GetErrorEncountered("Could not overwrite next numbers file " + filePath);
                }
            }
            catch(Exception exc)
            {
            }

            // save app settings

            AppSettingsOperations appSetOper = new AppSettingsOperations();
            // Normal and context settings are saved with separate calls and checked one by one, so
            // a failed normal save does not stop the context save.
            bool didSaveNormalSettings = appSetOper.SaveNormalSettings();

            if (didSaveNormalSettings == false)
            {
                GetErrorEncountered("Could not overwrite normal settings file.");
            }

            // save context settings

            AppSettingsOperations appContextSetOper = new AppSettingsOperations();
            bool didSaveContextSettings = appContextSetOper.SaveContextSettings();

            if (didSaveContextSettings == false)
            {
                GetErrorEncountered("Could not overwrite context settings file.");
            }

            // Hiding the tray icon before the process ends keeps it from lingering in the
            // notification area.
            notifyIcon1.Visible = false;

            try
            {
                // run the loading in closing mode
                
                AppLoadingOperations appLoadOp = new AppLoadingOperations();
                // The thread is created first, but MainWindow is set before Start, so RunClose
                // already sees this form when it begins.
                Thread thread = new Thread(new ThreadStart(appLoadOp.RunClose));
                appLoadOp.MainWindow = this;
                // A foreground thread keeps the process alive until RunClose returns, even if the
                // UI thread were to end first.
                thread.IsBackground = false;
                thread.Name = "Closing Thread";
                thread.Start();                
                // Hiding before Join makes the window vanish while the closing work runs, instead
                // of sitting frozen on screen.
                Hide();
                // Join blocks the UI thread until RunClose finishes, so the listener and
                // deletion-list saves below run only after the closing work is done.
                thread.Join();

                // save listeners to file

                SerializeListeners(string.Empty);

                // collect marked files and save the list to a file

                StringBuilder finalText = new StringBuilder();

                // The list file is written only when at least one path is marked; with none, any
                // earlier list file is left untouched.
                if (AppCurrentContext.GetInstance().Files_Marked_For_Deletion.Count > 0)
                {
                    foreach (string aFile in AppCurrentContext.GetInstance().Files_Marked_For_Deletion)
                    {
                        // Each marked path goes on its own line, and AppDefs.NEWLINE is also added
                        // after the last one; with two files A and B the text is "A", NEWLINE,
                        // "B", NEWLINE.
                        finalText.Append(aFile + AppDefs.NEWLINE);
                    }

                    AppFileOperations aOp = new AppFileOperations();
                    bool wasCreated = aOp.CreateTextFile(AppCurrentContext.GetInstance().File_Path_For_Marked_Files_For_Deletion, finalText.ToString());
                    if (wasCreated == false)
                    {
                        if (aOp.Error.ErrorNumber != 0)
                        {
                            // ignore
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // remove the registration of the application from the clipboard viewers list

                UnregisterClipboardViewer();
            }
        }

        /// <summary>
        /// Writes the form's clipboardRawHistoryElements list, not a parameter, to toFile or to the
        /// default history path. For the default path only, it first deletes the old "_BAK" file
        /// and then renames the current history to "_BAK", so a write that fails or is cut off
        /// still leaves the previous history, which LoadClipboardHistory reads when the main file
        /// is missing.
        /// </summary>
        public void SaveClipboardHistory(bool reportWarning, string toFile)
        {
            FileStream fs = null;

            try
            {
                // determine the full path for the clipboard file

                string fullPathOfStateFileForWriting = AppCurrentContext.GetInstance().File_Path_For_Clipboard_History;
                if (toFile != null)
                    fullPathOfStateFileForWriting = toFile;

                // first move a backup of the file

                if (fullPathOfStateFileForWriting.Equals(AppCurrentContext.GetInstance().File_Path_For_Clipboard_History))
                {
                    try
                    {
                        // File.Move throws when the destination exists, so the previous backup has
                        // to be deleted first.
                        if (File.Exists(fullPathOfStateFileForWriting + "_BAK"))
                        {
                            File.Delete(fullPathOfStateFileForWriting + "_BAK");
                        }
                    }
                    catch { }
                    // A failed move is ignored, for example on the first save when no history file
                    // exists yet; the write below then goes ahead without a backup.
                    try
                    {
                        File.Move(fullPathOfStateFileForWriting, fullPathOfStateFileForWriting + "_BAK");
                    }
                    catch { }
                }

                // open the historic clipboard file

                BinaryFormatter formatter = new BinaryFormatter();
                // After a successful move the main path no longer exists, so Create makes a new
                // file; until the write finishes, only the "_BAK" file holds the history.
                fs = new FileStream(fullPathOfStateFileForWriting, FileMode.Create);
                formatter.Serialize(fs, clipboardRawHistoryElements);
                fs.Flush();
                fs.Close();
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();

                if (reportWarning)
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_HISTORY,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_HISTORY_DETAILS,
                                         e.StackTrace + " " + e.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_HISTORY_TEXT);
                    error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Returns how many elements were loaded, 0 for an empty file, and -1 when no file was
        /// found, deserialization gave null, or an exception occurred. On success the current
        /// history list and view are replaced, not added to.
        /// </summary>
        public int LoadClipboardHistory(bool reportWarning, string fromFile)
        {
            FileStream fs = null;
            // Remains -1 unless the deserialized list is non-null, so callers can tell an empty
            // file (0) from a missing or failed one (-1).
            int numberOfItemsLoaded = -1;

            try
            {
                // determine the full path for the clipboard history file

                string fullPathOfStateFileForReading = AppCurrentContext.GetInstance().File_Path_For_Clipboard_History;
                if (fromFile != null)
                {
                    fullPathOfStateFileForReading = fromFile;
                }

                // The backup fallback applies only to the default path; a missing custom file just
                // returns -1 without a warning.
                if (AppCurrentContext.GetInstance().File_Path_For_Clipboard_History.Equals(fullPathOfStateFileForReading))
                {
                    // Example: if the main history file is gone but its "_BAK" copy exists, as
                    // after a crash between the move and the write in SaveClipboardHistory, the
                    // copy is read. If both are missing, the File.Exists check below fails and -1
                    // is returned.
                    if (File.Exists(fullPathOfStateFileForReading) == false)
                    {
                        // the file did not exist, must have crashed while writing, therefore the backup should exist
                        fullPathOfStateFileForReading += "_BAK";
                    }
                }

                if (File.Exists(fullPathOfStateFileForReading))
                {
                    // open the historic clipboard file
                    FileInfo finfo = new FileInfo(fullPathOfStateFileForReading);
                    // An empty file returns 0 before BinaryFormatter is used, which would throw on
                    // an empty stream; the current history is left as it is in this case.
                    if (finfo.Length == 0)
                    {
                        return 0;
                    }

                    BinaryFormatter formatter = new BinaryFormatter();
                    fs = new FileStream(fullPathOfStateFileForReading, FileMode.Open);
                    fs.Position = 0;
                    List<GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement> historyClipElements = (List<GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement>)formatter.Deserialize(fs);
                    fs.Close();

                    if (historyClipElements != null)
                    {
                        // Reversed in place, so GetClipboardElement receives the last saved
                        // element first and the first saved element last.
                        historyClipElements.Reverse();
                        // The raw list and the view are both cleared, and nextRowIntoView is
                        // reset, so the replay starts from an empty history instead of adding to
                        // the current one.
                        clipboardRawHistoryElements.Clear();
                        lstViewHistory.Items.Clear();
                        this.nextRowIntoView = 0;
                        foreach (GarmeDor.ClipboardCompanion.ObjectWrapper.AppClipboardElement aClip in historyClipElements)
                        {
                            GetClipboardElement(aClip, false);
                        }
                        // This is the number of deserialized elements, not a count of rows the
                        // replay actually added to the view.
                        numberOfItemsLoaded = historyClipElements.Count;
                    }
                }
            }
            catch (Exception e)
            {
                try
                {
                    if (fs != null)
                        fs.Close();
                }
                finally
                {
                }

                // Failures are reported only on request; the method still returns -1 either way.
                if (reportWarning)
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_FROM_FILE,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_FROM_FILE_DETAILS,
                                         e.StackTrace + " " + e.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_FROM_FILE_TEXT);
                    error.HandleError(true, false);
                }
            }
            finally
            {
            }
            return numberOfItemsLoaded;
        }

        /// <summary>
        /// Opens the text listener dialog modally with the main list view attached. If
        /// InitializeForm fails, the form's own error is shown only when it carries a nonzero
        /// ErrorNumber. The dialog is disposed on both paths, because a form shown with ShowDialog
        /// is hidden, not disposed, when it closes.
        /// </summary>
        private void btnAddTextFilter_Click(object sender, EventArgs e)
		{
			// parametrize the new filter form with the current context
			frmClipboardListenerText aNewFilterPane = new frmClipboardListenerText();
			if (!aNewFilterPane.InitializeForm())
			{
				if (aNewFilterPane.Error.ErrorNumber != 0)
				{
					aNewFilterPane.Error.HandleError(true, false);
				}
			}
			else
			{
                // The dialog is given the main list view before it is shown, so it is in place
                // while the dialog is open.
                aNewFilterPane.LstView = this.lstView;
				aNewFilterPane.ShowDialog();
				if (aNewFilterPane.DialogResult == DialogResult.OK)
				{
					if (aNewFilterPane.ListenerToAdd != null)
					{
					}
				}
			}

			// free the memory
			aNewFilterPane.Dispose();
			aNewFilterPane = null;
		}

		#endregion

        private void GetErrorEncountered(string errorEncountered)
        {
            try
            {

            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_ERROR_RECEIVING_ERROR_FROM_CLIPBOARD_READ,
                                    AppDefs.ERROR_GUI_ERROR_RECEIVING_ERROR_FROM_CLIPBOARD_READ_DETAILS,
                                    e.StackTrace + " " + e.Message,
                                    AppDefs.ERROR_GUI_ERROR_RECEIVING_ERROR_FROM_CLIPBOARD_READ_TEXT);
                error.HandleError(true, false);
            }
        }

        private void ClipboardStateChanged(string message)
        {
            try
            {

            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE,
                                    AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE_DETAILS,
                                    e.StackTrace + " " + e.Message,
                                    AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks for confirmation through a question-type AppError and closes only when IsOkOrCancel
        /// is true. Close raises FormClosing, so quitting this way goes through the same shutdown
        /// sequence as any other close.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            AppError question = new AppError(AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION,
                                AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT);
            question.HandleError(true, false);
            if (question.IsOkOrCancel == false)
                return;

            // close the application
            try
            {
                Close();
            }
            catch (Exception except)
            {
                // Uses the form-level error field rather than a local, unlike most handlers in
                // this file.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION,
                                     AppPrimaryDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_DETAILS,
                                     except.StackTrace + " " + except.Message,
                                     AppPrimaryDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_TEXT);
                error.HandleError(true, false);

            }
        }

        /// <summary>
        /// Same flow as btnAddTextFilter_Click, using the image listener dialog.
        /// </summary>
        private void btnAddImageFilter_Click(object sender, EventArgs e)
        {
            // parametrize the new filter form with the current context
            frmClipboardListenerImage aNewFilterPane = new frmClipboardListenerImage();
            if (!aNewFilterPane.InitializeForm())
            {
                if (aNewFilterPane.Error.ErrorNumber != 0)
                {
                    aNewFilterPane.Error.HandleError(true, false);
                }
            }
            else
            {
                aNewFilterPane.LstView = this.lstView;
                aNewFilterPane.ShowDialog();
                if (aNewFilterPane.DialogResult == DialogResult.OK)
                {
                    if (aNewFilterPane.ListenerToAdd != null)
                    {
                    }
                }
            }

            // free the memory
            aNewFilterPane.Dispose();
            aNewFilterPane = null;

        }

        /// <summary>
        /// Same flow as btnAddTextFilter_Click, using the audio listener dialog.
        /// </summary>
        private void btnAddAudioFilter_Click(object sender, EventArgs e)
        {
            // parametrize the new filter form with the current context
            frmClipboardListenerAudio aNewFilterPane = new frmClipboardListenerAudio();
            if (!aNewFilterPane.InitializeForm())
            {
                if (aNewFilterPane.Error.ErrorNumber != 0)
                {
                    aNewFilterPane.Error.HandleError(true, false);
                }
            }
            else
            {
                aNewFilterPane.LstView = this.lstView;
                aNewFilterPane.ShowDialog();
                if (aNewFilterPane.DialogResult == DialogResult.OK)
                {
                    if (aNewFilterPane.ListenerToAdd != null)
                    {
                    }
                }
            }

            // free the memory
            aNewFilterPane.Dispose();
            aNewFilterPane = null;

        }

        /// <summary>
        /// Same flow as btnAddTextFilter_Click, using the file-drop listener dialog.
        /// </summary>
        private void btnAddFileDropsFilter_Click(object sender, EventArgs e)
        {
            // parametrize the new filter form with the current context
            frmClipboardListenerFileDrops aNewFilterPane = new frmClipboardListenerFileDrops();
            if (!aNewFilterPane.InitializeForm())
            {
                if (aNewFilterPane.Error.ErrorNumber != 0)
                {
                    aNewFilterPane.Error.HandleError(true, false);
                }
            }
            else
            {
                aNewFilterPane.LstView = this.lstView;
                aNewFilterPane.ShowDialog();
                if (aNewFilterPane.DialogResult == DialogResult.OK)
                {
                    if (aNewFilterPane.ListenerToAdd != null)
                    {
                    }
                }
            }

            // free the memory
            aNewFilterPane.Dispose();
            aNewFilterPane = null;
        }

        /// <summary>
        /// Same flow as btnAddTextFilter_Click, using the binary listener dialog.
        /// </summary>
        private void btnAddBinaryListener_Click(object sender, EventArgs e)
        {
            // parametrize the new filter form with the current context
            frmClipboardListenerBinary aNewFilterPane = new frmClipboardListenerBinary();
            if (!aNewFilterPane.InitializeForm())
            {
                if (aNewFilterPane.Error.ErrorNumber != 0)
                {
                    aNewFilterPane.Error.HandleError(true, false);
                }
            }
            else
            {
                aNewFilterPane.LstView = this.lstView;
                aNewFilterPane.ShowDialog();
                if (aNewFilterPane.DialogResult == DialogResult.OK)
                {
                    if (aNewFilterPane.ListenerToAdd != null)
                    {
                    }
                }
            }

            // free the memory
            aNewFilterPane.Dispose();
            aNewFilterPane = null;

        }

        /// <summary>
        /// Swaps the child indices of the top and bottom state panels in pnlMain; WinForms uses a
        /// control's child index to order docked controls, so the swap changes which panel is laid
        /// out first. The button image is flipped to match.
        /// </summary>
        private void btnSwitchPosition_Click(object sender, EventArgs e)
        {
            try
            {
                int indexOld = this.pnlMain.Controls.GetChildIndex(this.pnlClipboardStateTop);
                int indexNew = this.pnlMain.Controls.GetChildIndex(this.pnlBottomClipboardState);
                this.pnlMain.Controls.SetChildIndex(this.pnlClipboardStateTop, indexNew);
                this.pnlMain.Controls.SetChildIndex(this.pnlBottomClipboardState, indexOld);

                // Any image index other than the up index is treated as down, so the button always
                // ends up showing one of the two.
                if (btnSwitchPosition.ImageIndex == AppDefs.CLIPBOARD_STATE_PANEL_UP_INDEX)
                    btnSwitchPosition.ImageIndex = AppDefs.CLIPBOARD_STATE_PANEL_DOWN_INDEX;
                else
                    btnSwitchPosition.ImageIndex = AppDefs.CLIPBOARD_STATE_PANEL_UP_INDEX;

            }
            catch { }
        }

        /// <summary>
        /// Saves to the default history path, so a confirmed save also rotates the "_BAK" backup.
        /// RunGCCollect runs whether or not the user confirmed.
        /// </summary>
        private void btnSaveHistory_Click(object sender, EventArgs e)
        {
            // user is asked if they really want to save the current state of the clipboard

            AppError question = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE,
                                AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE_DETAILS,
                                AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE_DETAILS,
                                AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE_TEXT);
            question.HandleError(true, false);
            if (question.IsOkOrCancel)
            {
                SaveClipboardHistory(true, null);
            }

            RunGCCollect();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void picFiltersControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the first selected history entry back onto the system clipboard, choosing formats
        /// by the entry's Description. Each branch builds a DataObject, sets _iSkipClipboardTwice,
        /// calls Clipboard.SetDataObject with copy true so the data stays after the app exits, and
        /// refreshes the current-state display. Nothing happens when no row is selected or
        /// clipboardInfo is null; any exception is reported through the form-level error.
        /// </summary>
        private void addToClipboardStateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // only react to list view context menu
                Control param = ctxMenuClipboardElement.SourceControl;
                // && binds tighter than ||, so this reads as "opened from a ListView, or called
                // directly with both arguments null", which lets code reuse this handler.
                if (param is ListView || sender == null && e == null)
                {
                    // get the state element to be added to clipboard
                    if (lstViewHistory.SelectedItems.Count > 0)
                    {
                        // Only the first selected row is used, and its Tag must hold an
                        // AppClipboardElement or the cast throws into the catch below.
                        AppClipboardElement anElement = (AppClipboardElement)(lstViewHistory.SelectedItems[0].Tag);
                        // allow my formats for cliplement
                        if (clipboardInfo != null)
                        {
                            // text
                            if (anElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                            {
                                // A text entry without extra data is placed as Unicode text only.
                                if (anElement.DataElement == null)
                                {
                                    string text = anElement.ClipboardText;
                                    // LastText is updated before the write, so clipboardInfo
                                    // already holds the text the listener will see.
                                    clipboardInfo.LastText = text;
                                    DataObject obj = new DataObject();
                                    obj.SetData(DataFormats.UnicodeText, true, text);
                                    // The skip value is set before SetDataObject, so it is already
                                    // in place when the clipboard change caused by this write is
                                    // reported.
                                    Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                                    Clipboard.SetDataObject(obj, true);
                                    PopulateCurrentStateOfClipboard();
                                }
                                else
                                {
                                    string text = anElement.ClipboardText;
                                    clipboardInfo.LastText = text;
                                    DataObject obj = new DataObject();
                                    obj.SetData(DataFormats.UnicodeText, true, text);

                                    // extra formats
                                    AppGenericObject objGen = (AppGenericObject)anElement.DataElement;
                                    if (objGen != null)
                                    {
                                        string key = string.Empty;
                                        string val = string.Empty;
                                        if (objGen.Specificator != null)
                                            key = objGen.Specificator;
                                        if (objGen.Object1 != null)
                                            val = objGen.Object1.ToString();

                                        // Only the "HTML" specificator adds a second format, with
                                        // Object1 as the HTML text; any other key leaves the entry
                                        // as plain Unicode text.
                                        if (key.Equals("HTML"))
                                        {
                                            clipboardInfo.LastHtml = val;
                                            obj.SetData(DataFormats.Html, true, val);
                                        }
                                    }

                                    Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                                    Clipboard.SetDataObject(obj, true);
                                    PopulateCurrentStateOfClipboard();
                                }
                            }
                            // image
                            if (anElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                            {
                                // The bitmap is read from the images folder as CLASS_GUID plus the
                                // image extension and also shown in the image viewer.
                                Image anImage = null;
                                try
                                {
                                    // open the file under the user params directory
                                    string filePath = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, anElement.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
                                    anImage = Image.FromFile(filePath);
                                    _frmImageViewer.RenderImage(anImage);
                                }
                                catch (Exception except)
                                {
                                    try
                                    {
                                        // If loading or rendering fails, the imageNotFound
                                        // resource is used, so the clipboard still gets a bitmap.
                                        anImage = Resources.imageNotFound;
                                    }
                                    catch { }
                                }
                                clipboardInfo.LastBitmap = (Bitmap) anImage;
                                DataObject obj = new DataObject();
                                obj.SetData(DataFormats.Bitmap, true, anImage);
                                Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                                Clipboard.SetDataObject(obj, true);
                                PopulateCurrentStateOfClipboard();
                            }
                            // audio
                            if (anElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                            {
                                FileStream fs = null;
                                Stream theWavAudio = null;

                                try
                                {
                                    // open the file under the user params directory
                                    string dir = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                                    string filePath = Path.Combine(dir, anElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);

                                    // The whole audio file is copied into a MemoryStream, so the
                                    // file itself is closed before the data goes onto the
                                    // clipboard.
                                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                                    byte[] buf = new byte[fs.Length];
                                    fs.Read(buf, 0, (int)fs.Length);
                                    theWavAudio = new MemoryStream(buf);
                                }
                                catch (Exception except)
                                {
                                }
                                finally
                                {
                                    if (fs != null)
                                    {
                                        fs.Close();
                                        fs.Dispose();
                                    }
                                }

                                // If reading failed, theWavAudio is still null and that value is
                                // passed on as is.
                                clipboardInfo.LastAudioStream = theWavAudio;
                                DataObject obj = new DataObject();
                                obj.SetData(DataFormats.WaveAudio, true, theWavAudio);
                                Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                                Clipboard.SetDataObject(obj, true);
                                PopulateCurrentStateOfClipboard();
                            }

                            // binary
                            if (anElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                            {
                                AppGenericObject[] objs = null;

                                AppClipboardSerializationOperations aSOp = new AppClipboardSerializationOperations();
                                string filePath = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, anElement.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE);

                                // The binary file holds a serialized list whose first element's
                                // DataElement is an array of AppGenericObject format/data pairs.
                                List<AppClipboardElement> elements = aSOp.LoadClipboardBinaryElements(filePath);
                                if (elements == null)
                                {
                                    if (aSOp.Error.ErrorNumber != 0)
                                    {
                                    }
                                }
                                else
                                {
                                    // Only element 0 is read; an empty list throws here and ends
                                    // in the outer catch.
                                    objs = (AppGenericObject[])elements[0].DataElement;
                                }

                                DataObject obj = new DataObject();

                                // binary formats 
                                if (objs != null)
                                {
                                    foreach (AppGenericObject anObj in objs)
                                    {
                                        // Each pair uses Object1's text as the clipboard format
                                        // name and Object2 as its data; pairs missing either part
                                        // are skipped, and if loading failed the DataObject is
                                        // placed with no formats at all.
                                        if (anObj.Object1 != null && anObj.Object2 != null)
                                            obj.SetData(anObj.Object1.ToString(), true, anObj.Object2);
                                    }
                                }

                                Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                                Clipboard.SetDataObject(obj, true);
                                PopulateCurrentStateOfClipboard();
                            }

                            // file drops
                            if (anElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                            {
                                // File-drop entries keep their path array in DataElement, so no
                                // file is read; the paths go onto the clipboard as they are.
                                string[] filedrops = (string[])(anElement.DataElement);
                                clipboardInfo.LastFileDrops = filedrops;
                                DataObject obj = new DataObject();
                                obj.SetData(DataFormats.FileDrop, true, filedrops);
                                Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                                Clipboard.SetDataObject(obj, true);
                                PopulateCurrentStateOfClipboard();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD,
                                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_DETAILS,
                                    exc.StackTrace + " " + exc.Message,
                                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }
	}
}
