/*
 * Loads the current application settings into a settings window and writes them back when the user
 * saves. The window covers hotkey combinations, HTML clipboard reading, browse-with-add,
 * per-item-type sound files, start-up and the tray hover behaviour. Values come from the
 * AppCurrentContext and AppPrimaryCurrentContext singletons. After constructing the form, the
 * caller must call InitializeForm, which fills the controls and records the key values as they
 * were on load. The save panel then calls four save routines in a fixed order, while the tooltip
 * and exit panels only affect the window itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;


namespace GarmeDor.ClipboardCompanion
{
    public partial class frmApplicationSettings : AppGeneralForm
    {
        /// <summary>
        /// Set to false by the constructor and to true only at the end of InitializeForm. An
        /// exception during initialization leaves it false.
        /// </summary>
        private bool _bInitialized;

        /// <summary>
        /// The main form passed to the constructor is kept here for the window's lifetime.
        /// </summary>
        private frmMain _frmMain;

        /// <summary>
        /// These fields hold the key captions as they were when InitializeForm ran. They stay fixed
        /// while the user edits the text boxes, so the loaded values remain available after
        /// changes.
        /// </summary>
        private string initialClipboardHistorySelChangedKey;
        private string initialClipboardHistorySelChangedKey2;
        private string initialClipboardHistorySelAddedKey;
        private string initialClipboardHistorySelAppendedKey;
        private string initialClipboardStateInfoKey;
        private string initialClipboardStateClear;

        /// <summary>
        /// These fields hold the Ctrl and Shift modifier flags for each hotkey as read at load
        /// time. They pair one-to-one with the check boxes of the same name and are not changed by
        /// later check box edits.
        /// </summary>
        private bool initialClipboardHistorySelChangedCtrl;
        private bool initialClipboardHistorySelChangedShift;
        private bool initialClipboardHistorySelAddedCtrl;
        private bool initialClipboardHistorySelAddedShift;
        private bool initialClipboardHistorySelAppendedCtrl;
        private bool initialClipboardHistorySelAppendedShift;
        private bool initialClipboardStateInfoCtrl;
        private bool initialClipboardStateInfoShift;
        private bool initialClipboardStateClearCtrl;
        private bool initialClipboardStateClearShift;

        #region Controls
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpGroup1;
        private System.Windows.Forms.Panel pnlEnableKeyListener;
        private System.Windows.Forms.PictureBox picBoxKeyboard;
        private System.Windows.Forms.ImageList imageListKeyboard;
        private System.Windows.Forms.Panel pnlDefineKeys;
        private System.Windows.Forms.CheckBox chkEnableKeyListener;
        private System.Windows.Forms.Label lblClipboardHistorySelChanged;
        private System.Windows.Forms.CheckBox chkClipboardHistorySelChangedCtrl;
        private System.Windows.Forms.TextBox txtClipboardHistorySelChangedKey;
        private System.Windows.Forms.CheckBox chkClipboardHistorySelChangedShift;
        private System.Windows.Forms.TextBox txtClipboardHistorySelAddedKey;
        private System.Windows.Forms.CheckBox chkClipboardHistorySelAddedShift;
        private System.Windows.Forms.CheckBox chkClipboardHistorySelAddedCtrl;
        private System.Windows.Forms.Label lblClipboardHistoryAddState;
        private System.Windows.Forms.TextBox txtClipboardStateInfoKey;
        private System.Windows.Forms.CheckBox chkClipboardStateInfoShift;
        private System.Windows.Forms.CheckBox chkClipboardStateInfoCtrl;
        private System.Windows.Forms.Label lblClipboardStateInfo;
        private System.Windows.Forms.TextBox txtClipboardHistorySelAppendedKey;
        private System.Windows.Forms.CheckBox chkClipboardHistorySelAppendedShift;
        private System.Windows.Forms.CheckBox chkClipboardHistorySelAppendedCtrl;
        private System.Windows.Forms.Label lblClipboardHistoryAppendState;
        private System.Windows.Forms.Label txtClipboardHistorySelChangedUpAndDown;
        private System.Windows.Forms.TextBox txtClipboardHistorySelChangedKey2;
        private System.Windows.Forms.Label lblEnablingKeyListener;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucSave;
        private System.Windows.Forms.Panel pnlThirdCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucToolTips;
        private System.Windows.Forms.TextBox txtClipboardStateClear;
        private System.Windows.Forms.CheckBox chkClipboardStateClearShift;
        private System.Windows.Forms.CheckBox chkClipboardStateClearCtrl;
        private System.Windows.Forms.Label lblClipboardStateClear;
        private System.Windows.Forms.Label lblKeyDown;
        private System.Windows.Forms.Label lblKeyUp;
        private System.Windows.Forms.Button btnRefreshDefaultKeys;
        private System.Windows.Forms.Button btnRefreshInitialKeys;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlAutomaticTest;
        private System.Windows.Forms.GroupBox grpAutomaticTest;
        private System.Windows.Forms.Label lblWhyAutomaticTest;
        private System.Windows.Forms.Label lblPressThisButtonToTest;
        private System.Windows.Forms.Button btnRunTest;
        private System.Windows.Forms.Label lblWhyAutomaticWarning;
        private System.Windows.Forms.CheckBox chkClipboardHistoryBrowseWithAdd;
        private System.Windows.Forms.Label lblClipboardHistoryBrowseWithAdd;
        private System.Windows.Forms.Label chkCHBWAInfo;
        private System.Windows.Forms.Label chkCHBWANote;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSave2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList imageList4040;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnlClipboardBehaviour;
        private System.Windows.Forms.GroupBox grpHtmlBehaviour;
        private System.Windows.Forms.CheckBox chkReadHtmlFromClipboard;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel pnlAudioSettings;
        private System.Windows.Forms.GroupBox grpAudioSettings;
        private System.Windows.Forms.Label lblAudioNewHtmlItem;
        private System.Windows.Forms.Label lblAudioFor;
        private System.Windows.Forms.Label lblAudioNewTextItem;
        private System.Windows.Forms.TextBox txtAudioNewTextItem;
        private System.Windows.Forms.Label lblAudioNewBinaryItem;
        private System.Windows.Forms.Label lblAudioNewFileItem;
        private System.Windows.Forms.Label lblAudioNewAudioItem;
        private System.Windows.Forms.Label lblAudioNewImageItem;
        private System.Windows.Forms.Button btnPlayTextAudio;
        private System.Windows.Forms.Button btnBrowseTextAudio;
        private System.Windows.Forms.Button btnPlayHtmlAudio;
        private System.Windows.Forms.Button btnBrowseHtmlAudio;
        private System.Windows.Forms.TextBox txtAudioNewHtmlItem;
        private System.Windows.Forms.Button btnPlayImageAudio;
        private System.Windows.Forms.Button btnBrowseImageAudio;
        private System.Windows.Forms.TextBox txtAudioNewImageItem;
        private System.Windows.Forms.Button btnPlayAudioAudio;
        private System.Windows.Forms.Button btnBrowseAudioAudio;
        private System.Windows.Forms.TextBox txtAudioNewAudioItem;
        private System.Windows.Forms.Button btnPlayFileAudio;
        private System.Windows.Forms.Button btnBrowseFileAudio;
        private System.Windows.Forms.TextBox txtAudioNewFileItem;
        private System.Windows.Forms.Button btnPlayBinaryAudio;
        private System.Windows.Forms.Button btnBrowseBinaryAudio;
        private System.Windows.Forms.TextBox txtAudioNewBinaryItem;
        private System.Windows.Forms.Panel pnlAudioMiddle;
        private System.Windows.Forms.Panel pnlAudioTop;
        private System.Windows.Forms.CheckBox chkEnableSounds;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnSaveAudio;
        private System.Windows.Forms.Button btnDownText;
        private System.Windows.Forms.Button btnUpText;
        private System.Windows.Forms.Button btnDefaultAudioText;
        private System.Windows.Forms.Button btnDefaultAudioHtml;
        private System.Windows.Forms.Button btnDefaultAudioBinary;
        private System.Windows.Forms.Button btnDefaultAudioFile;
        private System.Windows.Forms.Button btnDefaultAudioAudio;
        private System.Windows.Forms.Button btnDefaultAudioImage;
        private System.Windows.Forms.Button btnDownHtml;
        private System.Windows.Forms.Button btnUpHtml;
        private System.Windows.Forms.Button btnDownBinary;
        private System.Windows.Forms.Button btnUpBinary;
        private System.Windows.Forms.Button btnDownFile;
        private System.Windows.Forms.Button btnUpFile;
        private System.Windows.Forms.Button btnDownAudio;
        private System.Windows.Forms.Button btnUpAudio;
        private System.Windows.Forms.Button btnDownImage;
        private System.Windows.Forms.Button btnUpImage;
        private System.Windows.Forms.Button btnResetAudioForBinary;
        private System.Windows.Forms.Button btnResetAudioForFile;
        private System.Windows.Forms.Button btnResetAudioForAudio;
        private System.Windows.Forms.Button btnResetAudioForImage;
        private System.Windows.Forms.Button btnResetAudioForHtml;
        private System.Windows.Forms.Button btnResetAudioForText;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel pnlApplicationSettings;
        private System.Windows.Forms.GroupBox grpStartUp;
        private System.Windows.Forms.CheckBox chkStartOnStartup;
        private System.Windows.Forms.Label lblStartOnSystemStartup;
        private System.Windows.Forms.GroupBox grpTrayOptions;
        private System.Windows.Forms.RadioButton rdoHoveringShowNothing;
        private System.Windows.Forms.RadioButton rdoHoveringShowCurrentSelection;
        private System.Windows.Forms.RadioButton rdoHoveringShowClipboardState;
        private System.Windows.Forms.Button btnApplicationSettingsClose;
        private System.Windows.Forms.Button btnApplicationSettingsSave;
        private System.Windows.Forms.Button btnSaveKeys;
        #endregion

        #region IContainer and AppWinMMOperations
        /// <summary>
        /// This sound player is created with the form.
        /// </summary>
        private AppWinMMOperations playSound = new AppWinMMOperations();

        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The constructor only builds the controls and stores the main form reference. Loading the
        /// settings is left to InitializeForm, so a new instance shows designer defaults until that
        /// method is called.
        /// </summary>
        public frmApplicationSettings
            (frmMain _frmMainParam)
        {
            InitializeComponent();

            // The icon is assigned after InitializeComponent, so it replaces any icon the designer
            // code sets.
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _frmMain = _frmMainParam;
            // The form is marked uninitialized until InitializeForm succeeds.
            _bInitialized = false;
        }


        /// <summary>
        /// Copies every setting into its control and snapshots the hotkey values into the initial
        /// fields. It returns true on success. On any exception it stops part way, stores an
        /// AppError in error and returns false, so controls filled before the failure keep their
        /// new values while later ones keep designer defaults.
        /// </summary>
        public bool InitializeForm()
        {
            // A single try block covers every step, so the first failing read abandons all the
            // steps after it.
            try
            {
                //UPDATE TITLE
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - Define Settings";

                //INITALIZE THE PANELS
                ucSave.SetUpPanel(27, 28, 29, "Save Settings");
                // This caption and image triple is the active-tooltip state. ucToolTips_ClickedUp
                // switches between it and the 15, 16, 17 triple.
                ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");

                // Whether HTML is read from the clipboard is taken straight from the context, with
                // no initial copy kept.
                chkReadHtmlFromClipboard.Checked = AppCurrentContext.GetInstance().Read_Html;

                //INITALIZE THE KEY INPUTS
                if (AppCurrentContext.GetInstance().EnableKeyListener) chkEnableKeyListener.Checked = true;
                else chkEnableKeyListener.Checked = false;

                // Setting Checked raises CheckedChanged only when the value actually changes. The
                // panel state is therefore applied explicitly, so it also matches when the loaded
                // value equals the designer default.
                EnableDisableKeyDefinitionPanel();

                chkClipboardHistorySelChangedCtrl.Checked = AppCurrentContext.GetInstance().CHSCHG_CTRL_UP;
                // The check box and its initial field receive the same context value. The check
                // box can be edited later, while the field keeps the loaded value.
                initialClipboardHistorySelChangedCtrl     = AppCurrentContext.GetInstance().CHSCHG_CTRL_UP;

                chkClipboardHistorySelChangedShift.Checked = AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP;
                initialClipboardHistorySelChangedShift     = AppCurrentContext.GetInstance().CHSCHG_SHIFT_UP;

                // A chained assignment gives the text box and the initial field the same string.
                // For example, if CHSCHG_KEY_UP is Keys.D3, both become "3".
                this.txtClipboardHistorySelChangedKey.Text = initialClipboardHistorySelChangedKey = StringFromKey(AppCurrentContext.GetInstance().CHSCHG_KEY_UP);
                // The second key of the selection-change pair has its own text box and initial
                // field, and no modifier check boxes of its own.
                this.txtClipboardHistorySelChangedKey2.Text = initialClipboardHistorySelChangedKey2 = StringFromKey(AppCurrentContext.GetInstance().CHSCHG_KEY_DOWN);

                chkClipboardHistorySelAddedCtrl.Checked = AppCurrentContext.GetInstance().CHSADD_CTRL;
                initialClipboardHistorySelAddedCtrl     = AppCurrentContext.GetInstance().CHSADD_CTRL;
                
                chkClipboardHistorySelAddedShift.Checked = AppCurrentContext.GetInstance().CHSADD_SHIFT;
                initialClipboardHistorySelAddedShift     = AppCurrentContext.GetInstance().CHSADD_SHIFT;

                // The added-item key has its own Ctrl and Shift flags, stored in the same way as
                // the selection-change pair.
                this.txtClipboardHistorySelAddedKey.Text = initialClipboardHistorySelAddedKey = StringFromKey(AppCurrentContext.GetInstance().CHSADD_KEY_C);

                chkClipboardHistorySelAppendedCtrl.Checked = AppCurrentContext.GetInstance().CHSAPP_CTRL;
                initialClipboardHistorySelAppendedCtrl     = AppCurrentContext.GetInstance().CHSAPP_CTRL;
               
                chkClipboardHistorySelAppendedShift.Checked = AppCurrentContext.GetInstance().CHSAPP_SHIFT;
                initialClipboardHistorySelAppendedShift     = AppCurrentContext.GetInstance().CHSAPP_SHIFT;

                this.txtClipboardHistorySelAppendedKey.Text = initialClipboardHistorySelAppendedKey = StringFromKey(AppCurrentContext.GetInstance().CHSAPP_KEY_A);
               
                chkClipboardStateInfoCtrl.Checked = AppCurrentContext.GetInstance().CSSINF_CTRL;
                initialClipboardStateInfoCtrl = AppCurrentContext.GetInstance().CSSINF_CTRL;
               
                chkClipboardStateInfoShift.Checked = AppCurrentContext.GetInstance().CSSINF_SHIFT;
                initialClipboardStateInfoShift = AppCurrentContext.GetInstance().CSSINF_SHIFT;

                // The state-info combination follows the same pattern: two modifier flags plus one
                // key caption, each mirrored into an initial field.
                this.txtClipboardStateInfoKey.Text = initialClipboardStateInfoKey = StringFromKey(AppCurrentContext.GetInstance().CSSINF_KEY_I);

                chkClipboardStateClearCtrl.Checked = AppCurrentContext.GetInstance().CSCLR_CTRL;
                initialClipboardStateClearCtrl     = AppCurrentContext.GetInstance().CSCLR_CTRL;
              
                chkClipboardStateClearShift.Checked = AppCurrentContext.GetInstance().CSCLR_SHIFT;
                initialClipboardStateClearShift     = AppCurrentContext.GetInstance().CSCLR_SHIFT;

                // This is the last hotkey. From here on, the values are not snapshotted.
                this.txtClipboardStateClear.Text = initialClipboardStateClear = StringFromKey(AppCurrentContext.GetInstance().CSCLR_KEY_L);

                this.lblEnablingKeyListener.Text = "Check the check box above to enable the application to listen for keys even if another application is active. Uncheck the above check box to disable listening for keys. Control of the current application will be done in the normal way.";

                //CLIPBOARD HISTORY BROWSE WITH ADD
                this.chkClipboardHistoryBrowseWithAdd.Checked = AppCurrentContext.GetInstance().Clipboard_History_Browse_With_Add;

                //SOUND SETTINGS

                chkEnableSounds.Checked = AppCurrentContext.GetInstance().Enable_Audio;
                // The handler is called directly with null sender and arguments, because assigning
                // Checked raises the event only on a change. Whatever depends on the sound check
                // box is applied even when the value is unchanged, so the handler must not use its
                // parameters.
                chkEnableSounds_CheckedChanged(null, null);

                // Sound file paths are copied as-is into the text boxes, one per item type, with
                // no check that the files exist.
                this.txtAudioNewTextItem.Text   = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXT;
                this.txtAudioNewHtmlItem.Text   = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTML;
                this.txtAudioNewImageItem.Text  = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGE;
                this.txtAudioNewAudioItem.Text  = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIO;
                this.txtAudioNewFileItem.Text   = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILE;
                this.txtAudioNewBinaryItem.Text = AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARY;


                //APPLICATION SETTINGS

                chkStartOnStartup.Checked = AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists;

                // HoveringOverTray is stored as an int and compared against the enum values cast
                // to int. A value matching none of the three leaves every radio button as the
                // designer set it.
                if (AppCurrentContext.GetInstance().HoveringOverTray == (int)EnumHoveringOverTrayIcon.DoNotShowAnything)
                {
                    rdoHoveringShowNothing.Checked = true;
                }
                else
                    if (AppCurrentContext.GetInstance().HoveringOverTray == (int)EnumHoveringOverTrayIcon.ShowClipboardState)
                    {
                        rdoHoveringShowClipboardState.Checked = true;
                    }
                    else
                        if (AppCurrentContext.GetInstance().HoveringOverTray == (int)EnumHoveringOverTrayIcon.ShowCurrentSelection)
                        {
                            rdoHoveringShowCurrentSelection.Checked = true;
                        }
            }
            catch (Exception e)
            {
                // The exception's stack trace and message are joined with a space and passed as
                // the detail text of the error.
                error = new AppError (
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_DETAILS,
                    e.StackTrace + " " + e.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_TEXT);

                // The method returns false before _bInitialized is set, so a failed load is never
                // marked as initialized.
                return false;
            }

            _bInitialized = true;

            return true;
        }

        /// <summary>
        /// Converts a key to the caption shown in the hotkey text boxes. The top-row digit keys D0
        /// to D9 become the bare digit, and every other key uses the enum name. For example,
        /// Keys.D7 gives "7", Keys.C gives "C" and Keys.NumPad7 gives "NumPad7", since only the D
        /// keys are special-cased.
        /// </summary>
        public string StringFromKey(System.Windows.Forms.Keys myKey)
        {

            // Every branch below assigns sKey, so this initial empty value is never returned.
            string sKey = string.Empty;
            
            
            // Equals compares the enum values, so this chain is a plain lookup from key to digit.
            // Its order does not matter because the keys are distinct.
            if (myKey.Equals(System.Windows.Forms.Keys.D1)) sKey = "1";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D2)) sKey = "2";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D3)) sKey = "3";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D4)) sKey = "4";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D5)) sKey = "5";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D6)) sKey = "6";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D7)) sKey = "7";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D8)) sKey = "8";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D9)) sKey = "9";
            else
            if (myKey.Equals(System.Windows.Forms.Keys.D0)) sKey = "0";
            else
                sKey = myKey.ToString ();

            // The method never returns null, because Enum.ToString always produces a string.
            return sKey;
        }

        #region Events
        /// <summary>
        /// Keeps the enabled state of the key-definition panel in step with the listener check box
        /// whenever the user toggles it.
        /// </summary>
        private void chkEnableKeyListener_CheckedChanged(
            object sender, 
            EventArgs e)
        {
            EnableDisableKeyDefinitionPanel();
        }
        #endregion

        /// <summary>
        /// Disabling pnlDefineKeys also disables every control inside it. The hotkey check boxes
        /// and text boxes therefore cannot be edited while the listener is off, but their values
        /// are kept.
        /// </summary>
        private void EnableDisableKeyDefinitionPanel()
        {
            if (chkEnableKeyListener.Checked) pnlDefineKeys.Enabled = true;
            else pnlDefineKeys.Enabled = false;
        }


        #region Events
        /// <summary>
        /// Flips the form's tooltip component between active and inactive. The panel then shows the
        /// action that would undo it: inactive tooltips get the Enable caption with the 15, 16, 17
        /// triple, and active ones get Disable with 12, 13, 14.
        /// </summary>
        private void ucToolTips_ClickedUp(
            object sender, 
            EventArgs e, 
            object extra)
        {
            // Any exception from the toggle or the panel update is ignored, so the click never
            // raises an error to the caller.
            try
            {
                this.toolTip1.Active = !toolTip1.Active;

                if (!this.toolTip1.Active) ucToolTips.SetUpPanel(15, 16, 17, "Enable ToolTips");
                else ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the window without saving, so edits not yet saved are discarded.
        /// </summary>
        private void ucExit_ClickedUp(
            object sender, 
            EventArgs e, 
            object extra)
        {
            this.Close();
        }

        /// <summary>
        /// Saving runs four steps in sequence on the UI thread and leaves the window open. No
        /// exception handling is present here, so a failure in one step skips the steps after it.
        /// </summary>
        private void ucSave_ClickedUp(
            object sender, 
            EventArgs e, 
            object extra)
        {
            // Key settings are saved first, then the other clipboard settings, then audio, and
            // finally the application-level settings.
            this.SaveKeySettings();
            this.SaveNormalSettings();

            this.WriteAudioSettings();

            this.SaveApplicationSettings();
        }
        #endregion
    }
}
