/*
 * Handles the clipboard-history commands: removing selected history rows, clearing the whole
 * history, clearing the live clipboard state and the listener list, loading and saving history
 * files, and turning key combinations into these actions. Bulk deletions set the shared context
 * flag MultipleDeletionsInProgress to 1 while they run and reset it to 0 in a finally block. When
 * binary, audio or bitmap elements are removed, their backing file paths are added to the
 * context's Files_Marked_For_Deletion list; this code does not delete them. The field
 * nextRowIntoView holds the index of the history row that stays selected, and removal, loading and
 * key navigation all update it. Failures are wrapped in an AppError and reported through
 * HandleError(true).
 */
#region "Code References"
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.UserControls;
#endregion

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmMain : AppGeneralForm
    {
        #region "GUI feedbacks"
        /// <summary>
        /// Removes every selected history row and then selects a neighbouring row. The work runs
        /// only when _ctrlFiringControlForSubmenus is a ListView. If it is not, only the flag reset
        /// and the selection refresh in the finally block happen.
        /// </summary>
        private void removeFromHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag stays at 1 for the whole batch of removals. The finally block resets it
                // to 0 even after an error or an early return.
                AppCurrentContext.GetInstance().MultipleDeletionsInProgress = 1;

                if (this._ctrlFiringControlForSubmenus != null)
                {
                    if (this._ctrlFiringControlForSubmenus is ListView)
                    {
                        // Takes a snapshot of the selected items into an array. The live
                        // SelectedItems collection changes as rows are removed, so the loop below
                        // walks the copy instead.
                        ListView.SelectedListViewItemCollection collItems = lstViewHistory.SelectedItems;
                        object[] arrItems = new object[collItems.Count];
                        collItems.CopyTo(arrItems, 0);

                        // Starts at Items.Count and drops to the smallest selected index. For
                        // example, with indices 3 and 5 selected out of 8 rows, iRowIntoView
                        // becomes 3.
                        int iRowIntoView = lstViewHistory.Items.Count;
                        foreach (int iIndex in lstViewHistory.SelectedIndices)
                        {
                            if (iRowIntoView > iIndex)
                                iRowIntoView = iIndex;
                        }

                        // With an empty selection nothing is removed, and the selection is not
                        // moved.
                        if (arrItems.Length > 0)
                        {
                            foreach (ListViewItem liItem in arrItems)
                            {
                                // The cast assumes that every history row's Tag holds its
                                // AppClipboardElement.
                                AppClipboardElement myClip = (AppClipboardElement)liItem.Tag;
                                // The file is queued before the element is dropped from both the
                                // list view and clipboardRawHistoryElements, while the element can
                                // still be read.
                                MarkFileForDeletion(myClip);

                                this.lstViewHistory.Items.Remove(liItem);
                                this.clipboardRawHistoryElements.Remove(myClip);
                            }

                            // When no rows are left, the detail area is reset to its empty look.
                            // The index goes back to 0, the info panel is hidden, the toggle
                            // button shows image 0, and every visible Form hosted inside
                            // pnlMiddleViewer is hidden.
                            if (this.lstViewHistory.Items.Count == 0)
                            {
                                try
                                {
                                    this.nextRowIntoView = 0;
                                    this.pnlInfoHistoryElement.Visible = false;
                                    this.btnHideCommonInfo.Image = this.imgListHistoryUpDown.Images[0];
                                    // Only children that are Form instances are hidden; other
                                    // controls in the panel keep their visibility.
                                    foreach (Control ctrl in this.pnlMiddleViewer.Controls)
                                    {
                                        if (ctrl is Form)
                                        {
                                            if (ctrl.Visible == true)
                                            {
                                                ctrl.Visible = false;
                                            }
                                        }
                                    }
                                    this.pnlMiddleViewer.Refresh();
                                }
                                catch (Exception ex)
                                {
                                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_UPDATE_DETAILED_INFORMATION_CONTAINERS, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_DETAILED_INFORMATION_CONTAINERS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_DETAILED_INFORMATION_CONTAINERS_TEXT);
                                    this.error.HandleError(true);
                                    // This return still runs the outer finally block, so the flag
                                    // is reset and the selection handler is called.
                                    return;
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Selects the row just above the topmost removed one. Removing
                                    // rows 3 and 5 of 8 leaves 6 rows and selects index 2. If row
                                    // 0 was the topmost removed, index 0 is selected, which is the
                                    // new first row. Rows above the topmost removed index all
                                    // remain, so the chosen index is within range.
                                    if (iRowIntoView - 1 >= 0)
                                        this.nextRowIntoView = iRowIntoView - 1;
                                    else
                                        this.nextRowIntoView = 0;

                                    // Marking the row as Selected and scrolling it into view keeps
                                    // the visible selection and nextRowIntoView in step for later
                                    // Up/Down key navigation.
                                    this.lstViewHistory.Items[this.nextRowIntoView].Selected = true;
                                    this.lstViewHistory.Items[this.nextRowIntoView].EnsureVisible();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure during removal is reported as a single history-element removal
                // error.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_HISTORY_ELEMENT, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_HISTORY_ELEMENT_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_HISTORY_ELEMENT_TEXT);
                this.error.HandleError(true);
                return;
            }
            finally
            {
                AppCurrentContext.GetInstance().MultipleDeletionsInProgress = 0;
                // Called once, with null arguments, after the flag is back at 0. This refreshes
                // the views for the selection left after the whole batch.
                this.lstViewHistory_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Marks the file holding the data of the given clipboard element for deletion
        /// </summary>
        public void MarkFileForDeletion(AppClipboardElement clipToRemove)
        {
            try
            {
                // Chooses the folder and extension from Description. The file name is CLASS_GUID
                // followed by that extension, so a bitmap element maps to Folder_Path_For_Images
                // joined with its CLASS_GUID plus EXTENSION_IMAGE_FILE. Any other description
                // queues nothing. Exceptions are swallowed, so a null element also queues nothing
                // and raises no error.
                if (clipToRemove.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                {
                    AppCurrentContext.GetInstance().Files_Marked_For_Deletion.Add(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, clipToRemove.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE));
                }
                else if (clipToRemove.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                {
                    AppCurrentContext.GetInstance().Files_Marked_For_Deletion.Add(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Audios, clipToRemove.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE));
                }
                else if (clipToRemove.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                {
                    AppCurrentContext.GetInstance().Files_Marked_For_Deletion.Add(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, clipToRemove.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the entire history after asking the user, queuing the backing files of the
        /// cleared elements for deletion.
        /// </summary>
        private void btnClearHistoryElements_Click(object sender, EventArgs e)
        {
            // Does nothing when pnlHistoryElements has fewer than two child controls.
            if (pnlHistoryElements.Controls.Count < 2) return;

            // A question-type AppError serves as the confirmation dialog. The removal runs only
            // when IsOkOrCancel is true after HandleError returns.
            AppError myoError = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY_TEXT);
            myoError.HandleError(true);
            if (myoError.IsOkOrCancel)
            {
                // Do the removal
                AppCurrentContext.GetInstance().MultipleDeletionsInProgress = 1;
                try
                {
                    // Sets every slot of the raw history list to null before clearing the list
                    // itself.
                    for (int iIndex = 0; iIndex < this.clipboardRawHistoryElements.Count; iIndex++)
                        this.clipboardRawHistoryElements[iIndex] = null;
                    this.clipboardRawHistoryElements.Clear();

                    // Walks the list view rows to queue each element's file and then release its
                    // payload fields.
                    for (int iIndex = 0; iIndex < this.lstViewHistory.Items.Count; iIndex++)
                    {
                        AppClipboardElement myClip = (AppClipboardElement)LstViewHistory.Items[iIndex].Tag;
                        MarkFileForDeletion(myClip);

                        // Payload fields are set to null only after the file is queued.
                        // Description and CLASS_GUID, which MarkFileForDeletion reads, are left as
                        // they are.
                        myClip.ClipboardText = null;
                        myClip.DataElement = null;
                        myClip.DataElementBase64 = null;
                        myClip.UserDescription = null;
                        myClip.UserKey = null;
                    }
                    // Follows the same reset steps as a single removal that leaves the list empty.
                    this.lstViewHistory.Items.Clear();

                    // The index returns to 0 so that later navigation starts from the top of the
                    // new history.
                    this.nextRowIntoView = 0;
                    this.pnlInfoHistoryElement.Visible = false;
                    this.btnHideCommonInfo.Image = this.imgListHistoryUpDown.Images[0];
                    foreach (Control ctrl in this.pnlMiddleViewer.Controls)
                    {
                        if (ctrl is Form)
                        {
                            if (ctrl.Visible == true)
                            {
                                ctrl.Visible = false;
                            }
                        }
                    }
                    this.pnlMiddleViewer.Refresh();
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_HISTORY_ELEMENTS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_HISTORY_ELEMENTS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_HISTORY_ELEMENTS_TEXT);
                    this.error.HandleError(true);
                    return;
                }
                finally
                {
                    // Runs after both the success path and the error return, so the flag never
                    // stays at 1.
                    AppCurrentContext.GetInstance().MultipleDeletionsInProgress = 0;
                }
            }
            // Runs whether or not the user confirmed. It is skipped only when the removal failed
            // and returned from the catch block.
            RunGCCollect();
        }

        /// <summary>
        /// Clears the system clipboard and the clipboard-state panel. A call with both sender and e
        /// null, as PressedKey makes, clears at once. A call from the UI first asks the user to
        /// confirm.
        /// </summary>
        private void btnClearClipboard_Click(object sender, EventArgs e)
        {
            if (sender == null && e == null)
            {
                try
                {
                    // We need to set this value to TRUE; otherwise the clipboard listener
                    // will take it as if user clicked on Browse for files and nberOfFilesLeftToRestore
                    // field will be reduced by 1
                    this._bIsBecauseOfClipboardClear = true;
                    // Empties the system clipboard, then removes the state user controls from the
                    // panel and from currentClipboardUCs, so the panel and the list are emptied
                    // together.
                    Clipboard.Clear();
                    this.pnlClipboardState.Controls.Clear();
                    this.currentClipboardUCs.Clear();
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS_TEXT);
                    this.error.HandleError(true);
                }
            }
            else
            {
                // The confirmation works like the history-clear dialog: the clearing runs only
                // when IsOkOrCancel is true.
                AppError myoError = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE_TEXT);
                myoError.HandleError(true);
                if (myoError.IsOkOrCancel)
                {
                    try
                    {
                        // We need to set this value to TRUE; otherwise the clipboard listener
                        // will take it as if user clicked on Browse for files and nberOfFilesLeftToRestore
                        // field will be reduced by 1
                        this._bIsBecauseOfClipboardClear = true;
                        Clipboard.Clear();
                        this.pnlClipboardState.Controls.Clear();
                        this.currentClipboardUCs.Clear();
                    }
                    catch (Exception ex)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS_TEXT);
                        this.error.HandleError(true);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a .cdt file and loads its history elements, starting the browse in
        /// the current working directory.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            string sFilename = string.Empty;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();

                openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                openFileDialog.Title = "Select the file with Clipboard History elements!";
                openFileDialog.Filter = "Clipboard History Elements (*.cdt)|*.cdt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFilename = openFileDialog.FileName;
                    // LoadClipboardHistory returns the number of elements it loaded. The first row
                    // is selected and scrolled into view only when that number is positive, so an
                    // empty load leaves the current selection as it was.
                    int nCnt = this.LoadClipboardHistory(true, sFilename);
                    if (nCnt > 0)
                    {
                        this.nextRowIntoView = 0;
                        this.lstViewHistory.Items[this.nextRowIntoView].Selected = true;
                        this.lstViewHistory.Items[this.nextRowIntoView].EnsureVisible();
                    }
                }
                // The dialog is released after use, whether or not the user picked a file.
                openFileDialog.Dispose();
                openFileDialog = null;
            }
            catch (Exception ex)
            {
                // Any failure while showing the dialog or loading the file is reported as a
                // file-browse error, and the method returns before RunGCCollect.
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE, AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS, ex.StackTrace + " " + ex.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                this.error.HandleError(true);
                return;
            }
            RunGCCollect();
        }

        /// <summary>
        /// Empties the lstView list after confirmation. Only the rows of that list view are removed
        /// here.
        /// </summary>
        private void btnClearListeners_Click(object sender, EventArgs e)
        {
            AppError myoError = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS_TEXT);
            myoError.HandleError(true);
            if (myoError.IsOkOrCancel)
            {
                try
                {
                    // A failure here is reported and returns early, which skips the RunGCCollect
                    // call.
                    lstView.Items.Clear();
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_REGISTERED_LISTENERS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_REGISTERED_LISTENERS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_REGISTERED_LISTENERS_TEXT);
                    this.error.HandleError(true);
                    return;
                }
            }
            RunGCCollect();
        }

        /// <summary>
        /// Lets the user choose a target .cdt file and writes a copy of the history there through
        /// SaveClipboardHistory.
        /// </summary>
        private void btnSaveHistoryACopy_Click(object sender, EventArgs e)
        {
            string sFilename = string.Empty;
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                saveFileDialog.Title = "Select the file where to save a copy of the Clipboard History elements!";
                saveFileDialog.Filter = "Clipboard History Elements (*.cdt)|*.cdt|All Files (*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = false;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFilename = saveFileDialog.FileName;
                    // Saving runs only after the dialog returns OK. A cancelled dialog saves
                    // nothing but still falls through to RunGCCollect.
                    this.SaveClipboardHistory(true, sFilename);
                }
                saveFileDialog.Dispose();
                saveFileDialog = null;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE, AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS, ex.StackTrace + " " + ex.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                this.error.HandleError(true);
                return;
            }
            sFilename = null;
            RunGCCollect();
        }

        /// <summary>
        /// Has no body, so KeyDown events that reach this handler do nothing.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Maps a key combination to a command. When keyPressOutside is not null, it must be an
        /// AppGenericObject whose Object1 is a List&lt;Keys&gt;, and modifiers count as pressed
        /// when Keys.Control, Keys.Shift or Keys.Alt is in that list. Otherwise the modifiers come
        /// from e and the only key is e.KeyCode. A command matches when the Ctrl and Shift states
        /// both equal its configured booleans and the list contains its configured key, so extra
        /// Ctrl or Shift presses prevent a match.
        /// </summary>
        public void PressedKey(object sender, KeyEventArgs e, object keyPressOutside)
        {
            try
            {
                bool bCtrlKeyPressed = false;
                bool bShiftKeyPressed = false;
                bool bAltKeyPressed = false;
                bool bOtherKeyUpPressed = false;
                bool bOtherKeyDownPressed = false;

                List<Keys> arrKeysPressed = new List<Keys>();
                if (keyPressOutside != null)
                {
                    // Outside pressing a Key Combination
                    AppGenericObject myObj = (AppGenericObject)keyPressOutside;
                    if (myObj.Object1 != null)
                    {
                        // If Object1 is null, the list stays empty and no command can match.
                        arrKeysPressed = (List<Keys>)myObj.Object1;

                        if (arrKeysPressed.Contains(Keys.Control))
                            bCtrlKeyPressed = true;
                        if (arrKeysPressed.Contains(Keys.Shift))
                            bShiftKeyPressed = true;
                        if (arrKeysPressed.Contains(Keys.Alt))
                            bAltKeyPressed = true;

                        if (arrKeysPressed.Contains(Keys.Up))
                            bOtherKeyUpPressed = true;
                        if (arrKeysPressed.Contains(Keys.Down))
                            bOtherKeyDownPressed = true;
                    }
                }
                else
                {
                    // Inside pressing a Key Combination
                    if (e.Control)
                        bCtrlKeyPressed = true;
                    if (e.Shift)
                        bShiftKeyPressed = true;
                    if (e.Alt)
                        bAltKeyPressed = true;

                    if (e.KeyCode == Keys.Up)
                        bOtherKeyUpPressed = true;
                    if (e.KeyCode == Keys.Down)
                        bOtherKeyDownPressed = true;
                    // Inside the form, the only non-modifier key tested against the configured
                    // keys is e.KeyCode.
                    arrKeysPressed.Add(e.KeyCode);
                }

                // ADD TO CLIPBOARD STATE
                if (bCtrlKeyPressed == AppCurrentContext.GetInstance().CHSADD_CTRL && bShiftKeyPressed == AppCurrentContext.GetInstance().CHSADD_SHIFT &&
                    arrKeysPressed.Contains(AppCurrentContext.GetInstance().CHSADD_KEY_C))
                {
                    // The four clipboard-state commands form one else-if chain, so at most one of
                    // them runs for each press. The history Up and Down checks below are separate
                    // ifs and can run in the same call.
                    this.addToClipboardStateToolStripMenuItem_Click(null, null);
                    this.WarnTheUserClipboardHistorySelectionHasChanged(null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_ADDED);
                }
                else if (bCtrlKeyPressed == AppCurrentContext.GetInstance().CHSAPP_CTRL && bShiftKeyPressed == AppCurrentContext.GetInstance().CHSAPP_SHIFT &&
                    arrKeysPressed.Contains(AppCurrentContext.GetInstance().CHSAPP_KEY_A))
                {
                    this.appendToClipboardStateToolStripMenuItem_Click(null, null);
                    this.WarnTheUserClipboardHistorySelectionHasChanged(null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_APPENDED);
                }
                else if (bCtrlKeyPressed == AppCurrentContext.GetInstance().CSCLR_CTRL && bShiftKeyPressed == AppCurrentContext.GetInstance().CSCLR_SHIFT &&
                    arrKeysPressed.Contains(AppCurrentContext.GetInstance().CSCLR_KEY_L))
                {
                    // Passing null for both arguments takes the branch of btnClearClipboard_Click
                    // that clears without asking for confirmation.
                    this.btnClearClipboard_Click(null, null);
                    this.WarnTheUserClipboardHistorySelectionHasChanged(null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_CLEARED);
                }
                // SHOW CLIPBOARD
                else if (bCtrlKeyPressed == AppCurrentContext.GetInstance().CSSINF_CTRL && bShiftKeyPressed == AppCurrentContext.GetInstance().CSSINF_SHIFT &&
                    arrKeysPressed.Contains(AppCurrentContext.GetInstance().CSSINF_KEY_I))
                {
                    // Only sends a notification to show the current state; nothing is changed.
                    this.WarnTheUserClipboardHistorySelectionHasChanged(null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE);
                }


                // CHANGE ON CLIPBOARD HISTORY
                if (bCtrlKeyPressed == AppCurrentContext.GetInstance().CHSCHG_CTRL_UP && bShiftKeyPressed == AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP &&
                    arrKeysPressed.Contains(AppCurrentContext.GetInstance().CHSCHG_KEY_UP))
                {
                    // Moves up only when nextRowIntoView is at least 1 and at most Items.Count.
                    // For example, at index 4 of 10 rows, row 4 is deselected and row 3 is
                    // selected. At index 0 nothing happens.
                    if (this.nextRowIntoView <= this.lstViewHistory.Items.Count && this.nextRowIntoView - 1 >= 0)
                    {
                        try
                        {
                            // Deselecting is wrapped on its own, so an out-of-range index, for
                            // example one equal to Items.Count, is swallowed and the move still
                            // goes ahead.
                            this.lstViewHistory.Items[this.nextRowIntoView].Selected = false;
                        }
                        catch
                        {

                        }
                        try
                        {
                            // The index is decremented before the new row is selected, so
                            // nextRowIntoView always names the newly selected row.
                            this.nextRowIntoView--;
                            this.lstViewHistory.Items[this.nextRowIntoView].Selected = true;
                            this.lstViewHistory.Items[this.nextRowIntoView].EnsureVisible();
                        }
                        catch (Exception)
                        {
                        }

                        // If the "Add Up/Down with Direction keys" has been selected then add it to the Clipboard State
                        if (AppCurrentContext.GetInstance().Clipboard_History_Browse_With_Add)
                            this.addToClipboardStateToolStripMenuItem_Click(null, null);
                    }
                }

                if (bCtrlKeyPressed == AppCurrentContext.GetInstance().CHSCHG_CTRL_DOWN && bShiftKeyPressed == AppCurrentContext.GetInstance().CHSCHG_SHIFT_DOWN &&
                    arrKeysPressed.Contains(AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN))
                {
                    // Moves down only while a next row exists. With 10 rows, index 8 moves to 9,
                    // and at index 9 nothing happens.
                    if (this.nextRowIntoView + 1 < this.lstViewHistory.Items.Count)
                    {
                        try
                        {
                            this.lstViewHistory.Items[this.nextRowIntoView].Selected = false;
                        }
                        catch
                        {

                        }
                        try
                        {
                            // The index is incremented before the new row is selected, matching
                            // the Up case.
                            this.nextRowIntoView++;
                            this.lstViewHistory.Items[this.nextRowIntoView].Selected = true;
                            this.lstViewHistory.Items[this.nextRowIntoView].EnsureVisible();
                        }
                        catch (Exception)
                        {
                        }

                        // We also have to add clipboard to the Clipboard State
                        // If the "Add Up/Down with Direction keys" has been selected then add it to the Clipboard State
                        if (AppCurrentContext.GetInstance().Clipboard_History_Browse_With_Add)
                            this.addToClipboardStateToolStripMenuItem_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unexpected failure while reading the keys or running a command is reported
                // as a key-press handling error.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_TEXT);
                this.error.HandleError(true);
                return;
            }
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// This method is called on body of the Clipboard History events in order to display the content
        /// of the selected item into the much more descriptive part of the GUI
        /// </summary>
        /// <param name="myClipElement"></param>
        public void UpdateElementInfo(AppClipboardElement myClipElement)
        {
            // Forwards to the two-argument overload, passing false as the second argument.
            this.UpdateElementInfo(myClipElement, false);
        }
        #endregion
    }
}
