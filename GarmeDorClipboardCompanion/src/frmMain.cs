/*
 * Holds the state of a clipboard tool's main window. It declares the two Windows message codes of
 * the clipboard viewer chain and the controls and menus laid out for the form. It also declares
 * fields for worker threads, viewer windows, chain handles and trial drawing, the public delegate
 * slots, and imports of the User32 functions that join the window to the chain, leave it and
 * forward messages along it. Dispose releases the components container only on an explicit
 * dispose, then always hands off to the base form.
 */
#region using
using System;
using System.Collections.Generic ;
using System.ComponentModel ;
using System.Drawing ;
using System.Drawing.Printing;
using System.Media ;
using System.Threading ;
using System.Windows.Forms;
using System.Resources ;
using System.Runtime.InteropServices ;

using GarmeDor.PrimaryProjects ;
using GarmeDor.ClipboardCompanion.ObjectOperations ;
using GarmeDor.ClipboardCompanion.UserControls ;
#endregion

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmMain : AppGeneralForm
    {        
        #region All defines
        /// <summary>
        /// Windows sends this to every viewer when a window leaves the chain; wParam is the window
        /// being removed and lParam the one after it, so a viewer whose next handle equals wParam
        /// must take lParam as its new next handle, and otherwise pass the message on.
        /// </summary>
        const int WM_CHANGECBCHAIN      = 781 ;     // 0x030D
        /// <summary>
        /// Windows sends this to the first viewer in the chain when the clipboard content changes,
        /// and each viewer must forward it to the next one or the viewers after it stop hearing
        /// about changes.
        /// </summary>
        const int WM_DRAWCLIPBOARD      = 776 ;     // 0x0308
        #endregion

        #region Windows Forms Designer generated code

        #region Member variables
		/// <summary>
		/// Controls, menus and images placed by the designer; they belong to this form's control
		/// tree and are disposed along with the form.
		/// </summary>
		private Panel pnlMain;
        private Panel grpMiddle1;
        private Panel pnlTop;
        private Panel pnlClipboardLeft;
        private Panel pnlEnterFilters;
        private Panel pnlClipboardRight;
        private Button btnAddTextFilter;
        private Panel pnlFirstCommand;
        private Button btnAddImageFilter;
        private Button btnAddAudioFilter;
        private Button btnAddFileDropsFilter;
        private Panel pnlHistoryElements;
        private Panel pnlTopCommandHistory;
        private ContextMenuStrip contextElement;
        private ToolStripMenuItem option1ToolStripMenuItem;
        private ToolStripMenuItem option2ToolStripMenuItem;
        private Panel pnlClipboardState;
        private Panel pnlBottomClipboardState;
        private Panel pnlClipboardStateTop;
        private ucPanel ucPanel1;
        private Button btnAddBinaryListener;
        private Panel pnlFiltersControl;
        private Label lblClipboardHistory;
        private Panel pnlFiltersPanel;
        private ColumnHeader colImage;
        private ColumnHeader colFilterName;
        private ColumnHeader colFilterType;
        private ColumnHeader colLocation;
        private Label lblItemsInHistory;
        private TextBox txtSearchHistory;
        private Label lblSearchHistory;
        private Button btnSearchHistory;
        private Button btnClearHistoryElements;
        private Label lblCurrentClipboardState;
        private Label lblListeners;
        private Button btnSaveHistory;
        private Button btnSaveHistoryACopy;
        private Label lblAddListeners;
        private Button btnSwitchPosition;
        private ImageList imgListHistoryUpDown;
        private Button btnTopClipboardHistory;
        private ContextMenuStrip ctxMenuClipboardElement;
        private ToolStripMenuItem addToClipboardStateToolStripMenuItem;
        private Button btnLoad;
        private ToolStripMenuItem appendToClipboardStateToolStripMenuItem;
        private ListView lstView;
        private Button btnLoadFromFile;
        private Button btnSaveClipboard;
        private Button btnSaveACopyClipboard;
        private Button btnClearClipboard;
        private Panel pnlListenersCommands;
        private Button btnListenersSaveACopy;
        private Button btnSaveListeners;
        private Button btnLoadListeners;
        private Button btnClearListeners;
        private ToolStripMenuItem setUserPropertiesToolStripMenuItem;
        private ToolStripMenuItem descriptionToolStripMenuItem;
        private ToolStripMenuItem keyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem removeFromHistoryToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        private Panel pnlFirstMain;
        private TabControl tabControlMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel pnlMainTabPage2;
        private Panel pnlFiltersRight;
        private TrackBar trackBarFilters;
        private Panel pnlInfoHistoryElement;
        private Panel pnlCommonInfo;
        private DateTimePicker dateCommonInfoTime;
        private DateTimePicker dateCommonInfoDate;
        private Label lblCommonInfoTime;
        private Label lblCommonInfoDate;
        private RichTextBox txtInfoCommonKey;
        private RichTextBox txtInfoCommonDescription;
        private Label lblInfoCommonKey;
        private Label lblInfoCommonDescription;
        private Panel pnlBinaryClip;
        private Panel pnlFileDropClip;
        private Panel pnlAudioClip;
        private Panel pnlImageClip;
        private Panel pnlTextClip;
        private Button btnShowHideClipHistory;
        private Button btnClipboardCurrentState;
        private Button btnFiltersControl;
        private Label lblTextMainInfo;
        private Label lblAudioMainInfo;
        private Label lblImageMainInfo;
        private Label lblBinaryMainInfo;
        private Label lblFileDropMainInfo;        
        private Label lblBinaryInfoSize;
        private Label txtBinaryInfoSize;
        private Label txtBinaryInfoFormatsCount;
        private Label lblBinaryInfoFormatsCount;
        private Label txtTextInfoSize;
        private Label lblTextInfoSize;
        private Label txtImageInfoSize;
        private Label lblImageInfoSize;
        private Label txtImageInfoH;
        private Label lblImageInfoH;
        private Label txtImageInfoW;
        private Label lblImageInfoW;
        private Label txtAudioInfoSize;
        private Label lblAudioInfoSize;        
        private Label txtFilesInfoNoFiles;
        private Label lblFilesInfoNoFiles;
        private Label txtFilesInfoSize;
        private Label lblFilesInfoSize;       
        private ListView lstViewHistory;
        private ColumnHeader colHistoryImage;
        private ColumnHeader colHistoryType;
        private ColumnHeader colHistoryDetails;
        private Button btnClearSearchHistory;
        private ContextMenuStrip ctxMenuClipboardState;
        private ToolStripMenuItem addToClipboardHistoryToolStripMenuItem;
        private Panel pnlSixthCommand;
        private ucPanel ucToolTip;
        private Panel pnlFifthCommand;
        private ucPanel ucSettings;
        private Panel pnlFourthCommand;
        private ucPanel ucLicenseKeys;
        private Panel pnlThirdCommand;
        private ucPanel ucForum;
        private Panel pnlSecondCommand;
        private ucPanel ucAbout;
        private PictureBox pictureBoxName;
        private ContextMenuStrip mnuStartup;
        private ToolStripMenuItem mnuShow;
        private ToolStripMenuItem runOnSTARTUPToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem removeFromClipboardStateToolStripMenuItem;
        private Button btnRemoveListener;
        private ContextMenuStrip ctxListeners;
        private ToolStripMenuItem ctxListenersremove;
        private ToolStripMenuItem updateListenerToolStripMenuItem;
        private Button btnShowHideClipHistoryHorizontal;
        private Panel pnlTopCommandHistoryInfo;
        private Panel pnlTopCommandHistoryContent;
        private Button btnAddHtmlFilter;
        private SplitContainer splitContainer1;
        private Panel pnlMiddleViewer;
        private Panel pnlInfoTop;
        private Button btnHideCommonInfo;
        private ToolStripMenuItem joinSelectedTextClipsToolStripMenuItem;
        private ToolStripMenuItem joinDescriptionToTextToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem addKeyToTextToolStripMenuItem;
        private ToolStripMenuItem selectColorForThisItemToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem saveClipAsImageToolStripMenuItem;
        private ToolStripMenuItem saveClipAsTextToolStripMenuItem;
        private ToolStripMenuItem saveClipAsHTMLToolStripMenuItem;
        private ToolStripMenuItem saveClipAsClipstoryFileToolStripMenuItem;
        private ToolStripMenuItem saveClipAsTextContainingFileNamesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem saveClipAsWaveFileToolStripMenuItem;


        bool                                        _bActivatedOnce ;
        /// <summary>
        /// By the clipboard-viewer protocol, this is the handle SetClipboardViewer returns, the
        /// window that follows this one in the chain; it is IntPtr.Zero when no other viewer was
        /// registered, and then there is nothing to forward to.
        /// </summary>
        IntPtr                                      _ClipboardViewerNext ;
        IntPtr                                      _myHandle ;
        frmAutomaticTest                            _frmAutomaticTest ;
        frmShowNotification                         _frmShowNotification;
        int                                         _iSkipClipboardTwice;
        bool                                        _bIsBecauseOfClipboardClear;
        int                                         _iGetActionCount;
        bool                                        isActivated ;

        /// <summary>
        /// The query and preview objects sit beside the Thread fields declared just after them.
        /// </summary>
        AppClipboardQueryAsync                      clipboardInfo ;
        /// <summary>
        /// Code running on these threads may not touch controls directly, because WinForms controls
        /// may only be used from the thread that created them, so results must be marshalled back
        /// through Invoke or BeginInvoke.
        /// </summary>
        Thread                                      clipboardThread ;

        AppPreviewOperations                        notificationThreadInfo ;
        Thread                                      notificationThread ;

        Thread                                      _threadLoadingThread ;
        AppLoadingOperations                        _appLoadingClass ;

        Control                                     _ctrlFiringControlForSubmenus;

        /// <summary>
        /// A plain object instance; code that locks on it only excludes other code if every lock
        /// uses this same reference, so it should be assigned once and never swapped while a lock
        /// may be held.
        /// </summary>
        object                                      _objFiltersSpecialObjectToLock ;
        
        /// <summary>
        /// Typed as object, so entries of any kind can be stored; like the other list fields it
        /// stays null until something constructs it.
        /// </summary>
        List<object>                                errorsAndMessagesLogedCollection;
        List<ucClipboardElement>                    currentClipboardUCs ;

        bool                                        isTrial ;
        /// <summary>
        /// Font and Brush wrap GDI+ handles and implement IDisposable, and the components container
        /// does not track plain fields, so whatever creates these objects is also responsible for
        /// releasing them.
        /// </summary>
        System.Drawing.Font                         fontTrial ;
        Brush                                       trialGradient_Brush;
        #endregion

        #region Delegates definitions and instances

        /// <summary>
        /// All delegate slots start as null; invoking one before it is assigned throws a
        /// NullReferenceException, so callers must assign it first or check it for null.
        /// </summary>
        public DelegateThreadSerializeListeners _dlgDelegateSerializeListeners = null;
        public DelegateThreadResponseClipboardReadLog _dlgDelegateLogResponse = null;
        public DelegateThreadResponseClipboardErrorEncountered _dlgDelegateErrorEncountered = null;
        public DelegateClipboardElement _dlgDelegateClipboardElement = null;
        public DelegateClipboardElementTrial _dlgDelegateClipboardElementTrial = null;
        public DelegateClipboardElementForListener _dlgDelegateClipboardElementForListener = null;
        public DelegateClipboardStateChanged _dlgDelegateClipboardStateChanged = null;

        #endregion        

        #region Info panels and viewers

        /// <summary>
        /// A list of panels, typed so that a group of info panels can be handled together, for
        /// example hiding all of them before showing one.
        /// </summary>
        List<Panel>                                 _lstAllInfoPanels ;
        /// <summary>
        /// Each viewer is a separate Form; a modeless form that has been closed is disposed and
        /// cannot be shown again, so a kept reference must be checked with IsDisposed or created
        /// anew before reuse.
        /// </summary>
        frmImageViewer                              _frmImageViewer ;
        frmTextViewer                               _frmTextViewer ;
        frmAudioViewer                              _frmAudioViewer ;
        frmFileViewer                               _frmFileViewer ;
        frmBinaryViewer                             _frmBinaryViewer ;

        #endregion

        #region External functions from dlls
        // Dll Calls
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetClipboardViewer(IntPtr hWnd);                

        /// <summary>
        /// Removes hWndRemove from the clipboard viewer chain; hWndNewNext must be the window that
        /// follows it, the handle kept from SetClipboardViewer. If a window is destroyed without
        /// doing this, the chain breaks for the viewers after it.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);
        
        /// <summary>
        /// SendMessage is synchronous and returns only once the target window has handled the
        /// message, so forwarded chain messages reach the next viewer in order before this window
        /// goes on.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)] 
        public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false on the finalizer path, where
            // managed objects may already have been finalized and must not be touched.
            if (disposing)
            {
                // The designer creates the components container only when the form has components
                // that need it, so the field can be null here.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // This runs on both paths, so the base form always releases its window handle and
            // child controls, whether or not the managed branch above ran.
            base.Dispose(disposing);
        }

        #endregion        
    
        #endregion

   
    }
}
