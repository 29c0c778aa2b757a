/*
 * Implements the main form's buttons for saving and loading clipboard listener lists and clipboard
 * state snapshots, along with the toolbar actions for tooltips, settings, about, forum and
 * license, and public properties that expose form fields to other classes. For listeners, the Tag
 * object of each lstView item is gathered into an ArrayList and handed to
 * AppClipboardSerializationOperations, and loading pushes each deserialized object back into
 * lstView through AppListViewOperations. A state save walks the ucClipboardElement controls in
 * pnlClipboardState, writes bitmap, audio and binary payloads to side files named after each
 * element's CLASS_GUID, and then passes the element list to SaveClipboardClipElement. A state load
 * rebuilds one DataObject from the file, sets the shared _iSkipClipboardTwice counter, and only
 * then replaces the system clipboard and refreshes the panel. Failures are reported by building an
 * AppError, often stored in this.error, and calling HandleError(true, false).
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.UserControls;
using GarmeDor.ClipboardCompanion.ObjectWrapper;

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmMain : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Buttons on the Clipboard Listener Items

        /// <summary>
        /// Saves the listener list after a confirmation. The question is built as an AppError of
        /// question type; only if the user confirms are the Tags of every lstView item collected in
        /// display order and serialized. A null file path is passed here, whereas
        /// btnListenersSaveACopy_Click passes the path the user chose.
        /// </summary>
        private void btnSaveListeners_Click(object sender, EventArgs e)
        {
            try
            {
                PrimaryProjects.AppError objQuestion = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS,
                    GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_QUESTION, GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS_DETAILS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS_DETAILS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS_TEXT);
                // Shows the question; its answer is read through IsOkOrCancel on the next line.
                objQuestion.HandleError(true, false);

                if (objQuestion.IsOkOrCancel)
                {
                    ArrayList objsClipboardListeners = new ArrayList();

                    // Each item contributes its Tag as is, so an item with no Tag adds a null
                    // entry to the ArrayList.
                    foreach (ListViewItem item in lstView.Items)
                    {
                        objsClipboardListeners.Add(item.Tag);
                    }

                    AppClipboardSerializationOperations objSerialization = new AppClipboardSerializationOperations();
                    // A false result means the serializer has put the failure details on its own
                    // error object.
                    bool bSerializationOfClipboardListeners = objSerialization.SerializeClipboardListeners(objsClipboardListeners, null);
                    if (!bSerializationOfClipboardListeners)
                    {
                        // this.error is replaced by the serializer's error object, so the form's
                        // last error matches what is shown.
                        this.error = objSerialization.error;
                        this.error.HandleError(true, false);
                        return;
                    }
                }
            }

            catch (Exception expError)
            {
                // Any exception, including one raised while showing the question, becomes a
                // generic save error whose details join the stack trace and the message.
                this.error = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_DETAILS, expError.StackTrace + " " + expError.Message,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TEXT);
                this.error.HandleError(true, false);
            }

            // This runs after success, after a cancelled question and after a caught exception,
            // but not after the early return on a serialization failure.
            RunGCCollect();
        }

        /// <summary>
        /// These properties give other classes direct access to the form's fields. Setters replace
        /// the stored reference outright with no checks, so anyone still holding the old thread,
        /// loader, list or menu keeps the old object.
        /// </summary>
        public Thread LoadingThread
        {
            get { return _threadLoadingThread; }
            set { _threadLoadingThread = value; }
        }

        public AppLoadingOperations LoadingClass
        {
            get { return _appLoadingClass; }
            set { _appLoadingClass = value; }
        }

        public int NextRowIntoView
        {
            get { return nextRowIntoView; }
            set { nextRowIntoView = value; }
        }

        /// <summary>
        /// Read-only, so callers can change the history ListView's contents but cannot swap the
        /// control itself.
        /// </summary>
        public ListView LstViewHistory
        {
            get { return lstViewHistory; }
        }

        /// <summary>
        /// Assigning a new list replaces the reference; code that captured the previous list keeps
        /// reading the old one.
        /// </summary>
        public List<AppClipboardElement> ClipboardRawHistoryElements
        {
            get { return clipboardRawHistoryElements; }
            set { clipboardRawHistoryElements = value; }
        }

        public ContextMenuStrip MenuClipboardState
        {
            get { return ctxMenuClipboardState; }
            set { ctxMenuClipboardState = value; }
        }

        /// <summary>
        /// Stores whatever time it is given; no ordering against the previous value is enforced.
        /// </summary>
        public DateTime LastClipboardRead
        {
            get { return _dtLastClipboardRead; }
            set { _dtLastClipboardRead = value; }
        }

        public ListView LstView
        {
            get { return lstView; }
            set { lstView = value; }
        }


        /// <summary>
        /// Loads listeners from a file the user picks and adds them to lstView. lstView is not
        /// cleared first, so loaded listeners join those already shown.
        /// </summary>
        private void btnLoadListeners_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog1.Title = "Select the file with Clipboard Listener(s) elements!";
                openFileDialog1.Filter = "Clipboard Listener (*.cli)|*.cli|All Files (*.*)|*.*";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = false;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    AppClipboardSerializationOperations objSerialization = new AppClipboardSerializationOperations();
                    ArrayList objsClipboardListeners = null;
                    // Fills objsClipboardListeners through the out parameter; it may still be null
                    // when the call reports success.
                    bool bDeserializeClipboardListeners = objSerialization.DeserializeClipboardListeners(out objsClipboardListeners, openFileDialog1.FileName);
                    if (!bDeserializeClipboardListeners)
                    {
                        // A failed load whose error number is 0 shows nothing and goes on to
                        // dispose the dialog. A nonzero number is shown and returns at once,
                        // skipping the Dispose below and RunGCCollect.
                        if (objSerialization.error.ErrorNumber != 0)
                        {
                            objSerialization.error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        // Starts true and can only become false, so a single failed listener does
                        // not stop the others from being added. For example, with three listeners
                        // where the second fails, the first and third are added and one summary
                        // error is shown afterwards.
                        bool bGlobalSuccess = true;

                        AppListViewOperations objListViewOperations = new AppListViewOperations();
                        // A successful load that returns a null list adds nothing and reports no
                        // error.
                        if (objsClipboardListeners != null)
                        {
                            bool bPopulated;
                            foreach (object obj in objsClipboardListeners)
                            {
                                // Each deserialized object is given to
                                // PopulateListViewWithListener together with lstView, which
                                // reports through its result whether that object was added.
                                bPopulated = objListViewOperations.PopulateListViewWithListener(lstView, obj);
                                if (!bPopulated)
                                {
                                    bGlobalSuccess = bPopulated;
                                }
                            }
                        }

                        if (!bGlobalSuccess)
                        {
                            this.error = new GarmeDor.PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS,
                                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_DETAILS, GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_DETAILS,
                                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_TEXT);
                            this.error.HandleError(true, false);
                        }
                    }
                }

                // Reached on every path that does not return early or throw.
                openFileDialog1.Dispose();
                openFileDialog1 = null;
            }
            catch (Exception expError)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_LISTENERS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_DETAILS, expError.StackTrace + " " + expError.Message,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_TEXT);
                this.error.HandleError(true, false);
            }

            RunGCCollect();
        }

        /// <summary>
        /// Writes the current listener list to a file the user chooses, with no confirmation
        /// question. The collection step is the same as in btnSaveListeners_Click, but the chosen
        /// path is passed instead of null.
        /// </summary>
        private void btnListenersSaveACopy_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                saveFileDialog1.Title = "Select the file where to save a copy of the Clipboard Listeners!";
                saveFileDialog1.Filter = "Clipboard Listener (*.cli)|*.cli|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = false;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string strFile = saveFileDialog1.FileName;
                    ArrayList objsClipboardListeners = new ArrayList();

                    foreach (ListViewItem item in lstView.Items)
                    {
                        objsClipboardListeners.Add(item.Tag);
                    }

                    AppClipboardSerializationOperations objSerialization = new AppClipboardSerializationOperations();
                    // The user's chosen file name is passed through unchanged; whatever the dialog
                    // allows, including an existing file, reaches the serializer.
                    bool bSerializationOfClipboardListeners = objSerialization.SerializeClipboardListeners(objsClipboardListeners, strFile);

                    if (!bSerializationOfClipboardListeners)
                    {
                        // On failure the dialog is disposed before returning, but RunGCCollect at
                        // the end is skipped.
                        this.error = objSerialization.error;
                        this.error.HandleError(true, false);
                        saveFileDialog1.Dispose();
                        return;
                    }
                }

                saveFileDialog1.Dispose();
                saveFileDialog1 = null;
            }
            catch (Exception expError)
            {
                this.error = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TO_A_COPY_FILE,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TO_A_COPY_FILE_DETAILS, expError.StackTrace + " " + expError.Message,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TO_A_COPY_FILE_TEXT);
                this.error.HandleError(true, false);
            }

            // Runs after a cancelled dialog, after a successful save and after a caught exception.
            RunGCCollect();
        }

        #endregion

        #region Buttons on the Clipboard State Items

        /// <summary>
        /// Saves the elements shown in pnlClipboardState as the clipboard state after a
        /// confirmation. Payloads that cannot be stored inline are first written to side files,
        /// bitmaps to the images folder, audio to the audios folder and binary data to the binaries
        /// folder. Each file is named CLASS_GUID plus the matching extension, so saving the same
        /// element again overwrites its file. Unlike the listener handlers, this one does not call
        /// RunGCCollect.
        /// </summary>
        private void btnSaveClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                //There is absolutely nothing to save
                //so nothing to say here
                if (this.pnlClipboardState.Controls.Count == 0)
                    return;

                PrimaryProjects.AppError objQuestion = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE,
                    GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_QUESTION, GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE_DETAILS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE_DETAILS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE_TEXT);
                objQuestion.HandleError(true, false);

                if (objQuestion.IsOkOrCancel)
                {
                    List<AppClipboardElement> _clipboardStateElements = new List<AppClipboardElement>();

                    // Controls of any other type are skipped. Every ucClipboardElement is added to
                    // the state list whatever its type and whether or not its side file was
                    // written.
                    foreach (object objControl in this.pnlClipboardState.Controls)
                    {
                        if (objControl is ucClipboardElement)
                        {
                            ucClipboardElement uc = (ucClipboardElement)objControl;
                            AppClipboardElement clipboardElement = uc.ClipboardElement;

                            // The bitmap is always encoded as BMP whatever EXTENSION_IMAGE_FILE
                            // says. An exception here, such as a DataElement that is not a Bitmap,
                            // is absorbed by the inner catch, and the element is still added to
                            // the list.
                            if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                            {
                                string strFolderPath = AppCurrentContext.GetInstance().Folder_Path_For_Images;
                                string strFilePath = Path.Combine(strFolderPath, clipboardElement.CLASS_GUID.ToString() + AppDefs.EXTENSION_IMAGE_FILE);
                                try
                                {
                                    Bitmap bmpImage = (Bitmap)clipboardElement.DataElement;

                                    System.Drawing.Imaging.ImageFormat imgfmtOutPut = System.Drawing.Imaging.ImageFormat.Bmp;
                                    bmpImage.Save(strFilePath, imgfmtOutPut);
                                }
                                catch (Exception expError)
                                {
                                }
                            }
                            else if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                            {
                                // DataElement is treated as a Stream, rewound to position 0 and
                                // read in one call into a buffer the size of its Length. For
                                // example, a 4096-byte stream gives a 4096-byte buffer, and the
                                // whole buffer is written out. FileMode.Create overwrites an
                                // existing file of the same name, and the source stream is left
                                // positioned after the bytes read.
                                string strFolderPath = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                                string strFilePath = Path.Combine(strFolderPath, clipboardElement.CLASS_GUID.ToString() + AppDefs.EXTENSION_AUDIO_FILE);

                                FileStream sw = null;
                                Stream stream = null;
                                try
                                {
                                    stream = (Stream)clipboardElement.DataElement;

                                    byte[] streamByteArray = new byte[stream.Length];
                                    stream.Position = 0;
                                    int iBytesRead = stream.Read(streamByteArray, 0, (int)stream.Length);

                                    sw = new FileStream(strFilePath, FileMode.Create, FileAccess.Write);
                                    sw.Write(streamByteArray, 0, streamByteArray.Length);
                                    sw.Flush();
                                    sw.Close();
                                }
                                catch (Exception expError)
                                {
                                }
                                finally
                                {
                                    // Covers the case where Write or Flush throws after the file
                                    // was opened. Closing a FileStream that is already closed does
                                    // nothing, so the second Close after a successful write is
                                    // harmless.
                                    if (sw != null)
                                        sw.Close();
                                }
                            }
                            else if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                            {
                                // Each binary element is serialized on its own as a one-element
                                // list into the binaries folder, separately from the main state
                                // file. Exceptions from this call are not caught by an inner block
                                // and reach the outer catch, which stops the whole save.
                                AppClipboardSerializationOperations objSerialization = new AppClipboardSerializationOperations();
                                List<AppClipboardElement> lstSingleElement = new List<AppClipboardElement>();
                                lstSingleElement.Add(clipboardElement);
                                string strFilePath = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, clipboardElement.CLASS_GUID.ToString() + AppDefs.EXTENSION_BINARY_FILE);
                                objSerialization.SaveClipboardBinaryElement(strFilePath, lstSingleElement);
                            }

                            _clipboardStateElements.Add(clipboardElement);
                        }
                    }

                    // The state file path comes from the current context, so this handler always
                    // writes to the same place; btnSaveACopyClipboard_Click writes to a path the
                    // user chooses.
                    string strSaveFolderPath = AppCurrentContext.GetInstance().File_Path_For_Clipboard_State;

                    SaveClipboardClipElement(true, strSaveFolderPath, _clipboardStateElements);
                }
            }

            catch (Exception expError)
            {
                // Reached for exceptions outside the bitmap and audio blocks, for example from
                // binary serialization, SaveClipboardClipElement, or a cast of a panel control's
                // ClipboardElement.
                this.error = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_STATE_TO_FILE,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_STATE_TO_FILE_DETAILS, expError.StackTrace + " " + expError.Message,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_STATE_TO_FILE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Reads a saved state file and puts its contents on the system clipboard. The result is
        /// built either from the normal elements or from the first binary element alone, and is
        /// then set in a single SetDataObject call.
        /// </summary>
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog1.Title = "Select the file with Clipboard State Elements!";
                openFileDialog1.Filter = "Clipboard State Elements (*.cls)|*.cls|All Files (*.*)|*.*";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = false;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = openFileDialog1.FileName;
                    // A null result means the load failed, with the details left in this.error.
                    List<AppClipboardElement> clipboardElementsList = LoadClipboardClipElements(true, strFilePath);

                    //Failed to load the file
                    if (clipboardElementsList == null)
                    {
                        // As with listener loading, an error number of 0 means the failure is not
                        // shown.
                        if (this.error.ErrorNumber != 0)
                        {
                            this.error.HandleError(true, false);
                        }
                    }
                    else
                    {
                        bool bIsContainsBinElements = false;
                        // Every format is gathered into this one DataObject, so the clipboard
                        // changes once rather than once per element.
                        DataObject dtObjectAggregator = new DataObject();

                        AppClipboardOperations objOperations = new AppClipboardOperations();

                        AppClipboardElement clipElement = null;

                        // Stops at the first binary element. For a list [text, binary, bitmap],
                        // clipElement becomes the binary element and the text and bitmap are not
                        // put on the clipboard.
                        foreach (AppClipboardElement element in clipboardElementsList)
                        {
                            if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                            {
                                clipElement = element;
                                bIsContainsBinElements = true;
                                break;
                            }
                        }

                        //This means there are no binary elements
                        if (clipElement == null)
                        {
                            // Each element is merged into the aggregator by
                            // AppendToClipboardState, which also receives clipboardInfo.
                            foreach (AppClipboardElement clipboardElement in clipboardElementsList)
                            {
                                objOperations.AppendToClipboardState(this.clipboardInfo, clipboardElement, dtObjectAggregator);
                            }
                        }
                        else
                        {
                            //Binary elements are put on the clipboard on their own
                            GarmeDor.PrimaryProjects.AppGenericObject[] objsBinaryObjects = (GarmeDor.PrimaryProjects.AppGenericObject[])clipElement.DataElement;

                            // Stored on clipboardInfo even when it is null, replacing any earlier
                            // value.
                            clipboardInfo.LastBinaryObjects = objsBinaryObjects;

                            if (objsBinaryObjects != null)
                            {
                                foreach (GarmeDor.PrimaryProjects.AppGenericObject obj in objsBinaryObjects)
                                {
                                    // Object1's string form is used as the format name and Object2
                                    // as the data, with autoConvert set to true. Pairs where
                                    // either part is null are left out.
                                    if (obj.Object1 != null && obj.Object2 != null)
                                        dtObjectAggregator.SetData(obj.Object1.ToString(), true, obj.Object2);
                                }
                            }
                        }

                        // The shared skip counter is set with an atomic exchange, and it is set
                        // before SetDataObject, so the value is already in place when the
                        // resulting clipboard change occurs.
                        if (bIsContainsBinElements)
                            Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                        else
                            Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);

                        // Passing true asks Windows Forms to keep the data on the clipboard after
                        // this application exits. The panel is then rebuilt from the clipboard's
                        // new contents.
                        Clipboard.SetDataObject(dtObjectAggregator, true);
                        PopulateCurrentStateOfClipboard();
                    }
                }

                // Skipped only if an exception is thrown; a failed load with a null list still
                // reaches this.
                openFileDialog1.Dispose();
                openFileDialog1 = null;
            }

            catch (Exception expError)
            {
                this.error = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_FROM_FILE,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_FROM_FILE_DETAILS, expError.StackTrace + " " + expError.Message,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_FROM_FILE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Works like btnSaveClipboard_Click but asks for a target file instead of a confirmation.
        /// An empty panel returns before the dialog opens. Only the state list goes to the chosen
        /// file; bitmap, audio and binary side files still go to the fixed context folders, keyed
        /// by CLASS_GUID.
        /// </summary>
        private void btnSaveACopyClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                //There is absolutely nothing to save
                //so nothing to say here
                if (this.pnlClipboardState.Controls.Count == 0)
                    return;

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                saveFileDialog1.Title = "Select the file where to save a copy of the Clipboard State Elements!";
                saveFileDialog1.Filter = "Clipboard State Elements (*.cls)|*.cls|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = false;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string strSaveFilePath = saveFileDialog1.FileName;

                    List<AppClipboardElement> _clipboardStateElements = new List<AppClipboardElement>();

                    foreach (object objControl in this.pnlClipboardState.Controls)
                    {
                        if (objControl is ucClipboardElement)
                        {
                            ucClipboardElement uc = (ucClipboardElement)objControl;
                            AppClipboardElement clipboardElement = uc.ClipboardElement;

                            if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                            {
                                string strFolderPath = AppCurrentContext.GetInstance().Folder_Path_For_Images;
                                string strFilePath = Path.Combine(strFolderPath, clipboardElement.CLASS_GUID.ToString() + AppDefs.EXTENSION_IMAGE_FILE);
                                try
                                {
                                    Bitmap bmpImage = (Bitmap)clipboardElement.DataElement;

                                    System.Drawing.Imaging.ImageFormat imgfmtOutPut = System.Drawing.Imaging.ImageFormat.Bmp;
                                    // Same BMP encoding as in the main save; any failure is
                                    // absorbed, and the element is still listed.
                                    bmpImage.Save(strFilePath, imgfmtOutPut);
                                }
                                catch (Exception expError)
                                {
                                }
                            }
                            else if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                            {
                                string strFolderPath = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                                string strFilePath = Path.Combine(strFolderPath, clipboardElement.CLASS_GUID.ToString() + AppDefs.EXTENSION_AUDIO_FILE);

                                FileStream sw = null;
                                Stream stream = null;
                                try
                                {
                                    stream = (Stream)clipboardElement.DataElement;

                                    // The whole stream is read from position 0 into a buffer of
                                    // exactly its Length, as in the main save.
                                    byte[] streamByteArray = new byte[stream.Length];
                                    stream.Position = 0;
                                    int iBytesRead = stream.Read(streamByteArray, 0, (int)stream.Length);

                                    sw = new FileStream(strFilePath, FileMode.Create, FileAccess.Write);
                                    sw.Write(streamByteArray, 0, streamByteArray.Length);
                                    sw.Flush();
                                    sw.Close();
                                }
                                catch (Exception expError)
                                {
                                }
                                finally
                                {
                                    // Closes the file if Write or Flush threw after it was opened;
                                    // a second Close on a closed FileStream has no effect.
                                    if (sw != null)
                                        sw.Close();
                                }
                            }
                            else if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                            {
                                AppClipboardSerializationOperations objSerialization = new AppClipboardSerializationOperations();
                                List<AppClipboardElement> lstSingleElement = new List<AppClipboardElement>();
                                lstSingleElement.Add(clipboardElement);
                                string strFilePath = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, clipboardElement.CLASS_GUID.ToString() + AppDefs.EXTENSION_BINARY_FILE);
                                // Exceptions from binary serialization are not caught locally and
                                // abort the whole copy through the outer catch.
                                objSerialization.SaveClipboardBinaryElement(strFilePath, lstSingleElement);
                            }

                            _clipboardStateElements.Add(clipboardElement);
                        }
                    }

                    // The first argument matches the one used by btnSaveClipboard_Click, so the
                    // two saves differ only in the target path.
                    this.SaveClipboardClipElement(true, strSaveFilePath, _clipboardStateElements);
                }

                saveFileDialog1.Dispose();
                saveFileDialog1 = null;
            }
            catch (Exception expError)
            {
                this.error = new PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_A_COPY_OF_CLIPBOARD_STATE_TO_FILE,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_A_COPY_OF_CLIPBOARD_STATE_TO_FILE_DETAILS, expError.StackTrace + " " + expError.Message,
                        GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_SAVE_A_COPY_OF_CLIPBOARD_STATE_TO_FILE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        #endregion

        /// <summary>
        /// Toggles every tooltip managed by toolTip1 on or off, then relabels the button so that it
        /// offers the opposite action next time. The three numbers passed to SetUpPanel differ
        /// between the two states, paired with the caption shown. Exceptions are absorbed, so a
        /// failure leaves the button looking as it did before.
        /// </summary>
        private void ucToolTip_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                // The new state is read back right after flipping it, so the branches below test
                // the state the user has just chosen.
                this.toolTip1.Active = !this.toolTip1.Active;

                //The user wants to DISABLE tool tips
                if (!this.toolTip1.Active)
                    ucToolTip.SetUpPanel(15, 16, 17, "Enable ToolTips");

                //The user wants to ENABLE tool tips
                else
                    ucToolTip.SetUpPanel(12, 13, 14, "Disable ToolTips");
            }
            catch (Exception exept)
            {
            }
        }

        /// <summary>
        /// Opens the settings window modally with this form as its owner argument. If
        /// InitializeForm fails with a nonzero error number, the error is shown and the method
        /// returns. If it fails with number 0, the window is not shown, and the code goes straight
        /// to Dispose.
        /// </summary>
        private void ucSettings_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmApplicationSettings objFormSettings = new frmApplicationSettings(this);
                if (!objFormSettings.InitializeForm())
                {
                    if (objFormSettings.error.ErrorNumber != 0)
                    {
                        objFormSettings.error.HandleError(true, false);

                        return;
                    }
                }
                else
                {
                    // Blocks until the settings window is closed.
                    objFormSettings.ShowDialog();
                }
                objFormSettings.Dispose();
                objFormSettings = null;
            }
            catch (Exception expError)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_DETAILS, expError.StackTrace + " " + expError.Message,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows the support window modally after InitializeForm succeeds. If initialization fails,
        /// its Error is shown and the form is disposed before returning. Exceptions are absorbed
        /// with no message.
        /// </summary>
        private void ucAbout_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmSupport supportForm = new frmSupport();
                if (!supportForm.InitializeForm())
                {
                    supportForm.Error.HandleError(true, false);
                    supportForm.Dispose();
                    return;
                }
                supportForm.ShowDialog();
                supportForm.Dispose();
                supportForm = null;
            }
            catch (Exception exept)
            {
            }
        }

        /// <summary>
        /// After a confirmation, opens the forum page constant through Process.Start, which hands
        /// the address to the shell's default handler. If the process cannot be started, the
        /// exception becomes a COULD_NOT_START_BROWSER_PROCESS error.
        /// </summary>
        private void ucForum_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                GarmeDor.PrimaryProjects.AppError objQuestion = new GarmeDor.PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP,
                    GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_QUESTION, GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT);
                objQuestion.HandleError(true, false);

                if (objQuestion.IsOkOrCancel)
                {
                    Process.Start(AppDefs.APPLICATION_FORUM_WEB_PAGE);
                }
            }
            catch (Exception expError)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS, expError.StackTrace + " " + expError.Message,
                    GarmeDor.ClipboardCompanion.General.AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows the license entry window modally, then refreshes the form title when an active
        /// license key exists afterwards. On an initialization failure, the window's Error is shown
        /// and the method returns. Exceptions are absorbed.
        /// </summary>
        private void ucLicenseKeys_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmEnterLicense enterLicenseForm = new frmEnterLicense();
                if (!enterLicenseForm.InitializeForm())
                {
                    enterLicenseForm.Error.HandleError(true, false);

                    return;
                }
                enterLicenseForm.ShowDialog();

                //The Title Bar of the Form needs to be redone
                if (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                {
                    // The title becomes the application name and version joined by " - "; when no
                    // key is active, the title is left as it was.
                    this.Text = GarmeDor.PrimaryProjects.AppPrimaryDefs.APPLICATION_NAME + " - " + GarmeDor.PrimaryProjects.AppPrimaryDefs.APPLICATION_VERSION;
                }

                enterLicenseForm.Dispose();
                enterLicenseForm = null;
            }
            catch (Exception exept)
            {
            }
        }

        #region Trial Warning Stuuf and ObjectOperations

        /// <summary>
        /// Takes a plain object, so it fits callbacks that pass one untyped argument. The lock on
        /// _objTrialMessage serializes calls to the warning. Arguments that are null or not an
        /// AppClipboardElement are ignored. Matching ones are forwarded with the
        /// SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP command.
        /// </summary>
        public void WarnTrialMessage(object myObj)
        {
            lock (this._objTrialMessage)
            {
                if (myObj != null && myObj is AppClipboardElement)
                    this.WarnTheUserClipboardHistorySelectionHasChanged(
                        (AppClipboardElement)myObj, AppDefs.NOTIFIER_COMMANDS.SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP);
            }
        }

        #endregion

        /// <summary>
        /// Restores the main window from the tray menu. Show makes the form visible and
        /// WindowState.Normal undoes minimizing; BringToFront, Focus and Activate then move it in
        /// front of other windows.
        /// </summary>
        private void mnuShow_Click(object sender, System.EventArgs e)
        {
            try
            {
                Show();
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
                this.Focus();
                this.Activate();
                // The tray icon is hidden once the window is visible, so the app is shown in only
                // one place at a time.
                notifyIcon1.Visible = false;
            }
            catch (Exception expError)
            {
                this.error = new PrimaryProjects.AppError(GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW,
                    GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS, expError.StackTrace + " " + expError.Message,
                    GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT);
                this.error.HandleError(true, false);
            }
        }
    }
}
