/*
 * Saves the clip selected in the history list view to a file chosen by the user, as plain text, as
 * HTML-flavoured text, as a list of file and folder names, as a clipstory file or as a wave audio
 * file. Each of the five menu click handlers proceeds only when the submenu was opened from a
 * ListView. It then takes the first selected item's Tag as an AppClipboardElement and passes it to
 * a public save method. An exception that escapes that method is reported through a new
 * Primary.AppError that carries the stack trace and message. The clipstory and wave paths may
 * reload data stored under the clip's CLASS_GUID in the audio or binaries folder from
 * AppCurrentContext, and several paths hand the element to SaveClipboardElementHandler. Every
 * failure path overwrites the shared error field before calling HandleError(true, false).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.General;
using Primary = GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmMain : Primary.AppGeneralForm
    {
        /// <summary>
        /// Callback signatures that pass one clip element or a single message string.
        /// </summary>
        public delegate void DelegateClipboardElement(AppClipboardElement element);
        public delegate void DelegateClipboardElementForListener(AppClipboardElement element);
        public delegate void DelegateClipboardElementTrial(AppClipboardElement element);
        public delegate void DelegateClipboardStateChanged(String message);
        public delegate void DelegateThreadResponseClipboardErrorEncountered(String errorEncountered);
        public delegate void DelegateThreadResponseClipboardReadLog(String logResponse);
        public delegate void DelegateThreadSerializeListeners(String param);

        private void saveClipAsTextToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                // The submenu records which control opened it. When nothing is recorded, or the
                // source is not a ListView, the click does nothing.
                if (this._ctrlFiringControlForSubmenus != null)
                {
                    if (this._ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection lstViewClipHistoryItemsCollection = lstViewHistory.SelectedItems;
                        if (lstViewClipHistoryItemsCollection.Count > 0)
                        {
                            // With several rows selected, only the first selected index is used.
                            // The Tag is cast without a type check, so a Tag of another type
                            // throws InvalidCastException, which the catch below reports.
                            int indexItemSelected = lstViewHistory.SelectedIndices[0];
                            AppClipboardElement clipElement = (AppClipboardElement)lstViewHistory.Items[indexItemSelected].Tag;
                            this.SaveClipAsText(clipElement);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The stack trace and message are joined into the details argument, so the report
                // carries where the failure happened.
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_TEXT_CLIP, AppDefs.ERROR_GUI_COULD_NOT_SAVE_TEXT_CLIP_DETAILS,
                    ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_TEXT_CLIP_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes the clip's ClipboardText to a file chosen in a save dialog. FilterIndex is
        /// 1-based, so 1 preselects the TXT entry. When the dialog is cancelled, no file is
        /// touched.
        /// </summary>
        public void SaveClipAsText(AppClipboardElement clipElement)
        {
            String filePathChosenForSavingTextFile = String.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "TXT (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePathChosenForSavingTextFile = saveFileDialog.FileName;
                // StreamWriter on a path creates the file, or truncates it when it already exists.
                using (TextWriter textWriterTextFile = new StreamWriter(filePathChosenForSavingTextFile))
                {
                    // A null ClipboardText still produces a file, which is empty, so the chosen
                    // path always exists after a confirmed dialog.
                    if (clipElement.ClipboardText == null)
                    {
                        textWriterTextFile.Write(String.Empty);
                    }
                    else
                    {
                        textWriterTextFile.Write(clipElement.ClipboardText);
                    }

                    // The writer is closed on every path. If Write throws, the exception travels to
                    // the click handler's catch.
                }
            }
        }

        /// <summary>
        /// Same selection steps as the text handler, but the element goes to SaveClipAsHtml, and
        /// failures use the HTML error constants.
        /// </summary>
        private void saveClipAsHTMLToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                if (this._ctrlFiringControlForSubmenus != null)
                {
                    if (this._ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection lstViewClipHistoryItemsCollection = lstViewHistory.SelectedItems;
                        if (lstViewClipHistoryItemsCollection.Count > 0)
                        {
                            int indexItemSelected = lstViewHistory.SelectedIndices[0];
                            AppClipboardElement clipElement = (AppClipboardElement)lstViewHistory.Items[indexItemSelected].Tag;
                            this.SaveClipAsHtml(clipElement);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_AS_HTML, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_AS_HTML_DETAILS,
                    ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_AS_HTML_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes the clip's text to a file, with the HTML entry preselected. Only elements whose
        /// Description is CLIPBOARD_TEXT get content. Any other kind produces an empty file at the
        /// chosen path.
        /// </summary>
        public void SaveClipAsHtml(AppClipboardElement clipElement)
        {
            String filePathChosenForSavingTextFile = String.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // With three entries here, FilterIndex 2 selects "HTML (*.html)" rather than the TXT
            // entry first in the list.
            saveFileDialog.Filter = "TXT (*.txt)|*.txt|HTML (*.html)|*.html|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePathChosenForSavingTextFile = saveFileDialog.FileName;
                using (TextWriter textWriterTextFile = new StreamWriter(filePathChosenForSavingTextFile))
                {
                    String textForTextFile = String.Empty;
                    // Example: a text clip with DataElement null and ClipboardText "abc" writes
                    // "abc". With a non-null DataElement, its ToString() result is written
                    // instead, and ClipboardText is ignored.
                    if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                    {
                        if (clipElement.DataElement != null)
                        {
                            textForTextFile = clipElement.DataElement.ToString();
                        }
                        else
                        {
                            textForTextFile = (clipElement.ClipboardText == null ? String.Empty : clipElement.ClipboardText);
                        }
                    }
                    textWriterTextFile.Write(textForTextFile);
                }
            }
        }

        /// <summary>
        /// Opens the save flow for clips that hold a list of file or folder names, using the same
        /// first-selected-row rule as the other handlers.
        /// </summary>
        private void saveClipAsTextContainingFileNamesToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                if (this._ctrlFiringControlForSubmenus != null)
                {
                    if (this._ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection lstViewClipHistoryItemsCollection = lstViewHistory.SelectedItems;
                        if (lstViewClipHistoryItemsCollection.Count > 0)
                        {
                            int indexItemSelected = lstViewHistory.SelectedIndices[0];
                            AppClipboardElement clipElement = (AppClipboardElement)lstViewHistory.Items[indexItemSelected].Tag;
                            this.SaveClipAsFileFolderText(clipElement);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_TEXT_FILE_WITH_FILE_FOLDER_NAMES, AppDefs.ERROR_GUI_COULD_NOT_SAVE_TEXT_FILE_WITH_FILE_FOLDER_NAMES_DETAILS,
                    ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_TEXT_FILE_WITH_FILE_FOLDER_NAMES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes one line per name when DataElement is a String[]. Example: {"C:\a", "C:\b"}
        /// becomes "C:\a" + NEWLINE + "C:\b" + NEWLINE. A null element, a null DataElement or a
        /// DataElement of any other type still creates the file, but empty.
        /// </summary>
        public void SaveClipAsFileFolderText(AppClipboardElement clipElement)
        {
            String filePathChosenForSavingTextFile = String.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "TXT (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePathChosenForSavingTextFile = saveFileDialog.FileName;

                String textForTextFile = String.Empty;
                // Unlike the text and HTML savers, this checks clipElement for null, so a null Tag
                // yields an empty file instead of an exception.
                if ((clipElement != null) &&
                    (clipElement.DataElement != null))
                {
                    Object objLastPastedClipboardElement = clipElement.DataElement;
                    if (objLastPastedClipboardElement is String[])
                    {
                        String[] strCol = (String[])objLastPastedClipboardElement;
                        foreach (String s in strCol)
                        {
                            // Every entry, including the last, is followed by AppDefs.NEWLINE. An
                            // empty array therefore writes nothing.
                            textForTextFile = textForTextFile + s + AppDefs.NEWLINE;
                        }
                    }
                }
                // The file is created or truncated even when textForTextFile is empty.
                TextWriter textWriterTextFile = new StreamWriter(filePathChosenForSavingTextFile);
                textWriterTextFile.Write(textForTextFile);
                textWriterTextFile.Close();
            }
        }

        /// <summary>
        /// Chooses how to save by the clip's Description. Binary clips go to SaveClipAsBinary.
        /// Audio clips are first reloaded from their stored audio file. Every other kind goes
        /// straight to SaveClipboardElementHandler.
        /// </summary>
        private void saveClipAsClipstoryFileToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                if (this._ctrlFiringControlForSubmenus != null)
                {
                    if (this._ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection lstViewClipHistoryItemsCollection = lstViewHistory.SelectedItems;
                        if (lstViewClipHistoryItemsCollection.Count > 0)
                        {
                            int indexItemSelected = lstViewHistory.SelectedIndices[0];
                            AppClipboardElement clipElement = (AppClipboardElement)lstViewHistory.Items[indexItemSelected].Tag;
                            if (clipElement != null)
                            {
                                // Only a non-null element reaches this branching, so a null Tag
                                // ends the click silently.
                                if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                                {
                                    this.SaveClipAsBinary(clipElement);
                                }
                                else if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                                {
                                    FileStream streamFileToRead = null;
                                    Stream tempAudioStream = null;
                                    try
                                    {
                                        // The stored audio file is named by the clip's CLASS_GUID
                                        // plus AppDefs.EXTENSION_AUDIO_FILE inside the audio
                                        // folder, the same name SaveClipAsWave reads.
                                        String audioFolderPath = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                                        String tempAudioFileName = System.IO.Path.Combine(audioFolderPath, clipElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);
                                        streamFileToRead = new FileStream(tempAudioFileName, FileMode.Open, FileAccess.Read);
                                        // The whole file is loaded into memory. Its length is cast
                                        // to int for the Read call.
                                        byte[] audiobyteArray = new byte[streamFileToRead.Length];
                                        streamFileToRead.Read(audiobyteArray, 0, (int)streamFileToRead.Length);
                                        tempAudioStream = new MemoryStream(audiobyteArray);
                                        AppClipboardElement newElmentWithFormats;
                                        // BuildAudioStream builds a new element from the bytes and
                                        // the clip's Formats. Only its DataElement is kept.
                                        AppClipboardOperations.BuildAudioStream(tempAudioStream, out newElmentWithFormats, clipElement.Formats);

                                        // This assigns to the object held in the list item's Tag,
                                        // so the history entry keeps the reloaded audio data after
                                        // the save.
                                        clipElement.DataElement = newElmentWithFormats.DataElement;


                                        // The element goes to the same handler as the non-audio
                                        // kinds. Null sender and event arguments are passed.
                                        this.SaveClipboardElementHandler(null, null, clipElement);
                                    }
                                    catch (System.Exception)
                                    {
                                        // This inner catch reports failures of the audio reload
                                        // and save without the exception's message or trace. Those
                                        // failures do not reach the outer catch.
                                        error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT);
                                        error.HandleError(true, false);
                                    }
                                    finally
                                    {
                                        // The finally runs on success and on failure, releasing
                                        // the read handle on the stored audio file.
                                        if (streamFileToRead != null)
                                        {
                                            streamFileToRead.Close();
                                            streamFileToRead.Dispose();
                                        }
                                    }
                                }
                                else
                                {
                                    this.SaveClipboardElementHandler(null, null, clipElement);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Saves a binary clip. When the element holds no data, it loads the elements stored under
        /// the clip's CLASS_GUID from the binaries folder. Otherwise the element itself becomes a
        /// one-item list. Only the first element of that list is passed to
        /// SaveClipboardElementHandler.
        /// </summary>
        public void SaveClipAsBinary(AppClipboardElement clipElement)
        {
            List<AppClipboardElement> listBinaryElements = null;
            if (clipElement.DataElement == null)
            {
                AppClipboardSerializationOperations ops = new AppClipboardSerializationOperations();
                String binaryFileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, clipElement.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE);
                // The file name is CLASS_GUID plus AppDefs.EXTENSION_BINARY_FILE. The list is null
                // when loading fails.
                listBinaryElements = ops.LoadClipboardBinaryElements(binaryFileName);

                if (listBinaryElements == null)
                {
                    // Both branches report the same error and return, whether or not the
                    // operations object recorded an error number.
                    if (ops.Error.ErrorNumber != 0)
                    {
                        error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS,
                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT);
                        error.HandleError(true, false);
                        
                        return;
                    }
                    else
                    {
                        error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS,
                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }
            }
            else
            {
                // When data is already in memory, no file is read, and the element is saved as is.
                listBinaryElements = new List<AppClipboardElement>();
                listBinaryElements.Add(clipElement);
            }

            if (listBinaryElements == null)
            {
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT);
                error.HandleError(true, false);
            }
            else
            {
                // Example: when three elements are loaded, only element 0 is saved. An empty list
                // is reported with the same clipstory error as a load failure.
                if (listBinaryElements.Count > 0)
                {
                    this.SaveClipboardElementHandler(null, null, listBinaryElements[0]);
                }
                else
                {
                    error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT);
                    error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Sends audio clips to SaveClipAsWave. Any other clip kind is saved through
        /// SaveClipboardElementHandler instead, so this menu item still produces output for
        /// non-audio clips.
        /// </summary>
        private void saveClipAsWaveFileToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                if (this._ctrlFiringControlForSubmenus != null)
                {
                    if (this._ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection lstViewClipHistoryItemsCollection = lstViewHistory.SelectedItems;
                        if (lstViewClipHistoryItemsCollection.Count > 0)
                        {
                            int indexItemSelected = lstViewHistory.SelectedIndices[0];
                            AppClipboardElement clipElement = (AppClipboardElement)lstViewHistory.Items[indexItemSelected].Tag;
                            // A null Tag skips both paths without a report.
                            if (clipElement != null)
                            {
                                if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                                {
                                    this.SaveClipAsWave(clipElement);
                                }
                                else
                                {
                                    this.SaveClipboardElementHandler(null, null, clipElement);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes a clip's audio as a wave file. The source is the stored audio file named by
        /// CLASS_GUID. When that cannot be read, the source is DataElement cast to Stream. Only
        /// after a source is found does the user pick a destination.
        /// </summary>
        public void SaveClipAsWave(AppClipboardElement clipElement)
        {
            FileStream streamFileToRead = null;
            try
            {
                Stream audioWaveStream = null;
                String audioFolderPath = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                String tempWaveFileName = System.IO.Path.Combine(audioFolderPath, clipElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);
                // Any failure to open or read the stored file is swallowed, leaving
                // audioWaveStream null so the DataElement fallback is tried next.
                try
                {
                    streamFileToRead = new FileStream(tempWaveFileName, FileMode.Open, FileAccess.Read);
                    byte[] audioWavebyteArray = new byte[streamFileToRead.Length];
                    streamFileToRead.Read(audioWavebyteArray, 0, (int)streamFileToRead.Length);
                    audioWaveStream = new MemoryStream(audioWavebyteArray);
                }
                catch
                {
                }

                if (audioWaveStream == null)
                {
                    // When DataElement holds something other than a Stream, this cast throws
                    // InvalidCastException, which the outer catch reports as a wave-save error.
                    audioWaveStream = (Stream)clipElement.DataElement;
                }

                // When neither source gives a stream, an error is reported and the save dialog is
                // never shown.
                if (audioWaveStream == null)
                {
                    error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                String filePathForWaveFile = String.Empty;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Select the file where to save the Wave audio file";
                saveFileDialog.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePathForWaveFile = saveFileDialog.FileName;

                    // The stream is read from its start, as a DataElement stream may have been read
                    // before.
                    byte[] audiobyteArray = new byte[audioWaveStream.Length];
                    audioWaveStream.Position = 0;
                    // The stream's length is cast to int, and that many bytes are requested into a
                    // buffer of the same size.
                    int dataToRead = (int)audioWaveStream.Length;
                    int iBytesRead = audioWaveStream.Read(audiobyteArray, 0, dataToRead);

                    // FileMode.Create overwrites an existing file at the chosen path, and the
                    // using block closes it even when Write throws.
                    using (FileStream waveFileStream = new FileStream(filePathForWaveFile, FileMode.Create, FileAccess.Write))
                    {
                        waveFileStream.Write(audiobyteArray, 0, audiobyteArray.Length);
                        waveFileStream.Flush();
                    }
                }
            }
            catch (System.Exception)
            {
                // Errors here are reported inside this method without the exception's details, so
                // the calling click handler's catch only sees exceptions thrown before this method
                // is entered.
                error = new Primary.AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                // Only the stream opened on the stored audio file is released here. The save
                // target is closed by its using block.
                if (streamFileToRead != null)
                {
                    streamFileToRead.Close();
                    streamFileToRead.Dispose();
                }
            }
        }

    }
}
