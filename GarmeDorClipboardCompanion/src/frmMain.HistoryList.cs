/*
 * Reads the Windows clipboard into a generic holder object, merges it with a chosen history entry
 * and puts the combined data back on the clipboard. It also runs the history list's search,
 * context menu and description and key editing. GetCurrentStateOfClipboard fills the holder's
 * slots by format, and the append handler turns those slots, or a saved binary file for binary
 * entries, into a DataObject before calling AppendToClipboardState and SetDataObject. The Opening
 * handler stores the control that raised the menu, which the description and key handlers check,
 * so those handlers rely on Opening running first.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Security.AccessControl;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;

namespace GarmeDor.ClipboardCompanion
{
	public partial class frmMain : AppGeneralForm
	{
        /// <summary>
        /// Takes a snapshot of the clipboard and sorts its contents into numbered slots by format:
        /// Object1 holds Unicode text, Object6 holds HTML, Object2 a bitmap, Object3 a file list
        /// and Object4 a wave stream. Object5 is filled only when none of those four formats is
        /// present. It returns null in two cases: when the clipboard has no data object, and when
        /// an exception is caught. Only the exception case sets the shared error field, so callers
        /// tell the two apart by checking error.ErrorNumber.
        /// </summary>
        private AppGenericObject GetCurrentStateOfClipboard()
        {
            // Stays null unless a data object is found, so an empty clipboard gives null without
            // any error being recorded.
            AppGenericObject retObj = null;

            try
            {
                System.Windows.Forms.IDataObject dataObject;
                dataObject = Clipboard.GetDataObject();
                if (dataObject != null)
                {
                    // Set by each recognised format; when it is still false after the four checks,
                    // the per-format fallback below collects everything else.
                    bool traced = false;

                    retObj = new AppGenericObject();

                    // HTML is only looked at inside this block, so HTML offered without Unicode
                    // text is not captured here and goes to the fallback instead.
                    if (dataObject.GetDataPresent(DataFormats.UnicodeText))
                    {
                        traced = true;

                        string retString;
                        // The text comes from Clipboard.GetText rather than from the data object,
                        // so it is read from the clipboard a second time.
                        retString = System.Windows.Forms.Clipboard.GetText();
                        retObj.Object1 = retString;

                        if (dataObject.GetDataPresent(DataFormats.Html))
                        {
                            // This placeholder is what ends up in Object6 whenever
                            // ReadHtmlFromClipboard returns null, so Object6 is never null once
                            // the HTML format is reported.
                            string htmlText = "COULD NOT GET HTML CONTENT FROM CLIPBOARD";
                            AppClipboardOperations appClipboardOps = new AppClipboardOperations();
                            // The form's window handle is passed to the raw HTML reader; that
                            // reader returns null on failure and keeps its details in its own
                            // Error property.
                            string retHtmlString = appClipboardOps.ReadHtmlFromClipboard(this.Handle);

                            if (retHtmlString == null)
                            {
                                if (appClipboardOps.Error.ErrorNumber != 0)
                                {
                                }
                            }
                            else
                            {
                                htmlText = retHtmlString;
                                // The HTML is passed through HTMLEncodeSpecialChars before it is
                                // stored, so Object6 holds the encoded form and not the raw
                                // clipboard markup.
                                htmlText = AppClipboardOperations.HTMLEncodeSpecialChars(htmlText);
                            }

                            retObj.Object6 = htmlText;
                        }
                    }

                    if (dataObject.GetDataPresent(DataFormats.Bitmap))
                    {
                        traced = true;

                        // The cast assumes the Bitmap format comes back as a Bitmap instance; any
                        // other type throws here and is handled by the catch below.
                        Bitmap retBitmap = (Bitmap)dataObject.GetData(System.Windows.Forms.DataFormats.Bitmap);
                        retObj.Object2 = retBitmap;
                    }

                    if (dataObject.GetDataPresent(DataFormats.FileDrop))
                    {
                        traced = true;

                        // File drops come back as an array of full paths, one entry for each
                        // dropped file or folder.
                        string[] retFileList = (string[])dataObject.GetData(DataFormats.FileDrop);
                        retObj.Object3 = retFileList;
                    }

                    if (dataObject.GetDataPresent(DataFormats.WaveAudio))
                    {
                        traced = true;

                        // The audio is kept as the stream object that the clipboard returned; it
                        // is not copied into a buffer here.
                        Stream retWave = (Stream)dataObject.GetData(DataFormats.WaveAudio);
                        retObj.Object4 = retWave;
                    }

                    // Process any other data with formats that were not reported by the ClipboardListenerProcess
                    if (traced == false)
                    {
                        // GetFormats lists every format on offer, including ones the clipboard can
                        // produce by converting others.
                        string[] allFormats = dataObject.GetFormats();
                        List<string> acceptableFormats = new List<string>();
                        foreach (string format in allFormats)
                        {
                            // Both metafile formats are compared without regard to case, and
                            // neither one reaches acceptableFormats; this first branch keeps it
                            // out only because its body is empty.
                            if (format.ToUpper().Equals(DataFormats.EnhancedMetafile.ToUpper()))
                            {
                                // we don't really want this one, if you grab something in equation editor or math app the clipboard contains metafile as EnhancedMetafiles 
                                // which crashes on paste with an OUT of Memory exception.  Assuming this format is valid, a format of "Meta Format" will occur
                            }
                            else if (format.ToUpper().Equals(DataFormats.MetafilePict.ToUpper()))
                            {
                                // We will capture "Metafile" and not the "MetaFile Picture"
                                continue;
                            }
                            else
                            {
                                acceptableFormats.Add(format);
                            }
                        }

                        // The array gets exactly one entry for each accepted format, so it has
                        // length zero when only metafile formats were on offer.
                        AppGenericObject[] retGeneralArray = new AppGenericObject[acceptableFormats.Count];
                        if (retGeneralArray != null)
                        {
                            int index;
                            // This counter is never reset inside the loop, so each entry's Object3
                            // holds a running total rather than the size of its own format. For
                            // example, if a MemoryStream of 100 bytes is followed by the string
                            // "hello", the first entry stores 100 and the second stores 105.
                            long totalMemorySize = 0;
                            index = 0;
                            foreach (string formatName in acceptableFormats)
                            {
                                retGeneralArray[index] = new AppGenericObject();
                                // Each entry stores the format name in Object1 and the data for
                                // that format in Object2, the same pair that the binary append
                                // path later feeds back into SetData.
                                retGeneralArray[index].Object1 = formatName;

                                bool get_data_with_return_type_wasnt_fired = false;
                                if (!get_data_with_return_type_wasnt_fired)
                                    retGeneralArray[index].Object2 = dataObject.GetData(formatName);

                                // Next we need to add up all the sizes of all the binaries
                                if (retGeneralArray[index].Object2 != null)
                                    if (retGeneralArray[index].Object2 is MemoryStream)
                                    {
                                        // Streams are counted by their Length in bytes.
                                        MemoryStream innerstr = (MemoryStream)retGeneralArray[index].Object2;
                                        totalMemorySize += innerstr.Length;
                                    }
                                    else if (retGeneralArray[index].Object2 is Byte[])
                                    {
                                        // Byte arrays are counted by their element count.
                                        Byte[] innerbytes = (Byte[])retGeneralArray[index].Object2;
                                        totalMemorySize += innerbytes.Length;
                                    }
                                    else if (get_data_with_return_type_wasnt_fired)
                                    {
                                        if (retGeneralArray[index].Object3 != null)
                                            totalMemorySize += (AppGeneralOperations.IsLong(retGeneralArray[index].Object3.ToString()) ? Convert.ToInt64(retGeneralArray[index].Object3) : 0);
                                    }
                                    else
                                    {
                                        // Any other object is counted by the length of its
                                        // ToString text, so for strings this is a character count
                                        // and not a byte count.
                                        totalMemorySize += retGeneralArray[index].Object2.ToString().Length;
                                    }

                                // Total up the Memory
                                retGeneralArray[index].Object3 = totalMemorySize;

                                ++index;
                            }
                        }

                        // Object5 is set even when the array is empty, so a non-null Object5 does
                        // not mean that any data was captured.
                        retObj.Object5 = retGeneralArray;
                    }
                }

                return retObj;
            }
            catch (Exception ex)
            {
                // The failure is kept in the shared error field instead of being shown here, and
                // the caller decides whether and how to report it.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_GET_CURRENT_STATE_OF_CLIPBOARD, AppDefs.ERROR_GUI_COULD_NOT_ADD_GET_CURRENT_STATE_OF_CLIPBOARD_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_GET_CURRENT_STATE_OF_CLIPBOARD_TEXT);
                return null;
            }
        }

        /// <summary>
        /// Appends the current clipboard contents to the selected history entry and then puts the
        /// merged data back on the clipboard. The guard accepts a click from the context menu
        /// opened on a ListView, or a direct call with both arguments null. Only the first selected
        /// history item is used.
        /// </summary>
        private void appendToClipboardStateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = ctxMenuClipboardElement.SourceControl;
                if (ctrl is ListView || (sender == null && e == null))
                {
                    if (lstViewHistory.SelectedItems.Count > 0)
                    {
                        // The item's Tag is cast straight to AppClipboardElement, so every item in
                        // the history list must carry one.
                        AppClipboardElement objToAdd = (AppClipboardElement)lstViewHistory.SelectedItems[0].Tag;

                        // The clipboard snapshot is taken before the new DataObject is built, so
                        // the merge uses whatever was on the clipboard when the menu item was
                        // clicked.
                        AppGenericObject retObj = GetCurrentStateOfClipboard();
                        if (retObj == null)
                        {
                            // Returns only when an error was recorded; a null result with no error
                            // (an empty clipboard) goes on with an empty DataObject.
                            if (error.ErrorNumber != 0)
                            {
                                error.HandleError(true, false);
                                return;
                            }
                        }
                       
                        // The listener process is not expecting TEXT-HTML(AS threaded from ClipBoardQueryAsync) and
                        // we don't need to ingest it.  Only TEXT and HTML. When we paste back into the clipboard,
                        // we can combine the objects.  Take this into account for appending and editing
                        System.Windows.Forms.DataObject tmpDataObj = new DataObject();
                        // For entries that are not binary, the data object is rebuilt from the
                        // live snapshot; binary entries are instead rebuilt from their saved file.
                        if (objToAdd.Description != AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                        {
                            if (retObj != null)
                            {
                                if (retObj.Object1 != null || retObj.Object6 != null)
                                {
                                    if (retObj.Object1 != null)
                                    {
                                        // Text is written under the Text format, even though the
                                        // snapshot read it as Unicode text; the true argument lets
                                        // the clipboard offer converted forms as well.
                                        tmpDataObj.SetData(DataFormats.Text, true, retObj.Object1.ToString());
                                    }

                                    if (retObj.Object6 != null)
                                    {
                                        // The HTML written here is the encoded string from
                                        // Object6, or the placeholder text when the raw read
                                        // failed.
                                        tmpDataObj.SetData(DataFormats.Html, true, retObj.Object6.ToString());
                                    }
                                }

                                if (retObj.Object2 != null)
                                {
                                    Bitmap retBitmap = (Bitmap)retObj.Object2;

                                    // The bitmap is stored under the Bitmap format, and the true
                                    // flag allows conversion to other image formats.
                                    tmpDataObj.SetData(DataFormats.Bitmap, true, retBitmap);
                                }

                                if (retObj.Object3 != null)
                                {
                                    // The cast matches what GetCurrentStateOfClipboard stores in
                                    // Object3, so Object3 must only ever hold a string array.
                                    string[] retFileList = (string[])retObj.Object3;

                                    tmpDataObj.SetData(DataFormats.FileDrop, true, retFileList);
                                }

                                if (retObj.Object4 != null)
                                {
                                    Stream retWave = (Stream)retObj.Object4;

                                    // The same stream object taken from the snapshot is handed to
                                    // the new DataObject.
                                    tmpDataObj.SetData(DataFormats.WaveAudio, true, retWave);
                                }

                                // This is for the unsupported CLIPBOARD Types and the Listeners will  have listed those
                                //  types and the clipboard will contain additional data. 
                                if (retObj.Object5 != null)
                                {
                                }
                            }
                        }
                        else
                        {
                            AppGenericObject[] retGeneralArray = null;

                            // Open the Binary File and Update the Collection to Append.....
                            // Load the Binary File Contents and Add to the CLip Obj
                            AppClipboardSerializationOperations serializationOps = new AppClipboardSerializationOperations();
                            // The saved binary file is found by the element's CLASS_GUID plus the
                            // binary extension inside the binaries folder held by the current
                            // context.
                            string retFilename = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, objToAdd.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE);
                            List<AppClipboardElement> binaryListToAppend = serializationOps.LoadClipboardBinaryElements(retFilename);
                            if (binaryListToAppend == null)
                            {
                                if (serializationOps.Error.ErrorNumber != 0)
                                {
                                }
                            }
                            else
                            {
                                // Only the first loaded element is used; its DataElement must be
                                // the per-format array built by the fallback in
                                // GetCurrentStateOfClipboard.
                                retGeneralArray = (AppGenericObject[])binaryListToAppend[0].DataElement;
                            }

                            // This is assigned even when loading failed, so LastBinaryObjects can
                            // be null after a binary append.
                            clipboardInfo.LastBinaryObjects = retGeneralArray;
                            
                            if (retGeneralArray != null)
                            {
                                // Each saved pair is put back under its original format name;
                                // entries with no name or no data are skipped.
                                foreach (AppGenericObject elem in retGeneralArray)
                                    if (elem.Object1 != null && elem.Object2 != null)
                                        tmpDataObj.SetData(elem.Object1.ToString(), true, elem.Object2);
                            }
                        }

                        //---------------------------------------------------------------------------------
                        AppClipboardOperations clipOps = new AppClipboardOperations();
                        // The history entry is updated with the new DataObject before the
                        // clipboard itself is set.
                        clipOps.AppendToClipboardState(clipboardInfo, objToAdd, tmpDataObj);

                        // When the Clipboard OPerations happens we have to do this once
                        if (objToAdd.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                            Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                        else
                            Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);

                        // The skip counter is written before this call, so it is already in place
                        // when the clipboard changes as a result. Passing true asks Windows to
                        // keep the data on the clipboard after the application exits.
                        System.Windows.Forms.Clipboard.SetDataObject(tmpDataObj, true);
                        //---------------------------------------------------------------------------------

                        // Populate all Clipboard State
                        PopulateCurrentStateOfClipboard();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD, AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }

        private void lstView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the editor dialog that matches the type of the double-clicked listener item in
        /// lstView. Each branch follows the same pattern: it passes the list view and the item to
        /// the dialog, shows it modally only if InitializeForm succeeds, reports an initialisation
        /// error only when its number is non-zero, and disposes the dialog in every case. A tag of
        /// any other type does nothing.
        /// </summary>
        private void lstView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstView.SelectedItems.Count > 0)
                {
                    // Only the first selected item is edited when several are selected.
                    ListViewItem theItem = lstView.SelectedItems[0];
                    if (theItem != null)
                    {
                        object tag = theItem.Tag;

                        if (tag is AppClipboardListenerText)
                        {
                            frmClipboardListenerText frmAddListener = new frmClipboardListenerText();
                            frmAddListener.LstView = lstView;
                            frmAddListener.LstViewItem = theItem;
                            if (!frmAddListener.InitializeForm())
                            {
                                if (frmAddListener.Error.ErrorNumber != 0)
                                {
                                    frmAddListener.Error.HandleError(true, false);
                                }
                            }
                            else
                            {
                                frmAddListener.ShowDialog();
                                if (frmAddListener.DialogResult == DialogResult.OK)
                                {
                                    if (frmAddListener.ListenerToAdd != null)
                                    {
                                    }
                                }
                            }

                            // Disposal runs whether or not the dialog was shown, because it sits
                            // outside the initialise-or-show branches.
                            frmAddListener.Dispose();
                            frmAddListener = null;
                        }
                        else if (tag is AppClipboardListenerImage)
                        {
                            frmClipboardListenerImage frmAddListener = new frmClipboardListenerImage();
                            frmAddListener.LstView = lstView;
                            frmAddListener.LstViewItem = theItem;
                            if (!frmAddListener.InitializeForm())
                            {
                                if (frmAddListener.Error.ErrorNumber != 0)
                                {
                                    frmAddListener.Error.HandleError(true, false);
                                }
                            }
                            else
                            {
                                frmAddListener.ShowDialog();
                                if (frmAddListener.DialogResult == DialogResult.OK)
                                {
                                    if (frmAddListener.ListenerToAdd != null)
                                    {
                                    }
                                }
                            }

                            frmAddListener.Dispose();
                            frmAddListener = null;
                        }
                        else if (tag is AppClipboardListenerAudio)
                        {
                            frmClipboardListenerAudio frmAddListener = new frmClipboardListenerAudio();
                            frmAddListener.LstView = lstView;
                            frmAddListener.LstViewItem = theItem;
                            if (!frmAddListener.InitializeForm())
                            {
                                if (frmAddListener.Error.ErrorNumber != 0)
                                {
                                    frmAddListener.Error.HandleError(true, false);
                                }
                            }
                            else
                            {
                                frmAddListener.ShowDialog();
                                if (frmAddListener.DialogResult == DialogResult.OK)
                                {
                                    if (frmAddListener.ListenerToAdd != null)
                                    {
                                    }
                                }
                            }

                            frmAddListener.Dispose();
                            frmAddListener = null;
                        }
                        else if (tag is AppClipboardListenerHtml)
                        {
                            frmClipboardListenerHtml frmAddListener = new frmClipboardListenerHtml();
                            frmAddListener.LstView = lstView;
                            frmAddListener.LstViewItem = theItem;
                            if (!frmAddListener.InitializeForm())
                            {
                                if (frmAddListener.Error.ErrorNumber != 0)
                                {
                                    frmAddListener.Error.HandleError(true, false);
                                }
                            }
                            else
                            {
                                frmAddListener.ShowDialog();
                                if (frmAddListener.DialogResult == DialogResult.OK)
                                {
                                    if (frmAddListener.ListenerToAdd != null)
                                    {
                                    }
                                }
                            }

                            frmAddListener.Dispose();
                            frmAddListener = null;
                        }
                        else if (tag is AppClipboardListenerBinary)
                        {
                            frmClipboardListenerBinary frmAddListener = new frmClipboardListenerBinary();
                            frmAddListener.LstView = lstView;
                            frmAddListener.LstViewItem = theItem;
                            if (!frmAddListener.InitializeForm())
                            {
                                if (frmAddListener.Error.ErrorNumber != 0)
                                {
                                    frmAddListener.Error.HandleError(true, false);
                                }
                            }
                            else
                            {
                                frmAddListener.ShowDialog();
                                if (frmAddListener.DialogResult == DialogResult.OK)
                                {
                                    if (frmAddListener.ListenerToAdd != null)
                                    {
                                    }
                                }
                            }

                            frmAddListener.Dispose();
                            frmAddListener = null;
                        }
                        else if (tag is AppClipboardListenerFileDrops)
                        {
                            frmClipboardListenerFileDrops frmAddListener = new frmClipboardListenerFileDrops();
                            frmAddListener.LstView = lstView;
                            frmAddListener.LstViewItem = theItem;
                            if (!frmAddListener.InitializeForm())
                            {
                                if (frmAddListener.Error.ErrorNumber != 0)
                                {
                                    frmAddListener.Error.HandleError(true, false);
                                }
                            }
                            else
                            {
                                frmAddListener.ShowDialog();
                                if (frmAddListener.DialogResult == DialogResult.OK)
                                {
                                    if (frmAddListener.ListenerToAdd != null)
                                    {
                                    }
                                }
                            }

                            frmAddListener.Dispose();
                            frmAddListener = null;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION, AppDefs.ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Highlights every history item that matches the search text by setting its ForeColor to
        /// the found colour. Content fields are matched with String.Contains, which is case
        /// sensitive. Type names are matched case-insensitively by upper-casing the search text and
        /// testing whether the fixed type word contains it, so searching "ima" marks bitmap items
        /// through "IMAGE". Any single matching test is enough to mark an item.
        /// </summary>
        private void btnSearchHistory_Click(object sender, EventArgs e)
        {
            try
            {
                string searchText = txtSearchHistory.Text;
                // An empty search returns before any item is touched and before the garbage
                // collection step runs.
                if (searchText.Equals(""))
                    return;

                AppClipboardElement theElement;
                foreach (ListViewItem anItem in lstViewHistory.Items)
                {
                    #region foreach item in HIstory

                    // Items without a Tag are skipped, and every other Tag is cast to
                    // AppClipboardElement.
                    if (anItem.Tag != null)
                    {
                        theElement = (AppClipboardElement)anItem.Tag;
                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                        {
                            if (theElement.ClipboardText != null)
                                if (theElement.ClipboardText.Contains(searchText))
                                    anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;

                            // If the type was TEXt then it could contain HTML as well
                            if ("TEXT".Contains(searchText.ToUpper()))
                                anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;

                            // The stored generic object is checked as well, because its Object1
                            // slot holds the captured text.
                            AppGenericObject genObj = (AppGenericObject)theElement.DataElement;
                            if (genObj != null)
                                if (genObj.Object1 != null)
                                    if (genObj.Object1.ToString().Contains(searchText))
                                        anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                        }

                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                        {
                            if (theElement.DataElement != null)
                            {
                                // The file list is checked path by path, so any substring of a
                                // full path, such as a folder name, counts as a match.
                                string[] theFileList = (string[])theElement.DataElement;
                                foreach (string aFile in theFileList)
                                {
                                    // file name
                                    if (aFile.Contains(searchText))
                                        anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                                }
                            }

                            // If the type was not found at least check to see if the type matches
                            if ("FILE".Contains(searchText.ToUpper()) || "FILEDROP".Contains(searchText.ToUpper()))
                                anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                        }

                        // Desription and Key are user Created Strings that surmise May be useful for seraching
                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO ||
                            theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY ||
                            theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP ||
                            theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP ||
                            theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                        {
                            // User fields are compared only when both are set; an entry with just
                            // one of the two filled in is never matched on either field.
                            if (theElement.UserDescription != null && theElement.UserKey != null)
                                if (theElement.UserDescription.Contains(searchText) ||
                                    theElement.UserKey.Contains(searchText))
                                    anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                        }

                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                        {
                            if ("AUDIO".Contains(searchText.ToUpper()))
                                anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                        }

                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                        {
                            if ("BINARY".Contains(searchText.ToUpper()))
                                anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                        }

                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                        {
                            if ("BITMAP".Contains(searchText.ToUpper()) || "IMAGE".Contains(searchText.ToUpper()))
                                anItem.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PERFORM_SEARCH, AppDefs.ERROR_GUI_COULD_NOT_PERFORM_SEARCH_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_PERFORM_SEARCH_TEXT);
                error.HandleError(true, false);
                return;
            }

            // Get some memory back for search objects that are not required now
            RunGCCollect();
        }

        /// <summary>
        /// Lets the user type a free-text description for the selected history entry and then
        /// refreshes the views built from it. It relies on _ctrlFiringControlForSubmenus having
        /// been set by the context menu's Opening handler, and does nothing when that control is
        /// missing or is not a ListView.
        /// </summary>
        private void descriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ctrlFiringControlForSubmenus != null)
                {
                    if (_ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection selectedItems = lstViewHistory.SelectedItems;
                        if (selectedItems.Count > 0)
                        {
                            AppClipboardElement theElement = (AppClipboardElement)selectedItems[0].Tag;

                            frmCustomEnterString cusString = new frmCustomEnterString();
                            // The dialog starts with the entry's current description so that the
                            // user edits it rather than retyping it.
                            if (!cusString.InitializeForm("Enter a Text Description in the field below", theElement.UserDescription))
                            {
                                cusString.Error.HandleError(true, false);
                                return;
                            }

                            cusString.ShowDialog();
                            if (cusString.DialogResult == DialogResult.OK)
                            {
                                // The description is changed only on OK, and UpdateElementInfo and
                                // UpdateCommonInfo are then called in that order to show the new
                                // value.
                                theElement.UserDescription = cusString.TheString;

                                UpdateElementInfo(theElement);
                                UpdateCommonInfo(theElement);                                
                            }

                            cusString.Dispose();
                            cusString = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_OBJECT_DESCRIPTION, AppDefs.ERROR_GUI_COULD_NOT_SET_OBJECT_DESCRIPTION_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SET_OBJECT_DESCRIPTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Records which control opened the context menu and then enables only the save options
        /// that suit the selected entry's type. Text and HTML allow HTML and text saves, bitmaps
        /// allow image saves, file drops allow saving the file names, and audio allows wave saves.
        /// Every known type allows the clip-file save. When the menu is not opened from a ListView
        /// or nothing is selected, the items keep whatever state they had from the last time the
        /// menu opened.
        /// </summary>
        private void ctxMenuClipboardElement_Opening(object sender, CancelEventArgs e)
        {
            // This is stored before any check, so the submenu handlers see the latest source even
            // when it is not a ListView.
            _ctrlFiringControlForSubmenus = ctxMenuClipboardElement.SourceControl;

            if (_ctrlFiringControlForSubmenus is ListView)
            {
                if (lstViewHistory.SelectedItems.Count > 0)
                {
                    AppClipboardElement theElement = (AppClipboardElement)lstViewHistory.SelectedItems[0].Tag;
                    if (theElement != null)
                    {
                        // Only an item of an unknown type hides the clip-file option, so it is
                        // shown again for every other item.
                        this.saveClipAsClipstoryFileToolStripMenuItem.Visible = true;
                        if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = true;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = true;
                            this.saveClipAsImageToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextToolStripMenuItem.Enabled = true;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = false;
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = false;
                        }
                        else if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML)
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = true;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = true;
                            this.saveClipAsImageToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextToolStripMenuItem.Enabled = true;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = false;
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = false;
                        }
                        else if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = true;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = false;
                            this.saveClipAsImageToolStripMenuItem.Enabled = true;
                            this.saveClipAsTextToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = false;
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = false;
                        }
                        else if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = true;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = false;
                            this.saveClipAsImageToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = true;
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = false;
                        }
                        else if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = true;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = false;
                            this.saveClipAsImageToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = false;
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = true;
                        }
                        else if (theElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = true;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = false;
                            this.saveClipAsImageToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = false;
                            // Binary entries can only be saved as a clip file; every
                            // format-specific save is turned off.
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            this.saveClipAsClipstoryFileToolStripMenuItem.Enabled = false;
                            this.saveClipAsHTMLToolStripMenuItem.Enabled = false;
                            this.saveClipAsImageToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextToolStripMenuItem.Enabled = false;
                            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Enabled = false;
                            // Only an item of an unknown type hides the clip-file option.
                            this.saveClipAsClipstoryFileToolStripMenuItem.Visible = false;
                            this.saveClipAsWaveFileToolStripMenuItem.Enabled = false;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Lets the user type a free-text key for the selected history entry, following the same
        /// steps as the description handler. It also relies on the Opening handler having stored a
        /// ListView as the firing control, and does nothing otherwise.
        /// </summary>
        private void keyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ctrlFiringControlForSubmenus != null)
                {
                    if (_ctrlFiringControlForSubmenus is ListView)
                    {
                        ListView.SelectedListViewItemCollection selectedItems = lstViewHistory.SelectedItems;
                        if (selectedItems.Count > 0)
                        {
                            AppClipboardElement theElement = (AppClipboardElement)selectedItems[0].Tag;

                            frmCustomEnterString cusString = new frmCustomEnterString();
                            // The current key is shown as the starting value, and a failed
                            // initialisation is reported before returning.
                            if (!cusString.InitializeForm("Enter a Text Key in the field below", theElement.UserKey))
                            {
                                cusString.Error.HandleError(true, false);
                                return;
                            }

                            cusString.ShowDialog();
                            if (cusString.DialogResult == DialogResult.OK)
                            {
                                // The key is changed only when the user confirms with OK, after
                                // which the element and common info views are refreshed.
                                theElement.UserKey = cusString.TheString;
                                UpdateElementInfo(theElement);
                                UpdateCommonInfo(theElement);
                            }

                            cusString.Dispose();
                            cusString = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_OBJECT_KEY, AppDefs.ERROR_GUI_COULD_NOT_SET_OBJECT_KEY_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SET_OBJECT_KEY_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
