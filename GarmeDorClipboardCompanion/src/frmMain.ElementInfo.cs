using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.UserControls;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    ///     This class represents the main visible form of this application.
    /// </summary>
    public partial class frmMain : AppGeneralForm 
    {

        #region Implementations

        #region Auxiliary methods
        

        /// <summary>
        /// This methods updates the element info details (actual clipboard state element info details).
        /// </summary>
        /// <param name="myClipElement">
        /// The element whose details will be displayed.
        /// </param>
        /// <param name="fromState">
        /// True if the soure of the details is the actual clipboard or
        /// False if the source of details is the clipboard history.
        /// </param>
        public void UpdateElementInfo(AppClipboardElement myClipElement, bool fromState)
        {
            // The first visible viewer, checked in the order image, text, audio, file, binary, is
            // remembered so each branch below can hide it when it is not the viewer that branch
            // shows.
            Form visibleForm = null;
            if (_frmImageViewer.Visible == true) visibleForm = _frmImageViewer;
            else if (_frmTextViewer.Visible == true) visibleForm = _frmTextViewer;
            else if (_frmAudioViewer.Visible == true) visibleForm = _frmAudioViewer;
            else if (_frmFileViewer.Visible == true) visibleForm = _frmFileViewer;
            else if (_frmBinaryViewer.Visible == true) visibleForm = _frmBinaryViewer;

            // Text and HTML elements share the text viewer and the text size box.
            if ((myClipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT) ||
                (myClipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML))
            {
                string txtElementData = string.Empty;

                // A null DataElement marks a history element: the size comes from the stored
                // DataElementLength and the text from ClipboardText.
                if (myClipElement.DataElement == null)// i.e. it came from the history
                {
                    txtTextInfoSize.Text = myClipElement.DataElementLength.ToString() + " characters";
                    txtElementData = myClipElement.ClipboardText;
                }
                else // the data came from the stat and we have an AppGenericObject in the DataElement
                {
                    // A state element carries its text as Object1 of an AppGenericObject; a
                    // DataElement of another type makes this cast throw to the caller.
                    AppGenericObject genericObj = (AppGenericObject)myClipElement.DataElement;
                    if (genericObj != null)
                    {
                        string genericTxtData = string.Empty;

                        if (genericObj.Object1 != null) genericTxtData = genericObj.Object1.ToString();

                        // The size is counted from the string itself, so "hello" shows "5
                        // characters".
                        txtTextInfoSize.Text = genericTxtData.Length.ToString() + " characters";
                        txtElementData = genericTxtData;
                    }
                }
                // Handle Textboxes
                if (visibleForm != null)
                {
                    // Only a different viewer is hidden; the text viewer itself stays as it is
                    // before being made visible.
                    if (!(visibleForm is frmTextViewer)) visibleForm.Visible = false;
                }
                _frmTextViewer.Visible = true;
                // The shared text magnification is handed to the viewer before InitializeForm
                // runs, and the text is assigned after it.
                _frmTextViewer.TrackBarValue = AppCurrentContext.GetInstance().TextMagnification;
                _frmTextViewer.InitializeForm();
                // The choice hinges on ClipboardText, not on txtElementData: a null ClipboardText
                // shows an empty string whichever source filled txtElementData.
                if (myClipElement.ClipboardText == null) _frmTextViewer.ShowString = new StringBuilder(string.Empty);
                else _frmTextViewer.ShowString = new StringBuilder(txtElementData);
            }
            else if (myClipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
            {
                // The size line is set for both sources from DataElementLength before the
                // source-specific loading.
                txtAudioInfoSize.Text = myClipElement.DataElementLength.ToString() + " bytes";
                if (fromState == true)
                {
                    if (myClipElement.DataElement != null)
                    {
                        txtAudioInfoSize.Text = myClipElement.DataElementLength.ToString() + " bytes";
                        // The live stream object itself is handed to the viewer, so the state
                        // element and the viewer hold the same stream.
                        _frmAudioViewer.MyStream = (System.IO.Stream)myClipElement.DataElement;
                        _frmAudioViewer.SetAudioState(true);
                    }
                }
                else
                {
                    System.IO.FileStream fileStream = null;
                    try
                    {
                        string folderAudios = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                        // The path is the audio folder plus GUID plus the audio extension, the
                        // same path the context menu writes when a state element is added to the
                        // history.
                        string fullAudioPath = System.IO.Path.Combine(folderAudios, myClipElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);

                        // The whole file is copied into memory so the file can be closed in the
                        // finally block while the viewer plays from a MemoryStream.
                        fileStream = new System.IO.FileStream(fullAudioPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        byte[] byteData = new byte[fileStream.Length];
                        fileStream.Read(byteData, 0, (int)fileStream.Length);
                        _frmAudioViewer.MyStream = new System.IO.MemoryStream(byteData);
                        _frmAudioViewer.SetAudioState(true);
                    }
                    catch (Exception)
                    {
                        // Any failure, such as a missing file, leaves the viewer in the "no audio"
                        // state instead of propagating.
                        _frmAudioViewer.SetAudioState(false);
                    }
                    finally
                    {
                        // The file stream is closed whether or not reading succeeded; fileStream
                        // stays null if the constructor threw.
                        if (fileStream != null)
                        {
                            fileStream.Close();
                            fileStream.Dispose();
                        }
                    }
                }
                if (visibleForm != null)
                {
                    if (!(visibleForm is frmAudioViewer)) visibleForm.Visible = false;
                }
                _frmAudioViewer.Visible = true;
            }
            else if (myClipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
            {
                if (visibleForm != null)
                {
                    if (!(visibleForm is frmBinaryViewer)) visibleForm.Visible = false;
                }
                _frmBinaryViewer.Visible = true;

                // binaryFound stays true unless loading the history file returns null; state
                // elements always count as found.
                bool binaryFound = true;
                // State data is expected to be an AppGenericObject array already and is passed
                // straight to the viewer.
                if (fromState == true)
                {
                    //This is from the actual clipboard state.
                    _frmBinaryViewer.BinaryElements = (AppGenericObject[])myClipElement.DataElement;
                }
                else
                {
                    //This is from the history.
                    AppClipboardSerializationOperations clipOp = new AppClipboardSerializationOperations();

                    string folder_Path = AppCurrentContext.GetInstance().Folder_Path_For_Binaries;
                    string fileName = System.IO.Path.Combine(folder_Path, myClipElement.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE);
                    // The history file holds a list whose first element carries the
                    // AppGenericObject array; an empty list or a null DataElement leaves the
                    // viewer's previous elements in place.
                    List<AppClipboardElement> lstBinaryElements = clipOp.LoadClipboardBinaryElements(fileName);
                    if (lstBinaryElements != null)
                    {
                        if (lstBinaryElements.Count > 0 && lstBinaryElements[0].DataElement != null)
                            _frmBinaryViewer.BinaryElements = (AppGenericObject[])lstBinaryElements[0].DataElement;
                    }
                    else
                    {
                        binaryFound = false;
                        if (clipOp.Error.ErrorNumber != 0)
                        {
                        }
                    }
                }

                // The found flag and elements are set before RefreshProperties so the viewer
                // redraws from the new values.
                _frmBinaryViewer.BinaryFound = binaryFound;
                _frmBinaryViewer.RefreshProperties();
                string[] formats = myClipElement.Formats;
                if (formats != null)
                {
                    // With null formats the count box keeps whatever it showed before.
                    txtBinaryInfoFormatsCount.Text = formats.Length.ToString();
                }

                // The length is boxed and checked as a long in its text form before being shown as
                // bytes.
                object dataElementLength = myClipElement.DataElementLength;
                if (dataElementLength != null) if (AppGeneralOperations.IsLong(dataElementLength.ToString())) txtBinaryInfoSize.Text = dataElementLength.ToString() + " bytes";
            }
            else if (myClipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
            {
                if (visibleForm != null)
                {
                    if (!(visibleForm is frmImageViewer)) visibleForm.Visible = false;
                }
                _frmImageViewer.Visible = true;

                // The byte size is shown for both sources; width and height follow from the loaded
                // image.
                txtImageInfoSize.Text = myClipElement.DataElementLength.ToString() + " bytes";
                if (fromState == true)
                {
                    if (myClipElement.DataElement != null)
                    {
                        // State bitmaps are rendered directly and cast to Bitmap only to read
                        // their dimensions.
                        _frmImageViewer.RenderImage(myClipElement.DataElement);
                        txtImageInfoW.Text = ((Bitmap)myClipElement.DataElement).Width.ToString();
                        txtImageInfoH.Text = ((Bitmap)myClipElement.DataElement).Height.ToString();
                    }
                }
                else
                {
                    Image image = null;
                    try
                    {
                        string folderImages = AppCurrentContext.GetInstance().Folder_Path_For_Images;
                        string fullImagePath = System.IO.Path.Combine(folderImages, myClipElement.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
                        // The stored copy lives in the images folder under GUID plus image
                        // extension; Image.FromFile keeps that file locked while the image is
                        // alive.
                        image = Image.FromFile(fullImagePath);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            // A missing or unreadable file falls back to the built-in "not found"
                            // image, whose size is then shown.
                            image = GarmeDor.ClipboardCompanion.Properties.Resources.imageNotFound;
                        }
                        catch { }
                    }
                    if (image != null) _frmImageViewer.RenderImage(image);

                    txtImageInfoW.Text = image.Width.ToString();
                    txtImageInfoH.Text = image.Height.ToString();
                }
            }
            else if (myClipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
            {
                if (visibleForm != null)
                {
                    if (!(visibleForm is frmFileViewer)) visibleForm.Visible = false;
                }
                _frmFileViewer.Visible = true;
                object filesObject = myClipElement.DataElement;

                // Only a string array fills the viewer; any other DataElement leaves the file
                // viewer visible with its previous contents.
                if (filesObject is string[])
                {
                    string[] files = (string[])filesObject;
                    _frmFileViewer.FileNames = files;
                    _frmFileViewer.RefreshProperties();

                    // The size is the sum of path lengths, so paths of 8 and 9 characters show "17
                    // characters"; the count box shows 2.
                    int totalChars = 0;
                    foreach (string fileName in files)
                    {
                        totalChars += fileName.Length;
                    }
                    txtFilesInfoSize.Text = totalChars.ToString() + " characters";
                    txtFilesInfoNoFiles.Text = files.Length.ToString();
                }
            }
        }

        /// <summary>
        /// This is part of the Element Infor details tab display.
        /// This method updates, synchronizes the display of certain data 
        /// with the currrent information recorded for the AppClipbpard
        /// element.
        /// </summary>
        /// <param name="myClipElement">
        /// The element whose informaiton will be used for display.
        /// </param>
        public void UpdateCommonInfo(AppClipboardElement myClipElement)
        {
            string description = myClipElement.UserDescription;
            string key = myClipElement.UserKey;
            // Null and empty both become an empty string, so the boxes never receive null.
            txtInfoCommonDescription.Text = string.IsNullOrEmpty(description) ? string.Empty : description;
            txtInfoCommonKey.Text = string.IsNullOrEmpty(key) ? string.Empty : key;
            // The same DateCreated drives both pickers, one showing the date part and one the time
            // part.
            dateCommonInfoDate.Value = myClipElement.DateCreated;
            dateCommonInfoTime.Value = myClipElement.DateCreated;

            // Collapses every kind-specific info panel except the one for this element's kind.
            HideInfoElementsExcept(myClipElement.Description);
        }

        /// <summary>
        /// Hides all the other panels, (specific on content) and shows only a
        /// certain one.
        /// </summary>
        /// <param name="showElement">
        /// The kind of clipboard element whose panel will be shown.
        /// </param>
        public void HideInfoElementsExcept(AppDefs.CLIPBOARDELEMENT showElement)
        {
            // Only text, audio, binary, bitmap and file drop have panels; HTML and any other kind
            // leave panelToShow null and take the else branch.
            Panel panelToShow = null;
            if (showElement == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
            {
                panelToShow = pnlTextClip;
            }
            else if (showElement == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
            {
                panelToShow = pnlAudioClip;
            }
            else if (showElement == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
            {
                panelToShow = pnlBinaryClip;
            }
            else if (showElement == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
            {
                panelToShow = pnlImageClip;
            }
            else if (showElement == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
            {
                panelToShow = pnlFileDropClip;
            }

            if (panelToShow != null)
            {
                panelToShow.Visible = true;
                // The chosen panel gets height 35 and every other panel shrinks to 5, which sets
                // the outer panel's height of 85.
                panelToShow.Height = 35;

                // _lstAllInfoPanels holds the panels to collapse; the chosen one is skipped by
                // reference equality.
                foreach (Panel element in this._lstAllInfoPanels)
                {
                    if (element.Equals(panelToShow) == false)
                    {
                        element.Visible = false;
                        element.Height = 5;
                    }
                }
                pnlInfoHistoryElement.Height = 85;
            }
            else
            {
                // With no matching panel the kind-specific panels keep their current state and
                // only the outer panel shrinks to 50.
                pnlInfoHistoryElement.Height = 50;
            }
        }
        /// <summary>
        /// This method checks if the form is active.
        /// If it is active, it only checks if the notified operation 
        /// is one of the user interface mamanagement commands.
        /// 
        /// a) If shown via notify icon, then other cases could be handled like,
        /// clipboard has been modified.
        /// 
        /// b) If the form is visible.
        /// 
        /// c) The warnning had been shortly disabled.
        /// 
        /// </summary>
        /// <param name="myClipElement">
        /// The clipboard state element.
        /// </param>
        /// <param name="command">
        /// The notification command to handle.
        /// </param>
        /// <returns>
        /// False if the user could not be warned, otherwise true.
        /// </returns>
        public bool WarnTheUserClipboardHistorySelectionHasChanged(AppClipboardElement myClipElement,
            AppDefs.NOTIFIER_COMMANDS command)
        {
            try
            {
                // The trial-ignored-clip command bypasses the active-window check, shows the
                // notification at once and returns true early.
                if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP)
                {
                    // A disposed notification form is rebuilt, and the thread info is pointed at
                    // the new instance so it does not keep referring to the disposed one.
                    if (_frmShowNotification.IsDisposed) //NOT INITIALIZED
                    {
                        _frmShowNotification = new frmShowNotification(this);
                        if (notificationThreadInfo != null) notificationThreadInfo.MyForm = _frmShowNotification;
                    }
                    _frmShowNotification.FormVisibleToUser(myClipElement, 
                        AppDefs.NOTIFIER_COMMANDS.SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP,
                        notificationThreadInfo);
                    return true;
                }
                
                bool isMyFormActive = false;
                string activeWindowText = string.Empty;
                // The active-window test runs only for the commands handled below; for any other
                // command isMyFormActive stays false.
                if(command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED||
                    command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION||
                    command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE||
                    command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_CLEARED||
                    command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_ADDED||
                    command == AppDefs.NOTIFIER_COMMANDS .SHOW_CURRENT_CLIPBOARD_STATE_APPENDED)
                {
                    // The main form counts as active only when the active window's text equals
                    // this form's title; an empty text means not active.
                    activeWindowText = AppApiFunctions.GetActiveWindow();
                    if (activeWindowText.Equals(string.Empty))
                        isMyFormActive = false;
                    else
                    {
                        if (activeWindowText.Equals(this.Text))
                        {
                            isMyFormActive = true;
                        }//end if(activeWindowText.Equals(this.Text))
                        else isMyFormActive = false;
                    }
                }//end if(command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED)
                    

                //To each notification on clipboard change we display the notification form.
                if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED ||
                    command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION)
                {
                    // The notification appears only when the user is not already looking at the
                    // main form, and the command is forwarded unchanged.
                    if (!isMyFormActive)
                    {
                        if (_frmShowNotification.IsDisposed) //NOT INITIALIZED
                        {
                            _frmShowNotification = new frmShowNotification(this);
                            if (notificationThreadInfo != null) notificationThreadInfo.MyForm = _frmShowNotification;
                        }
                        if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED)
                            _frmShowNotification.FormVisibleToUser(myClipElement, 
                                AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED,
                                this.notificationThreadInfo);
                        else if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION)
                            _frmShowNotification.FormVisibleToUser(myClipElement, 
                                AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION,
                                this.notificationThreadInfo);
                    }
                }
                else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE ||
                    command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_CLEARED ||
                    command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_ADDED ||
                    command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_APPENDED)
                {
                    if (!isMyFormActive)
                    {
                        // The current state is gathered from the ucClipboardElement controls in
                        // pnlClipboardState; any other control type there makes the foreach cast
                        // throw, which the catch turns into false.
                        List<AppClipboardElement> lstClipboardElements = new List<AppClipboardElement>();
                        foreach (ucClipboardElement clipElement in this.pnlClipboardState.Controls)
                        {
                            lstClipboardElements.Add(clipElement.ClipboardElement);
                        }
                        // The list is copied into an array because the notification form takes the
                        // state elements as an array.
                        AppClipboardElement[] elemArray = new AppClipboardElement[lstClipboardElements.Count];
                        lstClipboardElements.CopyTo(elemArray);

                        if (_frmShowNotification.IsDisposed) //NOT INITIALIZED
                        {
                            _frmShowNotification = new frmShowNotification(this);
                            if (notificationThreadInfo != null) notificationThreadInfo.MyForm = _frmShowNotification;
                        }
                        // All four state commands share this call; the command itself tells the
                        // notification form which variant to show.
                        _frmShowNotification.FormVisibleToUser(elemArray, command, notificationThreadInfo);
                    }
                }//else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE)
            }
            catch (Exception ex)
            {
                // The error is stored in the form's error field without calling HandleError, and
                // false tells the caller the user was not warned.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_WARN_THE_USER_ABOUT_CLIPBOARD_RELATED_ACTION,
                                        AppDefs.ERROR_GUI_COULD_NOT_WARN_THE_USER_ABOUT_CLIPBOARD_RELATED_ACTION_DETAILS,
                                        ex.StackTrace + " " + ex.Message,
                                        AppDefs.ERROR_GUI_COULD_NOT_WARN_THE_USER_ABOUT_CLIPBOARD_RELATED_ACTION_TEXT);
                return false;
            }
            // Commands not matched above, and the active-form case, fall through here and still
            // return true.
            return true;
        }
        #endregion

        #region FORM ENVENTS

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Only the first activation in the other startup mode hides the form to the notify
            // icon; _bActivatedOnce keeps later activations from hiding it again.
            if (!_bActivatedOnce)
                if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.RUN_IN_OTHER_STARTUP_MODE)
                {
                    _bActivatedOnce = true;
                    notifyIcon1.Visible = true;
                    this.Hide();
                }
            // isActivated is set on every activation, including the one that hides the form.
            isActivated = true;  
        }


        private void frmMain_Deactivate(object sender, EventArgs e)
        {
            // Cleared whenever the form loses focus; the minimize handler clears it as well.
            isActivated = false;
        }

        private void tabControlMain_Selected(object sender, TabControlEventArgs e)
        {

        }

        private void trackBarFilters_Scroll(object sender, EventArgs e)
        {
            // The list view font grows by 0.25 points per step above 1, so slider value 1 gives
            // 8.25 and value 5 gives 9.25.
            Font controlFont = lstView.Font;
            lstView.Font = new Font(controlFont.FontFamily, 8.25f + 0.25f * (trackBarFilters.Value - 1));
            // Only the font this handler set before is released; the first step replaces the
            // font inherited from the parent, which stays in use there.
            if (controlFont != lstView.Parent.Font)
                controlFont.Dispose();
            controlFont = null;
        }

        #endregion

        #region BUTTON EVENTS
        private void btnHideCommonInfo_Click(object sender, EventArgs e)
        {
            // Opening the info panel needs a non-null history; with entries it always opens, and
            // with an empty history it opens only if a viewer form in the middle panel is visible.
            if (!this.pnlInfoHistoryElement.Visible)
            {
                // A null history list leaves the panel closed and the button image unchanged.
                if (clipboardRawHistoryElements != null)
                {
                    if (clipboardRawHistoryElements.Count > 0)
                    {
                        // Images[1] is set with the open state and Images[0] with the closed
                        // state; the image viewer re-renders because the viewer area changes size.
                        btnHideCommonInfo.Image = imgListHistoryUpDown.Images[1];
                        this.pnlInfoHistoryElement.Visible = true;
                        if (this._frmImageViewer.Visible == true) this._frmImageViewer.RenderImageAgain();
                        this.pnlMiddleViewer.Refresh();
                    }
                    else
                    {
                        // Only controls that are forms count, since the middle panel hosts the
                        // viewer forms as child controls.
                        foreach (Control ctrlForm in this.pnlMiddleViewer.Controls)
                        {
                            if (ctrlForm is Form)
                            {
                                if (ctrlForm.Visible == true)
                                {
                                    this.pnlInfoHistoryElement.Visible = true;
                                    btnHideCommonInfo.Image = imgListHistoryUpDown.Images[1];
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Closing always works regardless of history contents and re-renders a visible
                // image for the enlarged area.
                btnHideCommonInfo.Image = imgListHistoryUpDown.Images[0];
                this.pnlInfoHistoryElement.Visible = false;
                if (this._frmImageViewer.Visible == true) this._frmImageViewer.RenderImageAgain();
                this.pnlMiddleViewer.Refresh();
            }
        }

        private void btnShowHideClipHistory_Click(object sender, EventArgs e)
        {
            // Heights below 50 count as collapsed: the panel toggles between 28 and 108, with
            // image indices 0 and 1 swapping accordingly.
            if (this.pnlTopCommandHistory.Height < 50)
            {
                btnShowHideClipHistory.Image = imgListHistoryUpDown.Images[0];
                this.pnlTopCommandHistory.Height = 108;
            }
            else
            {
                btnShowHideClipHistory.Image = imgListHistoryUpDown.Images[1];
                this.pnlTopCommandHistory.Height = 28;
            }
        }

        private void btnClipboardCurrentState_Click(object sender, EventArgs e)
        {
            // A height of exactly 0 means hidden; the state panel toggles between 0 and 102 using
            // image indices 3 and 2.
            if (this.pnlBottomClipboardState.Height == 0)
            {
                btnClipboardCurrentState.Image = imgListHistoryUpDown.Images[3];
                this.pnlBottomClipboardState.Height = 102;
            }
            else
            {
                btnClipboardCurrentState.Image = imgListHistoryUpDown.Images[2];
                this.pnlBottomClipboardState.Height = 0;
            }
        }

        private void btnFiltersControl_Click(object sender, EventArgs e)
        {
            // The filter panel toggles between 28 and 127, and the listeners command panel is
            // shown or hidden with it.
            if (this.pnlFiltersControl.Height < 50)
            {
                btnFiltersControl.Image = imgListHistoryUpDown.Images[0];
                this.pnlListenersCommands.Visible = true;
                this.pnlFiltersControl.Height = 127;
            }
            else
            {
                btnFiltersControl.Image = imgListHistoryUpDown.Images[1];
                this.pnlListenersCommands.Visible = false;
                this.pnlFiltersControl.Height = 28;
            }
        }

        #endregion

        #region Listview Events
        private void lstViewHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.lstViewHistory.SelectedItems.Count > 0)
                {
                    // While MultipleDeletionsInProgress is non-zero, selection changes caused by
                    // bulk deletion are ignored.
                    if (AppCurrentContext.GetInstance().MultipleDeletionsInProgress == 0)
                    {
                        int selectionIndex = this.lstViewHistory.SelectedIndices[0];
                        // The selected row is remembered in nextRowIntoView, and its element is
                        // taken from the row's Tag.
                        this.nextRowIntoView = selectionIndex;
                        AppClipboardElement myClipElement =
                                    (AppClipboardElement)this.lstViewHistory.Items[selectionIndex].Tag;
                        // The single-argument overload is used here, followed by the common info
                        // and panel collapsing.
                        UpdateElementInfo(myClipElement);
                        UpdateCommonInfo(myClipElement);
                        // Notifications wait until frmMain_Load has set InitializationComplete, so
                        // selections made while loading do not raise them; the deletion counter is
                        // checked again after the updates.
                        if ( base.InitializationComplete && AppCurrentContext.GetInstance().MultipleDeletionsInProgress == 0)
                        {
                            WarnTheUserClipboardHistorySelectionHasChanged(myClipElement, 
                                AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED);
                        }// end if(base.InitializationComplete)
                    }
                }
            }
            catch (Exception)
            { }
            // Runs after every selection event, including ignored ones and those whose exceptions
            // were swallowed above.
            RunGCCollectOnActionCount();
        }
        private void btnClearSearchHistory_Click(object sender, EventArgs e)
        {
            try
            {
                Color myColor = Color.White;
                foreach (ListViewItem lvitem in this.lstViewHistory.Items)
                {
                    AppClipboardElement myClipElement = (AppClipboardElement)lvitem.Tag;
                    // Each row's fore colour is reset to the element's stored marked RGB values; a
                    // component outside 0 to 255 makes FromArgb throw into the error handler.
                    myColor = Color.FromArgb(myClipElement.MarkedRed, myClipElement.MarkedGreen, myClipElement.MarkedBlue);
                    lvitem.ForeColor = myColor;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SEARCH_RESULTS,
                                        AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SEARCH_RESULTS_DETAILS,
                                        ex.StackTrace + " " + ex.Message,
                                        AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SEARCH_RESULTS_TEXT);
                error.HandleError(true, false);
                return;
            }
        }
        #endregion

        #region Context Menu Events
        /// <summary>
        /// This routine willl be invoked after the user double clicked
        /// on a clipboard state element, or chose to add directly to the history elements,
        /// an element that was part of the actual clipboard state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addToClipboardHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The context menu's SourceControl identifies which state element was
                // right-clicked or double-clicked.
                Control sourceCtlr = ctxMenuClipboardState.SourceControl;
                if (sourceCtlr != null && (sourceCtlr is ucClipboardElement))
                {
                    AppClipboardElement clipElement = ((ucClipboardElement)sourceCtlr).ClipboardElement;
                    // Bitmaps are written as BMP to the images folder under GUID plus image
                    // extension, the file the history branch of UpdateElementInfo loads; a failed
                    // save is ignored and the element is still added.
                    if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                    {
                        string folderImages = AppCurrentContext.GetInstance().Folder_Path_For_Images;
                        string fullImagePath = System.IO.Path.Combine(folderImages, 
                            clipElement.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);

                        Bitmap bitmapImage = null;
                        try
                        {
                            bitmapImage = (Bitmap)clipElement.DataElement;
                            System.Drawing.Imaging.ImageFormat imageFormat =
                                System.Drawing.Imaging.ImageFormat.Bmp;
                            bitmapImage.Save(fullImagePath, imageFormat);
                        }
                        catch (Exception)
                        {
                        }
                    }//if description is CLIPBOARD_BITMAP
                    else if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                    {
                        // Audio goes to the audios folder under GUID plus audio extension, the
                        // path the history branch of UpdateElementInfo opens.
                        string folderAudios = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                        string fullAudioPath = System.IO.Path.Combine(folderAudios, 
                            clipElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);
                        System.IO.FileStream fileStream = null;
                        System.IO.Stream streamAudio = null;
                        try
                        {
                            streamAudio = (System.IO.Stream)clipElement.DataElement;

                            byte[] byteData = new byte[streamAudio.Length];
                            // The whole stream is read from its start, as it may have been played
                            // before. FileMode.Create overwrites any file with the same GUID.
                            streamAudio.Position = 0;
                            int bytesRead = streamAudio.Read(byteData, 0, (int)streamAudio.Length);
                            fileStream = new System.IO.FileStream(fullAudioPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            fileStream.Write(byteData, 0, byteData.Length);
                            fileStream.Flush();
                            fileStream.Close();

                        }
                        catch (Exception)
                        {
                        }
                    }//if description is CLIPBOARD_AUDIO
                    else if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                    {
                        // The binary element is saved as a one-element list, matching the history
                        // loader that reads the first list entry.
                        AppClipboardSerializationOperations clipOp = new AppClipboardSerializationOperations();
                        List<AppClipboardElement> lstBinaryElements = new List<AppClipboardElement>();
                        lstBinaryElements.Add(clipElement);

                        string folder_Path = AppCurrentContext.GetInstance().Folder_Path_For_Binaries;
                        string fullBinaryPath = System.IO.Path.Combine(folder_Path,
                            clipElement.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE);
                        bool isSaved = clipOp.SaveClipboardBinaryElement(fullBinaryPath, lstBinaryElements);
                        if (!isSaved)
                        {
                            if (clipOp.Error.ErrorNumber != 0)
                            {
                            }
                        }
                    }//else if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)

                    if (clipElement != null)
                    {
                        // The element is handed on only after its payload file has been written,
                        // so the history copy can find its file.
                        GetClipboardElement(clipElement);
                    }
                }//end if (sourceCtlr != null && (sourceCtlr is ucClipboardElement))
            }
            catch (Exception ex)
            {
                // Any failure outside the swallowed per-type saves is reported through HandleError
                // and nothing is added.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_CLIPBOARD_STATE_ELEMENT_TO_CLIPBOARD_HISTORY,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_CLIPBOARD_STATE_ELEMENT_TO_CLIPBOARD_HISTORY_DETAILS,
                                        ex.StackTrace + " " + ex.Message,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_CLIPBOARD_STATE_ELEMENT_TO_CLIPBOARD_HISTORY_TEXT);
                error.HandleError(true, false);
                return;
            }
        }//end addToClipboardHistoryToolStripMenuItem_Click()
        #endregion

        #region Form Events (Form Related Events)
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The window handle is stored before RegisterClipboardViewer runs.
            _myHandle = this.Handle;
            RegisterClipboardViewer();
            // In the other startup mode the form starts hidden behind the notify icon; otherwise
            // it is brought forward once.
            if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == 
                AppPrimaryDefs.APPLICATION_STARTUP_MODE.RUN_IN_OTHER_STARTUP_MODE)
            {
                this.notifyIcon1.Visible = true;
                this.Hide();
            }
            else
            {
                // Briefly setting TopMost raises the window above others without leaving it
                // permanently on top.
                this.TopMost = true;
                this.BringToFront();
                this.TopMost = false;
            }

            // Set last, so the history selection handler raises no notifications until loading has
            // finished.
            base.InitializationComplete = true;
        }//end frmMain_Load()
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing counts as losing activation, so isActivated is cleared here too.
            if (this.WindowState == FormWindowState.Minimized)
            {
                isActivated = false;
            }
        }//end frmMain_SizeChanged()
        #endregion

        #endregion


    }//end class frmMain
}//end namespace ..
