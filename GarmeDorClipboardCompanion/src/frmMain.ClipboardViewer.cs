/*
 * Keeps the main window's view of what is on the Windows clipboard. RegisterClipboardViewer adds
 * the window to the clipboard viewer chain. WndProc then reacts to WM_DRAWCLIPBOARD by calling
 * PopulateCurrentStateOfClipboard on the UI thread and starting a background STA thread that runs
 * clipboardInfo.Run. PopulateCurrentStateOfClipboard removes the previous row of
 * ucClipboardElement tiles and builds new ones from the formats now present. Each tile's View and
 * Save buttons lead back to ViewClipboardElement and SaveClipboardElementPreHandler.
 * InitializeForm must run before any clipboard message arrives, because it creates clipboardInfo
 * and the lists that WndProc and PopulateCurrentStateOfClipboard use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.UserControls;
using System.Threading;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmMain : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region CLASS VARIABLES
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Updated to the current time on every WM_DRAWCLIPBOARD message, before the clear flag or
        /// the skip counter is checked.
        /// </summary>
        private DateTime _dtLastClipboardRead = DateTime.Now;
        private object _objSpecialObjectToLock = new object();
        private object _objTrialMessage = new object();
        /// <summary>
        /// Elements held here are shared with the history. ReleaseClipboardStateElement tests
        /// membership in this list to decide whether an element's payload may be dropped when its
        /// tile is torn down.
        /// </summary>
        private List<AppClipboardElement> clipboardRawHistoryElements = new List<AppClipboardElement>();
        private int nextRowIntoView = 0;
        #endregion

        #region Class functions
        /// <summary>
        /// Only light state is set here: the notification form, the skip counter, the clear flag,
        /// the five info panels and the trial flag. The viewers, delegates and worker objects are
        /// created later by InitializeForm.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            _frmShowNotification = new frmShowNotification(this);
            _iSkipClipboardTwice = 0;
            _bIsBecauseOfClipboardClear = false;
            // The five content panels are registered in this list so that InitializeFormW can
            // switch their visibility in one loop.
            _lstAllInfoPanels = new List<Panel>();
            _lstAllInfoPanels.Add(pnlTextClip);
            _lstAllInfoPanels.Add(pnlAudioClip);
            _lstAllInfoPanels.Add(pnlBinaryClip);
            _lstAllInfoPanels.Add(pnlImageClip);
            _lstAllInfoPanels.Add(pnlFileDropClip);
            _bActivatedOnce = false;
            _iGetActionCount = 0;
            isTrial = true;

            #region Drawing Context Of Trial Window
            // These statements must follow InitializeComponent, because the brush bounds are read
            // from pnlClipboardState's designer size.
            fontTrial = new Font("Verdana", 9.25f, FontStyle.Regular);
            // The rectangle is one pixel smaller than the panel in each direction, so a panel of
            // 400×60 gives bounds of 0,0,399,59 for the vertical black-to-blue gradient.
            Rectangle gradientBounds = new Rectangle(0, 0, pnlClipboardState.Width - 1, pnlClipboardState.Height - 1);
            trialGradient_Brush = new LinearGradientBrush(gradientBounds, Color.Black, Color.Blue, LinearGradientMode.Vertical);
            #endregion
        }
        /// <summary>
        /// Handles the two clipboard-chain messages itself and passes every other message to the
        /// base form. An exception raised while handling them is caught and reported through
        /// AppError, so it does not propagate into the message loop.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            try
            {
                switch (message.Msg)
                {
                    case Win32.WM_DRAWCLIPBOARD:
                        {
                            _dtLastClipboardRead = DateTime.Now;
                            // One notification that follows a clearing of the clipboard is
                            // consumed here. It is still passed along the chain before the method
                            // returns.
                            if (_bIsBecauseOfClipboardClear)
                            {
                                _bIsBecauseOfClipboardClear = false;
                                SendMessage(_ClipboardViewerNext, message.Msg, message.WParam, message.LParam);
                                return;
                            }
                            // A positive skip counter holds back reads. With a counter of 2, the
                            // first notification brings it to 1 and reads nothing. The second
                            // brings it to 0 and triggers the read and the worker thread.
                            if (_iSkipClipboardTwice >= 1)
                            {
                                //decrement the skip count if its set
                                Interlocked.Decrement(ref _iSkipClipboardTwice);
                                //If at the end of the decrement the skip count is at zero then read the clipboard contents
                                if (_iSkipClipboardTwice == 0)
                                {
                                    // The tiles are rebuilt synchronously on the UI thread first.
                                    // After that, a new worker thread is created for every
                                    // notification that reaches this point.
                                    PopulateCurrentStateOfClipboard();
                                    //Start the Thread here
                                    clipboardThread = new Thread(new ThreadStart(this.clipboardInfo.Run));
                                    clipboardThread.IsBackground = true;
                                    // WinForms clipboard calls require a single-threaded
                                    // apartment, so the worker is set to STA before Start.
                                    // IsBackground keeps the thread from holding the process open
                                    // on exit.
                                    clipboardThread.SetApartmentState(System.Threading.ApartmentState.STA);
                                    clipboardThread.Start();
                                }
                            }
                            else
                            {
                                //If the skip count is zero, i.e. the skip count has been disabled then read the clipboard contents
                                if (_iSkipClipboardTwice == 0)
                                {
                                    //This is to bypass the "Requested Clipboard Data is not of the type requested" that comes up in powerpoint
                                    try
                                    {
                                        PopulateCurrentStateOfClipboard();
                                        //Start the Thread here
                                        clipboardThread = new Thread(new ThreadStart(this.clipboardInfo.Run));
                                        clipboardThread.IsBackground = true;
                                        clipboardThread.SetApartmentState(System.Threading.ApartmentState.STA);
                                        clipboardThread.Start();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            //Make sure you pass on the message correctly
                            SendMessage(_ClipboardViewerNext, message.Msg, message.WParam, message.LParam);
                            break;
                        }
                    // For WM_CHANGECBCHAIN, WParam is the window leaving the chain and LParam is
                    // the window that followed it. If the leaving window is this form's successor,
                    // the successor is replaced and the message stops here. Otherwise the message
                    // is sent down the chain.
                    case Win32.WM_CHANGECBCHAIN:
                        {
                            if (message.WParam == _ClipboardViewerNext)
                            {
                                _ClipboardViewerNext = message.LParam;
                            }
                            else
                            {
                                SendMessage(_ClipboardViewerNext, message.Msg, message.WParam, message.LParam);
                            }
                            break;
                        }
                    default:
                        {
                            base.WndProc(ref message);
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // The error is stored in the form's error field before being handled, so it stays
                // available after this handler returns.
                this.error = new AppError(AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE,
                                    AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE_DETAILS,
                                    e.StackTrace + " " + e.Message,
                                    AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE_TEXT);
                this.error.HandleError(true, false);
            }
        }
        /// <summary>
        /// SetClipboardViewer places this window at the head of the chain and returns the previous
        /// head. That handle becomes the target of every forwarded clipboard message. Reading
        /// Handle here forces the window handle to exist.
        /// </summary>
        public void RegisterClipboardViewer()
        {
            _ClipboardViewerNext = SetClipboardViewer(Handle);
        }
        /// <summary>
        /// Removes this window from the chain by linking its predecessor to _ClipboardViewerNext.
        /// This depends on WM_CHANGECBCHAIN having kept that field current.
        /// </summary>
        public void UnregisterClipboardViewer()
        {
            ChangeClipboardChain(Handle, _ClipboardViewerNext);
        }
        /// <summary>
        /// When ActiveLicenseKey equals the empty string, the title gets the trial-mode notice. Any
        /// other key shows only the name and version. The tooltip on pictureBoxName is set in both
        /// cases.
        /// </summary>
        private void TitleShow()
        {
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
            {
                Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION + " - TRIAL MODE - PLEASE PROVIDE A VALID LICENSE KEY";
            }
            else
            {
                Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
            }
            toolTip1.SetToolTip(pictureBoxName, AppPrimaryDefs.APPLICATION_POWERED_BY);
        }

        #endregion

        #region /**************************GUI OPERATIONS*********************************/
        /// <summary>
        /// Returns false when setup threw. The error has then been stored in the error field but
        /// not handled, so the caller must check the result.
        /// </summary>
        public bool InitializeForm()
        {
            return InitializeFormW();
        }
        /// <summary>
        /// The order matters. The viewer forms, tile list and delegates are created first. One
        /// synchronous clipboard read comes next, with no worker thread started. Only after that is
        /// clipboardInfo created, and WndProc starts threads on it for every later clipboard
        /// change.
        /// </summary>
        private bool InitializeFormW()
        {
            try
            {
                AppPrimaryDefs.APPLICATION_ICON = Icon;
                ShowStartUpOptionText();
                TitleShow();
                //Set up helper panels
                ucAbout.SetUpPanel(18, 19, 20, "About");
                ucForum.SetUpPanel(6, 7, 8, "Go To The Forum");
                ucLicenseKeys.SetUpPanel(9, 10, 11, "Enter License Key Information");
                ucSettings.SetUpPanel(3, 4, 5, "Application Settings");
                ucToolTip.SetUpPanel(12, 13, 14, "Disable ToolTips");
                //Set up the clipboard information right panel
                pnlClipboardRight.Visible = false;
                notifyIcon1.Text = AppPrimaryDefs.APPLICATION_NAME;
                //Set Up the Viewers
                _frmImageViewer = new frmImageViewer();
                _frmImageViewer.TopLevel = false;
                _frmImageViewer.FormBorderStyle = FormBorderStyle.None;
                _frmImageViewer.Dock = DockStyle.Fill;
                pnlMiddleViewer.Controls.Add(_frmImageViewer);
                _frmTextViewer = new frmTextViewer();
                // The stored magnification is applied to the text viewer before it is added and
                // refreshed.
                _frmTextViewer.TrackBarValue = AppCurrentContext.GetInstance().TextMagnification;
                _frmTextViewer.TopLevel = false;
                _frmTextViewer.FormBorderStyle = FormBorderStyle.None;
                _frmTextViewer.Dock = DockStyle.Fill;
                pnlMiddleViewer.Controls.Add(_frmTextViewer);
                _frmTextViewer.Refresh();
                _frmAudioViewer = new frmAudioViewer();
                _frmAudioViewer.TopLevel = false;
                _frmAudioViewer.FormBorderStyle = FormBorderStyle.None;
                _frmAudioViewer.Dock = DockStyle.Fill;
                pnlMiddleViewer.Controls.Add(_frmAudioViewer);
                _frmFileViewer = new frmFileViewer();
                _frmFileViewer.TrackBarValue = AppCurrentContext.GetInstance().FileMagnification;
                _frmFileViewer.TopLevel = false;
                _frmFileViewer.FormBorderStyle = FormBorderStyle.None;
                _frmFileViewer.Dock = DockStyle.Fill;
                pnlMiddleViewer.Controls.Add(_frmFileViewer);

                _frmBinaryViewer = new frmBinaryViewer();
                _frmBinaryViewer.TrackBarValue = AppCurrentContext.GetInstance().BinaryMagnification;
                _frmBinaryViewer.TopLevel = false;
                _frmBinaryViewer.FormBorderStyle = FormBorderStyle.None;
                _frmBinaryViewer.Dock = DockStyle.Fill;
                pnlMiddleViewer.Controls.Add(_frmBinaryViewer);
                // The loop makes every registered panel visible, and the statements below hide
                // each of the five again. So all of them start hidden, and pnlInfoHistoryElement
                // starts collapsed to zero height.
                foreach (Panel p in _lstAllInfoPanels)
                {
                    p.Visible = true;
                }
                //Sets the History Element Info Panel to zero height
                pnlInfoHistoryElement.Height = 0;
                pnlInfoHistoryElement.Visible = false;
                pnlTextClip.Visible = false;
                pnlImageClip.Visible = false;
                pnlAudioClip.Visible = false;
                pnlFileDropClip.Visible = false;
                pnlBinaryClip.Visible = false;
                //Initialize the Keys Intercepting so we can start using the Primary Hot Keys etc
                AppInterceptKeysOperations.MainForm = this;
                //Set up Menu File
                mnuShow.Image = imgListGeneral2020.Images[31];
                mnuExit.Image = imgListGeneral2020.Images[34];
                //Set up Menu Save As // History Save As // List View Save As
                saveClipAsImageToolStripMenuItem.Image = imgListGeneral2020.Images[16];
                saveClipAsWaveFileToolStripMenuItem.Image = imgListGeneral2020.Images[18];
                saveClipAsTextToolStripMenuItem.Image = imgListGeneral2020.Images[17];
                saveClipAsHTMLToolStripMenuItem.Image = imgListGeneral2020.Images[27];
                saveClipAsTextContainingFileNamesToolStripMenuItem.Image = imgListGeneral2020.Images[15];
                saveClipAsClipstoryFileToolStripMenuItem.Image = imgListGeneral2020.Images[19];
                saveAsToolStripMenuItem.Image = imgListGeneral2020.Images[35];
                //Set up History Right Context Menu
                btnShowHideClipHistory.Image = imgListHistoryUpDown.Images[0];
                btnShowHideClipHistoryHorizontal.Image = imgListHistoryUpDown.Images[4];
                btnFiltersControl.Image = imgListHistoryUpDown.Images[0];
                btnClipboardCurrentState.Image = imgListHistoryUpDown.Images[3];
                addToClipboardStateToolStripMenuItem.Image = imgListGeneral2020.Images[21];
                //Set up Clipboard State Right Context Menu
                appendToClipboardStateToolStripMenuItem.Image = imgListGeneral2020.Images[13];
                addKeyToTextToolStripMenuItem.Image = imgListGeneral2020.Images[28];
                joinDescriptionToTextToolStripMenuItem.Image = imgListGeneral2020.Images[28];
                joinSelectedTextClipsToolStripMenuItem.Image = imgListGeneral2020.Images[29];
                selectColorForThisItemToolStripMenuItem.Image = imgListGeneral2020.Images[30];
                addToClipboardHistoryToolStripMenuItem.Image = imgListGeneral2020.Images[13];
                descriptionToolStripMenuItem.Image = imgListGeneral2020.Images[17];
                keyToolStripMenuItem.Image = imgListGeneral2020.Images[17];
                setUserPropertiesToolStripMenuItem.Image = imgListGeneral2020.Images[22];
                removeFromHistoryToolStripMenuItem.Image = imgListGeneral2020.Images[8];
                removeFromClipboardStateToolStripMenuItem.Image = imgListGeneral2020.Images[8];
                //Set up History Common Info Control
                btnHideCommonInfo.Image = imgListHistoryUpDown.Images[0];
                //Set up ctxlisteners right pop up
                ctxListenersremove.Image = imgListGeneral2020.Images[25];
                updateListenerToolStripMenuItem.Image = imgListGeneral2020.Images[26];
                //Initialize current clipboard uc
                currentClipboardUCs = new List<ucClipboardElement>();
                errorsAndMessagesLogedCollection = new List<object>();
                // Create the delegate

                _dlgDelegateLogResponse = new DelegateThreadResponseClipboardReadLog(GetLogResponse);
                _dlgDelegateClipboardElement = new DelegateClipboardElement(GetClipboardElement);
                _dlgDelegateClipboardElementTrial = new DelegateClipboardElementTrial(WarnTrialMessage);
                _dlgDelegateClipboardElementForListener = new DelegateClipboardElementForListener(ParseAllFiltersAndFeedThemThisElement);
                _dlgDelegateSerializeListeners = new DelegateThreadSerializeListeners(SerializeListeners);
                _dlgDelegateErrorEncountered = new DelegateThreadResponseClipboardErrorEncountered(GetErrorEncountered);
                _dlgDelegateClipboardStateChanged = new DelegateClipboardStateChanged(ClipboardStateChanged);

                _objFiltersSpecialObjectToLock = new object();

                //Simulate a clipboard change so that we add the current state of the clipboard
                PopulateCurrentStateOfClipboard();
                //Start the Listening Thread
                clipboardInfo = new AppClipboardQueryAsync(this);
                clipboardInfo.SetTimeBetweenReads(1);
                // The query object receives this form's window handle before any clipboard
                // notification can start it.
                clipboardInfo.MainHandle = Handle;
                //Start the work thread for NOTIFICATIONS
                notificationThreadInfo = new AppPreviewOperations();
                notificationThreadInfo.MyForm = _frmShowNotification;
                notificationThread = new Thread(new ThreadStart(notificationThreadInfo.Run));
                notificationThread.IsBackground = true;
                notificationThread.SetApartmentState(System.Threading.ApartmentState.STA);
                notificationThread.Start();
            }
            catch (Exception ex)
            {
                // The error is recorded but HandleError is not called here. Reporting is left to
                // whoever checks the false result.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_TEXT);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Chooses a save routine from the element's Description. A null extra, or a Description
        /// not listed, does nothing. A failed cast or save is reported through AppError.
        /// </summary>
        public void SaveClipboardElementPreHandler(object sender, EventArgs e, object extra)
        {
            try
            {
                if(extra != null)
                {
                    AppClipboardElement clipEl = (AppClipboardElement)extra;

                    // A text element with a non-null DataElement is saved as HTML. A text element
                    // without one is saved as plain text.
                    if(clipEl.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                    {
                        //Check to see if this text has html
                        if (clipEl.DataElement != null)
                        {
                            SaveClipAsHtml(clipEl);
                        }
                        else
                        {
                            SaveClipAsText(clipEl);
                        }
                    }
                    else if (clipEl.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                    {
                        SaveClipAsImage(clipEl);
                    }
                    else if (clipEl.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                    {
                        SaveClipAsWave(clipEl);
                    }
                    else if (clipEl.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                    {
                        SaveClipAsFileFolderText(clipEl);
                    }
                    else if (clipEl.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                    {
                        SaveClipAsBinary(clipEl);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Drops the payload of a clipboard state element whose tile goes away. An element that was
        /// added to the history keeps its payload there.
        /// </summary>
        private void ReleaseClipboardStateElement(AppClipboardElement clipEl)
        {
            // Membership is tested with List.Contains, so the element type's Equals decides
            // whether the payload survives.
            if (clipboardRawHistoryElements.Contains(clipEl))
                return;
            clipEl.ClipboardText = null;
            clipEl.DataElement = null;
            clipEl.DataElementBase64 = null;
            clipEl.UserDescription = null;
            clipEl.UserKey = null;
        }

        //field used to ensure excluve access
        private int usingPopulate = 0;
        /// <summary>
        /// Tears down the current tiles, reads the clipboard data object, and builds at most one
        /// element per known format. If no known format is present, it builds a single binary
        /// element covering the remaining formats. The resulting tiles are laid out left to right
        /// in pnlClipboardState. Exceptions are logged through GetErrorEncountered and not
        /// rethrown.
        /// </summary>
        public void PopulateCurrentStateOfClipboard()
        {
            IDataObject iData = null;
            try
            {
                try
                {
                    //using only the first call to the function
                    if (0 == Interlocked.Exchange(ref usingPopulate, 1))
                    {
                        //Dispose all clip board user controls
                        foreach (ucClipboardElement ucClip in pnlClipboardState.Controls)
                        {
                            ucClip.ClickedUpView -= new ucClipboardElement.FunctionToHandle(this.ViewClipboardElement);
                            ucClip.ClickedUpSave -= new ucClipboardElement.FunctionToHandle(this.SaveClipboardElementPreHandler);
                        }

                        // Each tile's element has its payload released, unless the element is in
                        // the history, before the tile is disposed. Clear then removes whatever is
                        // still in the panel.
                        for (int i = 0; i < pnlClipboardState.Controls.Count; i++)
                        {
                            ucClipboardElement ucClip = (ucClipboardElement)pnlClipboardState.Controls[i];
                            AppClipboardElement clipEl = ucClip.ClipboardElement;
                            ReleaseClipboardStateElement(clipEl);
                            clipEl = null;
                            ucClip = null;

                            /*
                             *   FIXED IT BY DISPOSING THE CONTROLS FIRST AND THEN CLEARING THE PANEL
                             * */
                            pnlClipboardState.Controls[i].Dispose();
                        }

                        pnlClipboardState.Controls.Clear();
                        
                        //Empty current clipboard ucs
                        foreach (ucClipboardElement ucClip in currentClipboardUCs)
                        {
                            AppClipboardElement clipEl = ucClip.ClipboardElement;
                            ReleaseClipboardStateElement(clipEl);
                            clipEl = null;
                            ucClip.Dispose();
                        }
                        currentClipboardUCs.Clear();
                        //Put all the Clipboard information into the Current Clipboard History List
                        iData = Clipboard.GetDataObject();

                        if (iData != null)
                        {
                            // Formats are visited in this fixed order, with text last.
                            // CLIPBOARD_BINARY matches none of the branches inside the loop, so
                            // its pass builds nothing. Binary data comes only from the fallback
                            // below.
                            List<AppDefs.CLIPBOARDELEMENT> lstClipEls = new List<AppDefs.CLIPBOARDELEMENT>();
                            lstClipEls.Add(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO);
                            lstClipEls.Add(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY);
                            lstClipEls.Add(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP);
                            lstClipEls.Add(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP);
                            lstClipEls.Add(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT);
                            // This flag is set by the first known format found and is never reset
                            // inside the loop. It decides whether each built element is kept, and
                            // whether the binary fallback runs.
                            bool bAClipboardTypeIsBeingHandled = false;
                            bool bTextOrHtml = false;
                            string sTextFromHtml = string.Empty;
                            List<AppClipboardElement> lstClipboardElements = new List<AppClipboardElement>();
                            foreach (AppDefs.CLIPBOARDELEMENT clipElement in lstClipEls)
                            {
                                string[] SupportedFormats = iData.GetFormats();
                                string text = null;
                                Bitmap image = null;
                                Stream stream = null;
                                AppGenericObject[] objs = null;
                                string[] dropFiles = null;
                                if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT))
                                {
                                    // When HTML is present, text starts as the placeholder message
                                    // and is replaced only by a non-null result from
                                    // ReadHtmlFromClipboard. The plain-text companion is read only
                                    // when UnicodeText is also present, and only then does this
                                    // branch set the handled flag.
                                    if (iData.GetDataPresent(DataFormats.Html))
                                    {
                                        bTextOrHtml = true;
                                        text = "COULD NOT GET HTML CONTENT FROM CLIPBOARD";
                                        // For example, with HTML alone on the clipboard, text is
                                        // non-null and an HTML element is built. Nothing set the
                                        // flag, though, so the element is not kept, and the binary
                                        // fallback runs instead.
                                        if (iData.GetDataPresent(DataFormats.UnicodeText))
                                        {
                                            bAClipboardTypeIsBeingHandled = true;
                                            sTextFromHtml = Clipboard.GetText();
                                        }
                                        // Html Data
                                        AppClipboardOperations cbk = new AppClipboardOperations();
                                        string htmlData = cbk.ReadHtmlFromClipboard(Handle);
                                        if (htmlData == null)
                                        {
                                            if (cbk.Error.ErrorNumber != 0)
                                            {
                                            }
                                        }
                                        else
                                        {
                                            text = htmlData;
                                        }
                                    }
                                    else
                                    {
                                        if (iData.GetDataPresent(DataFormats.UnicodeText))
                                        {
                                            bAClipboardTypeIsBeingHandled = true;
                                            text = Clipboard.GetText();
                                        }
                                    }
                                }
                                else if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP))
                                {
                                    if (iData.GetDataPresent(DataFormats.Bitmap))
                                    {
                                        bAClipboardTypeIsBeingHandled = true;
                                        // The Bitmap format is cast to Bitmap, WaveAudio to
                                        // Stream, and FileDrop to a string array of paths. A cast
                                        // that fails throws into the outer catch.
                                        image = (Bitmap)iData.GetData(DataFormats.Bitmap);
                                    }
                                }
                                else if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO))
                                {
                                    if (iData.GetDataPresent(DataFormats.WaveAudio))
                                    {
                                        bAClipboardTypeIsBeingHandled = true;
                                        stream = (Stream)iData.GetData(DataFormats.WaveAudio);
                                    }
                                }
                                else if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP))
                                {
                                    if (iData.GetDataPresent(DataFormats.FileDrop))
                                    {
                                        bAClipboardTypeIsBeingHandled = true;
                                        dropFiles = (string[])iData.GetData(DataFormats.FileDrop);
                                    }
                                }
                                AppClipboardElement clipboardElement = null;
                                if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT))
                                {
                                    if (text != null)
                                    {
                                        if (bTextOrHtml)
                                        {
                                            // The HTML builder gets both the plain text, which is
                                            // empty if UnicodeText was absent, and the HTML or
                                            // placeholder. Every builder also receives the full
                                            // list of formats present.
                                            AppClipboardOperations.BuildHtmlObject(sTextFromHtml, text, out clipboardElement, SupportedFormats);
                                        }
                                        else
                                        {
                                            AppClipboardOperations.BuildTextObject(text, out clipboardElement, SupportedFormats);
                                        }
                                    }
                                }
                                else if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP))
                                {
                                    if (image != null)
                                    {
                                        AppClipboardOperations.BuildBitmapObject(image, out clipboardElement, SupportedFormats);
                                    }
                                }
                                else if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO))
                                {
                                    if (stream != null)
                                    {
                                        AppClipboardOperations.BuildAudioStream(stream, out clipboardElement, SupportedFormats);
                                    }
                                }
                                else if (clipElement.Equals(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP))
                                {
                                    if (dropFiles != null)
                                    {
                                        AppClipboardOperations.BuildFileDropsObject(dropFiles, out clipboardElement, SupportedFormats);
                                    }
                                }
                                // An element is kept only if it was built and some known format
                                // has set the flag.
                                if (clipboardElement != null && bAClipboardTypeIsBeingHandled)
                                    lstClipboardElements.Add(clipboardElement);
                            }
                            // Add a binary object only if none of the above objects has been dragged
                            if (!bAClipboardTypeIsBeingHandled)
                            {
                                // The fallback collects every format name except the enhanced
                                // metafile and metafile picture formats. The names are compared
                                // upper-cased, so letter case does not matter.
                                string[] SupportedFormats = iData.GetFormats();
                                List<string> supportList = new List<string>();
                                foreach (string format in SupportedFormats)
                                {
                                    if (format.ToUpper().Equals(DataFormats.EnhancedMetafile.ToUpper()))
                                    {
                                        continue;
                                    }
                                    else if (format.ToUpper().Equals(DataFormats.MetafilePict.ToUpper()))
                                    {
                                        continue;
                                    }
                                    supportList.Add(format);
                                }
                                //Get all the clipboard in binary
                                AppGenericObject[] objs = new AppGenericObject[supportList.Count];
                                if (objs != null)
                                {
                                    int cnt = 0;
                                    // len is a running total, and each entry's Object3 holds the
                                    // total up to and including that entry. For example, a
                                    // 100-byte MemoryStream followed by a 20-byte array gives
                                    // Object3 values of 100 and 120.
                                    long len = 0;
                                    foreach (string s in supportList)
                                    {
                                        objs[cnt] = new AppGenericObject();
                                        objs[cnt].Object1 = s;
                                        // With this flag false, every format's data is fetched
                                        // with GetData. Objects other than streams and byte arrays
                                        // are sized by the length of their ToString text. A null
                                        // result adds nothing to the total.
                                        Boolean bAutoSerializable = false;
                                        if (!bAutoSerializable)
                                            objs[cnt].Object2 = iData.GetData(s);
                                        if (objs[cnt].Object2 != null)
                                            if (objs[cnt].Object2 is MemoryStream)
                                            {
                                                MemoryStream memStrm = (MemoryStream)objs[cnt].Object2;
                                                len = len + memStrm.Length;
                                            }
                                            else if (objs[cnt].Object2 is byte[])
                                            {
                                                byte[] bytes = (byte[])objs[cnt].Object2;
                                                len = len + bytes.Length;
                                            }
                                            else if (bAutoSerializable)
                                            {
                                                if (objs[cnt].Object3 != null)
                                                    len = len + (AppGeneralOperations.IsLong(objs[cnt].Object3.ToString()) ? Convert.ToInt64(objs[cnt].Object3) : 0);
                                            }
                                            else
                                            {
                                                len = len + objs[cnt].Object2.ToString().Length;
                                            }
                                        objs[cnt].Object3 = len;
                                        cnt++;
                                    }
                                    //Send the Binary objects for conversion
                                    if (len > 0)
                                    {
                                        AppClipboardElement clipboardElement = null;
                                        // SupportedFormats is rebuilt from the filtered list, so
                                        // it matches objs entry for entry.
                                        SupportedFormats = new string[supportList.Count];
                                        int j = -1;
                                        foreach (string s in supportList)
                                        {
                                            j++;
                                            SupportedFormats[j] = s;
                                        }
                                        //Convert everything to a binary stream
                                        AppClipboardOperations.BuildBinaryStream(objs, len, out clipboardElement, SupportedFormats);
                                        if (clipboardElement != null)
                                            lstClipboardElements.Add(clipboardElement);
                                    }
                                }
                            }
                            // currentClipboardUCs was emptied above, so this scan finds no tiles
                            // and placement starts at 0.
                            int clipLeftPosition = 0;
                            foreach (ucClipboardElement cuc in currentClipboardUCs)
                            {
                                if (cuc.Left + cuc.Width > clipLeftPosition)
                                    clipLeftPosition = cuc.Left + cuc.Width;
                            }
                            foreach (AppClipboardElement clipboardElement in lstClipboardElements)
                            {
                                if (clipboardElement != null)
                                {
                                    // A binary element is dropped whenever a known format was
                                    // handled, so text, image, audio or file tiles are never
                                    // joined by a binary tile.
                                    if (clipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY && bAClipboardTypeIsBeingHandled)
                                    {
                                        continue;
                                    }
                                    // Each tile is placed at the right edge of the previous one.
                                    // With tiles 120 pixels wide, they land at X = 0, 120 and 240,
                                    // all at Y = 0.
                                    ucClipboardElement cucComponent = new ucClipboardElement();
                                    cucComponent.X = clipLeftPosition;
                                    cucComponent.Y = 0;
                                    cucComponent.Top = cucComponent.Y;
                                    cucComponent.Left = cucComponent.X;
                                    clipLeftPosition = cucComponent.Left + cucComponent.Width;
                                    cucComponent.ClipboardElement = clipboardElement;
                                    // Each tile gets a fresh GUID string every time the strip is
                                    // rebuilt.
                                    cucComponent.GUID = System.Guid.NewGuid().ToString();
                                    //event to listen to 4 internal operations
                                    cucComponent.RefreshProperties();
                                    cucComponent.ClickedUpView += new ucClipboardElement.FunctionToHandle(this.ViewClipboardElement);
                                    cucComponent.ClickedUpSave += new ucClipboardElement.FunctionToHandle(this.SaveClipboardElementPreHandler);
                                    // All tiles share one context menu and are tracked both in
                                    // currentClipboardUCs and in the panel.
                                    cucComponent.ContextMenuStrip = ctxMenuClipboardState;
                                    currentClipboardUCs.Add(cucComponent);
                                    // Long labels get a tooltip showing the first
                                    // CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS characters and a pointer
                                    // to the View button.
                                    if (cucComponent.LblText.Text.Length > AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS)
                                    {
                                        toolTip1.SetToolTip(cucComponent.LblText, cucComponent.LblText.Text.Substring(0, AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS) + "..." + AppDefs.NEWLINE + "Press the View button to see the full content.");
                                    }
                                    pnlClipboardState.Controls.Add(cucComponent);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading or building is logged through GetErrorEncountered.
                    // The guard flag is still reset by the finally block.
                    GetErrorEncountered(@"Error trying to : See if there is Text/Image/Audio/FileDrop/Binary in the clipboard and build the clipboard object" + ex.Message);
                }
            }
            finally
            {
                //resetting value once we are out of the block
                Interlocked.Exchange(ref usingPopulate, 0);
            }
        }
        /// <summary>
        /// Handler for a tile's View button. It fills the element detail area with
        /// UpdateElementInfo and then the shared info area with UpdateCommonInfo. A null extra is
        /// ignored, and the local error variable is used for the report in place of the form's
        /// field.
        /// </summary>
        public void ViewClipboardElement(object sender, EventArgs e, object extra)
        {
            try
            {
                if(extra != null)
                {
                    AppClipboardElement clipEl = (AppClipboardElement)extra;
                    UpdateElementInfo(clipEl, true);
                    UpdateCommonInfo(clipEl);
                }
            }
            catch(Exception ex)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT, AppDefs.ERROR_GUI_COULD_NOT_SHOW_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SHOW_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion
    }
}
