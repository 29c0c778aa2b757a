/*
 * Checks whether the main window still receives clipboard notices, and registers it again if it
 * does not. InitializeForm builds the delegates and the worker. When the form is shown, the worker
 * runs on its own STA thread and calls back through those delegates to join the viewer chain,
 * advance the bar, leave the chain, report errors and finally check the result. WndProc counts
 * each notice that arrives while this window is in the chain and passes notices and chain changes
 * on to the next viewer. The registration time is shared state that CheckNotificationsReceived
 * compares with the main window's last clipboard read.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Tests whether the main window still receives clipboard events. The window joins the chain
    /// of clipboard viewers, its worker (AppAutomaticTestAsync) puts a test text on the clipboard,
    /// and the window leaves the chain again; every notice it gets is passed on down the chain.
    /// If the main window received nothing since the test began, it is registered again.
    /// </summary>
    public partial class frmAutomaticTest : AppGeneralForm
    {
        /// <summary>
        /// Every callback takes one string, but only Progress and ErrorEncountered read it.
        /// </summary>
        public delegate void DelegateAutomaticTest(String param);

        public DelegateAutomaticTest _dlgDelegateRegisterClipboardViewer = null;
        public DelegateAutomaticTest _dlgDelegateProgress = null;
        public DelegateAutomaticTest _dlgDelegateThreadCallUnregisterViewer = null;
        public DelegateAutomaticTest _dlgDelegateCheckNotificationsReceived = null;
        public DelegateAutomaticTest _dlgDelegateErrorEncountered = null;
        public AppAutomaticTestAsync automaticTestInfo = null;

        private frmMain _frmMain;
        /// <summary>
        /// Handle of the viewer that follows this window in the chain; notices are forwarded to it,
        /// and WM_CHANGECBCHAIN can replace it.
        /// </summary>
        private IntPtr _clipboardViewerNext = IntPtr.Zero;
        private bool _bRegistered = false;
        private int _iNotificationsReceived = 0;
        /// <summary>
        /// Stays MaxValue until RegisterClipboardViewer runs, so before registration the comparison
        /// in CheckNotificationsReceived is false for any earlier read time.
        /// </summary>
        private DateTime _dtRegistered = DateTime.MaxValue;

        public frmAutomaticTest(frmMain mainForm)
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
            _frmMain = mainForm;
        }

        public bool InitializeForm()
        {
            try
            {
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - Automatic Test";
                // Each Progress call adds one step, giving six steps per test second; for example,
                // 10 seconds gives a bar of 60 steps.
                progressTest.Maximum = 6 * AppDefs.AUTOMATIC_TEST_TEST_TIME_IN_SECONDS;
                progressTest.Value = 0;
                _dlgDelegateRegisterClipboardViewer = new DelegateAutomaticTest(RegisterClipboardViewer);
                _dlgDelegateProgress = new DelegateAutomaticTest(Progress);
                _dlgDelegateThreadCallUnregisterViewer = new DelegateAutomaticTest(UnregisterClipboardViewer);
                _dlgDelegateCheckNotificationsReceived = new DelegateAutomaticTest(CheckNotificationsReceived);
                _dlgDelegateErrorEncountered = new DelegateAutomaticTest(ErrorEncountered);
                // frmAutomaticTest_Shown starts automaticTestInfo.Run, so this method must succeed
                // before the form is shown.
                automaticTestInfo = new AppAutomaticTestAsync(this);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_AUTOMATIC_TEST_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_AUTOMATIC_TEST_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_AUTOMATIC_TEST_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        protected override void WndProc(ref Message message)
        {
            switch (message.Msg)
            {
                case Win32.WM_DRAWCLIPBOARD:
                    // SetClipboardViewer sends WM_DRAWCLIPBOARD to a new viewer at once, so the
                    // count includes that first notice.
                    _iNotificationsReceived++;
                    // Forwarding keeps the viewers after this one informed, including the main
                    // window when it is in the chain; without it they would miss every change
                    // during the test.
                    frmMain.SendMessage(_clipboardViewerNext, message.Msg, message.WParam, message.LParam);
                    break;
                case Win32.WM_CHANGECBCHAIN:
                    // If the viewer being removed (WParam) is our next one, its successor (LParam)
                    // takes its place; otherwise the notice moves on down the chain.
                    if (message.WParam == _clipboardViewerNext)
                        _clipboardViewerNext = message.LParam;
                    else
                        frmMain.SendMessage(_clipboardViewerNext, message.Msg, message.WParam, message.LParam);
                    break;
                default:
                    base.WndProc(ref message);
                    break;
            }
        }

        private void frmAutomaticTest_Shown(object sender, EventArgs e)
        {
            // The worker talks to the window through Invoke, so it starts once the handle exists;
            // Clipboard.SetText needs an STA thread.
            ucExit.Enabled = false;
            lblStatus.Text = "Testing...";
            // A background thread does not keep the process alive if the application exits
            // mid-test.
            Thread testThread = new Thread(new ThreadStart(automaticTestInfo.Run));
            testThread.IsBackground = true;
            testThread.SetApartmentState(ApartmentState.STA);
            testThread.Start();
        }

        private void frmAutomaticTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A window that is destroyed while in the chain cuts off every viewer after it.
            if (_bRegistered)
                UnregisterClipboardViewer("UNREGISTER");
        }

        private void RegisterClipboardViewer(string param)
        {
            // Both values are reset before joining, because joining delivers a notice immediately;
            // a read that the forwarded notice causes in the main window then counts as after
            // registration.
            _iNotificationsReceived = 0;
            _dtRegistered = DateTime.Now;
            _clipboardViewerNext = frmMain.SetClipboardViewer(this.Handle);
            _bRegistered = true;
        }

        private void UnregisterClipboardViewer(string param)
        {
            // Links the viewer before this window to _clipboardViewerNext; clearing the flag stops
            // FormClosing from doing it a second time.
            frmMain.ChangeClipboardChain(this.Handle, _clipboardViewerNext);
            _bRegistered = false;
        }

        private void Progress(string param)
        {
            // "PROGRESS DONE" fills the bar and re-enables Quit, which frmAutomaticTest_Shown
            // disabled; other calls add one step but never go past Maximum.
            if (param.Equals("PROGRESS DONE"))
            {
                progressTest.Value = progressTest.Maximum;
                ucExit.Enabled = true;
            }
            else if (progressTest.Value < progressTest.Maximum)
            {
                progressTest.Value++;
            }
        }

        /// <summary>
        /// The main window passed the test when it received a clipboard event since the test
        /// began; otherwise it is registered in the chain again.
        /// </summary>
        private void CheckNotificationsReceived(string param)
        {
            lblNotifications.Text = "Clipboard events received by the test window: " + _iNotificationsReceived;
            // The test passes only if the main window's last read is at or after the moment this
            // window registered.
            if (_frmMain != null && _frmMain.LastClipboardRead >= _dtRegistered)
            {
                lblStatus.Text = "The application is still receiving clipboard events. Nothing needs to be done.";
                return;
            }
            try
            {
                if (_frmMain != null)
                    _frmMain.RegisterClipboardViewer();
                lblStatus.Text = "The application was not receiving clipboard events: it has been registered again.";
                this.error = new AppError(AppDefs.ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS,
                    AppPrimaryDefs.ERROR_TYPE_INFO,
                    AppDefs.ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_DETAILS,
                    AppDefs.ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_DETAILS,
                    AppDefs.ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_TEXT);
            }
            catch (Exception ex)
            {
                lblStatus.Text = AppDefs.ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_TEXT;
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS,
                    AppDefs.ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_TEXT);
            }
            // Both branches above set this.error before this call; the early return for a passed
            // test skips it.
            this.error.HandleError(true, false);
        }

        private void ErrorEncountered(string errorEncountered)
        {
            try
            {
                lblStatus.Text = errorEncountered;
            }
            catch (Exception ex)
            {
                AppError err = new AppError(AppDefs.ERROR_GUI_ERROR_RECEIVING_ERROR_IN_AUTOMATIC_TEST,
                    AppDefs.ERROR_GUI_ERROR_RECEIVING_ERROR_IN_AUTOMATIC_TEST_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_ERROR_RECEIVING_ERROR_IN_AUTOMATIC_TEST_TEXT);
                err.HandleError(true, false);
            }
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            this.Close();
        }
    }
}
