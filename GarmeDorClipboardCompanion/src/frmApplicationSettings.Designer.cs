using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion
{
    public partial class frmApplicationSettings : AppGeneralForm
    {
        #region InitializeComponent

        /// <summary>
        /// Designer-generated layout; each SuspendLayout must be paired with ResumeLayout so
        /// controls redraw once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApplicationSettings));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucToolTips = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucSave = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpGroup1 = new System.Windows.Forms.GroupBox();
            this.pnlDefineKeys = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave2 = new System.Windows.Forms.Button();
            this.chkCHBWANote = new System.Windows.Forms.Label();
            this.chkCHBWAInfo = new System.Windows.Forms.Label();
            this.chkClipboardHistoryBrowseWithAdd = new System.Windows.Forms.CheckBox();
            this.lblClipboardHistoryBrowseWithAdd = new System.Windows.Forms.Label();
            this.btnRefreshInitialKeys = new System.Windows.Forms.Button();
            this.btnRefreshDefaultKeys = new System.Windows.Forms.Button();
            this.lblKeyDown = new System.Windows.Forms.Label();
            this.lblKeyUp = new System.Windows.Forms.Label();
            this.txtClipboardStateClear = new System.Windows.Forms.TextBox();
            this.chkClipboardStateClearShift = new System.Windows.Forms.CheckBox();
            this.chkClipboardStateClearCtrl = new System.Windows.Forms.CheckBox();
            this.lblClipboardStateClear = new System.Windows.Forms.Label();
            this.txtClipboardHistorySelChangedUpAndDown = new System.Windows.Forms.Label();
            this.txtClipboardHistorySelChangedKey2 = new System.Windows.Forms.TextBox();
            this.txtClipboardStateInfoKey = new System.Windows.Forms.TextBox();
            this.chkClipboardStateInfoShift = new System.Windows.Forms.CheckBox();
            this.chkClipboardStateInfoCtrl = new System.Windows.Forms.CheckBox();
            this.lblClipboardStateInfo = new System.Windows.Forms.Label();
            this.txtClipboardHistorySelAppendedKey = new System.Windows.Forms.TextBox();
            this.chkClipboardHistorySelAppendedShift = new System.Windows.Forms.CheckBox();
            this.chkClipboardHistorySelAppendedCtrl = new System.Windows.Forms.CheckBox();
            this.lblClipboardHistoryAppendState = new System.Windows.Forms.Label();
            this.txtClipboardHistorySelAddedKey = new System.Windows.Forms.TextBox();
            this.chkClipboardHistorySelAddedShift = new System.Windows.Forms.CheckBox();
            this.chkClipboardHistorySelAddedCtrl = new System.Windows.Forms.CheckBox();
            this.lblClipboardHistoryAddState = new System.Windows.Forms.Label();
            this.txtClipboardHistorySelChangedKey = new System.Windows.Forms.TextBox();
            this.chkClipboardHistorySelChangedShift = new System.Windows.Forms.CheckBox();
            this.chkClipboardHistorySelChangedCtrl = new System.Windows.Forms.CheckBox();
            this.lblClipboardHistorySelChanged = new System.Windows.Forms.Label();
            this.pnlEnableKeyListener = new System.Windows.Forms.Panel();
            this.btnSaveKeys = new System.Windows.Forms.Button();
            this.lblEnablingKeyListener = new System.Windows.Forms.Label();
            this.chkEnableKeyListener = new System.Windows.Forms.CheckBox();
            this.picBoxKeyboard = new System.Windows.Forms.PictureBox();
            this.imageListKeyboard = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlAutomaticTest = new System.Windows.Forms.Panel();
            this.grpAutomaticTest = new System.Windows.Forms.GroupBox();
            this.lblWhyAutomaticWarning = new System.Windows.Forms.Label();
            this.lblPressThisButtonToTest = new System.Windows.Forms.Label();
            this.btnRunTest = new System.Windows.Forms.Button();
            this.lblWhyAutomaticTest = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnlApplicationSettings = new System.Windows.Forms.Panel();
            this.btnApplicationSettingsClose = new System.Windows.Forms.Button();
            this.grpTrayOptions = new System.Windows.Forms.GroupBox();
            this.rdoHoveringShowNothing = new System.Windows.Forms.RadioButton();
            this.rdoHoveringShowCurrentSelection = new System.Windows.Forms.RadioButton();
            this.rdoHoveringShowClipboardState = new System.Windows.Forms.RadioButton();
            this.btnApplicationSettingsSave = new System.Windows.Forms.Button();
            this.grpStartUp = new System.Windows.Forms.GroupBox();
            this.lblStartOnSystemStartup = new System.Windows.Forms.Label();
            this.chkStartOnStartup = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlClipboardBehaviour = new System.Windows.Forms.Panel();
            this.grpHtmlBehaviour = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.chkReadHtmlFromClipboard = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnlAudioSettings = new System.Windows.Forms.Panel();
            this.grpAudioSettings = new System.Windows.Forms.GroupBox();
            this.pnlAudioMiddle = new System.Windows.Forms.Panel();
            this.btnResetAudioForBinary = new System.Windows.Forms.Button();
            this.btnResetAudioForFile = new System.Windows.Forms.Button();
            this.btnResetAudioForAudio = new System.Windows.Forms.Button();
            this.btnResetAudioForImage = new System.Windows.Forms.Button();
            this.btnResetAudioForHtml = new System.Windows.Forms.Button();
            this.btnResetAudioForText = new System.Windows.Forms.Button();
            this.btnDownBinary = new System.Windows.Forms.Button();
            this.btnUpBinary = new System.Windows.Forms.Button();
            this.btnDownFile = new System.Windows.Forms.Button();
            this.btnUpFile = new System.Windows.Forms.Button();
            this.btnDownAudio = new System.Windows.Forms.Button();
            this.btnUpAudio = new System.Windows.Forms.Button();
            this.btnDownImage = new System.Windows.Forms.Button();
            this.btnUpImage = new System.Windows.Forms.Button();
            this.btnDownHtml = new System.Windows.Forms.Button();
            this.btnUpHtml = new System.Windows.Forms.Button();
            this.btnDefaultAudioBinary = new System.Windows.Forms.Button();
            this.btnDefaultAudioFile = new System.Windows.Forms.Button();
            this.btnDefaultAudioAudio = new System.Windows.Forms.Button();
            this.btnDefaultAudioImage = new System.Windows.Forms.Button();
            this.btnDefaultAudioHtml = new System.Windows.Forms.Button();
            this.btnDefaultAudioText = new System.Windows.Forms.Button();
            this.btnDownText = new System.Windows.Forms.Button();
            this.btnUpText = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lblAudioFor = new System.Windows.Forms.Label();
            this.lblAudioNewTextItem = new System.Windows.Forms.Label();
            this.lblAudioNewHtmlItem = new System.Windows.Forms.Label();
            this.btnPlayBinaryAudio = new System.Windows.Forms.Button();
            this.lblAudioNewImageItem = new System.Windows.Forms.Label();
            this.btnBrowseBinaryAudio = new System.Windows.Forms.Button();
            this.lblAudioNewAudioItem = new System.Windows.Forms.Label();
            this.txtAudioNewBinaryItem = new System.Windows.Forms.TextBox();
            this.lblAudioNewFileItem = new System.Windows.Forms.Label();
            this.btnPlayFileAudio = new System.Windows.Forms.Button();
            this.lblAudioNewBinaryItem = new System.Windows.Forms.Label();
            this.btnBrowseFileAudio = new System.Windows.Forms.Button();
            this.txtAudioNewTextItem = new System.Windows.Forms.TextBox();
            this.txtAudioNewFileItem = new System.Windows.Forms.TextBox();
            this.btnBrowseTextAudio = new System.Windows.Forms.Button();
            this.btnPlayAudioAudio = new System.Windows.Forms.Button();
            this.btnPlayTextAudio = new System.Windows.Forms.Button();
            this.btnBrowseAudioAudio = new System.Windows.Forms.Button();
            this.txtAudioNewHtmlItem = new System.Windows.Forms.TextBox();
            this.txtAudioNewAudioItem = new System.Windows.Forms.TextBox();
            this.btnBrowseHtmlAudio = new System.Windows.Forms.Button();
            this.btnPlayImageAudio = new System.Windows.Forms.Button();
            this.btnPlayHtmlAudio = new System.Windows.Forms.Button();
            this.btnBrowseImageAudio = new System.Windows.Forms.Button();
            this.txtAudioNewImageItem = new System.Windows.Forms.TextBox();
            this.pnlAudioTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkEnableSounds = new System.Windows.Forms.CheckBox();
            this.btnSaveAudio = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.imageList4040 = new System.Windows.Forms.ImageList(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.grpGroup1.SuspendLayout();
            this.pnlDefineKeys.SuspendLayout();
            this.pnlEnableKeyListener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxKeyboard)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlAutomaticTest.SuspendLayout();
            this.grpAutomaticTest.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.pnlApplicationSettings.SuspendLayout();
            this.grpTrayOptions.SuspendLayout();
            this.grpStartUp.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlClipboardBehaviour.SuspendLayout();
            this.grpHtmlBehaviour.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlAudioSettings.SuspendLayout();
            this.grpAudioSettings.SuspendLayout();
            this.pnlAudioMiddle.SuspendLayout();
            this.pnlAudioTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            this.toolTip1.ToolTipTitle = "";
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "refreshDefault.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "refreshInitial.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "charmap2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "recovery2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "webpage2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "settingsBehaviour2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "audioSettings.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "playSoundGreen2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "goDown.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "goUp.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "resetGray2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "restart2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "applicationSettings22020.gif");
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pnlThirdCommand);
            this.pnlTop.Controls.Add(this.pnlSecondCommand);
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(668, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucToolTips);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlThirdCommand.Location = new System.Drawing.Point(54, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(54, 54);
            this.pnlThirdCommand.TabIndex = 6;
            // 
            // ucToolTips
            // 
            this.ucToolTips.BackColor = System.Drawing.Color.Transparent;
            this.ucToolTips.ButtonCaption = "ToolTips";
            this.ucToolTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolTips.ImageIndexActive = 0;
            this.ucToolTips.ImageIndexInactive = 1;
            this.ucToolTips.Location = new System.Drawing.Point(0, 0);
            this.ucToolTips.Name = "ucToolTips";
            this.ucToolTips.Size = new System.Drawing.Size(60, 53);
            this.ucToolTips.SizeX = 60;
            this.ucToolTips.SizeY = 53;
            this.ucToolTips.TabIndex = 0;
            this.ucToolTips.ToolTip = "";
            this.toolTip1.SetToolTip(this.ucToolTips, "Save");
            this.ucToolTips.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucToolTips_ClickedUp);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucSave);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(54, 54);
            this.pnlSecondCommand.TabIndex = 5;
            // 
            // ucSave
            // 
            this.ucSave.BackColor = System.Drawing.Color.Transparent;
            this.ucSave.ButtonCaption = "Save";
            this.ucSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSave.ImageIndexActive = 0;
            this.ucSave.ImageIndexInactive = 1;
            this.ucSave.Location = new System.Drawing.Point(0, 0);
            this.ucSave.Name = "ucSave";
            this.ucSave.Size = new System.Drawing.Size(60, 53);
            this.ucSave.SizeX = 60;
            this.ucSave.SizeY = 53;
            this.ucSave.TabIndex = 0;
            this.ucSave.ToolTip = "Save all settings";
            this.ucSave.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSave_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(614, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(54, 54);
            this.pnlFirstCommand.TabIndex = 4;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucExit, "Close");
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(668, 10);
            this.pnlMiddle.TabIndex = 0;
            // 
            // grpGroup1
            // 
            this.grpGroup1.Controls.Add(this.pnlDefineKeys);
            this.grpGroup1.Controls.Add(this.pnlEnableKeyListener);
            this.grpGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGroup1.Location = new System.Drawing.Point(0, 0);
            this.grpGroup1.Name = "grpGroup1";
            this.grpGroup1.Size = new System.Drawing.Size(654, 452);
            this.grpGroup1.TabIndex = 0;
            this.grpGroup1.TabStop = false;
            this.grpGroup1.Text = "Keyboard Control Settings";
            // 
            // pnlDefineKeys
            // 
            this.pnlDefineKeys.Controls.Add(this.btnCancel);
            this.pnlDefineKeys.Controls.Add(this.btnSave2);
            this.pnlDefineKeys.Controls.Add(this.chkCHBWANote);
            this.pnlDefineKeys.Controls.Add(this.chkCHBWAInfo);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistoryBrowseWithAdd);
            this.pnlDefineKeys.Controls.Add(this.lblClipboardHistoryBrowseWithAdd);
            this.pnlDefineKeys.Controls.Add(this.btnRefreshInitialKeys);
            this.pnlDefineKeys.Controls.Add(this.btnRefreshDefaultKeys);
            this.pnlDefineKeys.Controls.Add(this.lblKeyDown);
            this.pnlDefineKeys.Controls.Add(this.lblKeyUp);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardStateClear);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardStateClearShift);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardStateClearCtrl);
            this.pnlDefineKeys.Controls.Add(this.lblClipboardStateClear);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardHistorySelChangedUpAndDown);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardHistorySelChangedKey2);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardStateInfoKey);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardStateInfoShift);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardStateInfoCtrl);
            this.pnlDefineKeys.Controls.Add(this.lblClipboardStateInfo);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardHistorySelAppendedKey);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistorySelAppendedShift);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistorySelAppendedCtrl);
            this.pnlDefineKeys.Controls.Add(this.lblClipboardHistoryAppendState);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardHistorySelAddedKey);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistorySelAddedShift);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistorySelAddedCtrl);
            this.pnlDefineKeys.Controls.Add(this.lblClipboardHistoryAddState);
            this.pnlDefineKeys.Controls.Add(this.txtClipboardHistorySelChangedKey);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistorySelChangedShift);
            this.pnlDefineKeys.Controls.Add(this.chkClipboardHistorySelChangedCtrl);
            this.pnlDefineKeys.Controls.Add(this.lblClipboardHistorySelChanged);
            this.pnlDefineKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDefineKeys.Location = new System.Drawing.Point(3, 64);
            this.pnlDefineKeys.Name = "pnlDefineKeys";
            this.pnlDefineKeys.Size = new System.Drawing.Size(648, 385);
            this.pnlDefineKeys.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 6;
            this.btnCancel.ImageList = this.imgListGeneral2020;
            this.btnCancel.Location = new System.Drawing.Point(613, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(28, 28);
            this.btnCancel.TabIndex = 31;
            this.toolTip1.SetToolTip(this.btnCancel, "Exit this window!");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave2
            // 
            this.btnSave2.FlatAppearance.BorderSize = 0;
            this.btnSave2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave2.ImageIndex = 5;
            this.btnSave2.ImageList = this.imgListGeneral2020;
            this.btnSave2.Location = new System.Drawing.Point(497, 353);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(110, 30);
            this.btnSave2.TabIndex = 30;
            this.btnSave2.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSave2, "Save settings");
            this.btnSave2.UseVisualStyleBackColor = true;
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            // 
            // chkCHBWANote
            // 
            this.chkCHBWANote.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCHBWANote.ForeColor = System.Drawing.Color.Red;
            this.chkCHBWANote.Location = new System.Drawing.Point(49, 325);
            this.chkCHBWANote.Name = "chkCHBWANote";
            this.chkCHBWANote.Size = new System.Drawing.Size(592, 27);
            this.chkCHBWANote.TabIndex = 29;
            this.chkCHBWANote.Text = "Note: this setting does not affect browsing the Clipboard History in a normal way" +
                " like simply pressing Up/Down (in the list) or simply clicking in the Clipboard " +
                "History list to select an item.";
            // 
            // chkCHBWAInfo
            // 
            this.chkCHBWAInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCHBWAInfo.ForeColor = System.Drawing.Color.Red;
            this.chkCHBWAInfo.Location = new System.Drawing.Point(49, 271);
            this.chkCHBWAInfo.Name = "chkCHBWAInfo";
            this.chkCHBWAInfo.Size = new System.Drawing.Size(592, 52);
            this.chkCHBWAInfo.TabIndex = 28;
            this.chkCHBWAInfo.Text = resources.GetString("chkCHBWAInfo.Text");
            // 
            // chkClipboardHistoryBrowseWithAdd
            // 
            this.chkClipboardHistoryBrowseWithAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistoryBrowseWithAdd.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistoryBrowseWithAdd.Location = new System.Drawing.Point(29, 252);
            this.chkClipboardHistoryBrowseWithAdd.Name = "chkClipboardHistoryBrowseWithAdd";
            this.chkClipboardHistoryBrowseWithAdd.Size = new System.Drawing.Size(556, 20);
            this.chkClipboardHistoryBrowseWithAdd.TabIndex = 27;
            this.chkClipboardHistoryBrowseWithAdd.Text = "Browse Clipboard History and automatically add selected history element to Clipbo" +
                "ard State";
            this.chkClipboardHistoryBrowseWithAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkClipboardHistoryBrowseWithAdd.UseVisualStyleBackColor = true;
            // 
            // lblClipboardHistoryBrowseWithAdd
            // 
            this.lblClipboardHistoryBrowseWithAdd.AutoSize = true;
            this.lblClipboardHistoryBrowseWithAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardHistoryBrowseWithAdd.Location = new System.Drawing.Point(3, 231);
            this.lblClipboardHistoryBrowseWithAdd.Name = "lblClipboardHistoryBrowseWithAdd";
            this.lblClipboardHistoryBrowseWithAdd.Size = new System.Drawing.Size(264, 13);
            this.lblClipboardHistoryBrowseWithAdd.TabIndex = 26;
            this.lblClipboardHistoryBrowseWithAdd.Text = "Browse Clipboard History with above key combinations";
            // 
            // btnRefreshInitialKeys
            // 
            this.btnRefreshInitialKeys.FlatAppearance.BorderSize = 0;
            this.btnRefreshInitialKeys.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshInitialKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefreshInitialKeys.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshInitialKeys.ImageIndex = 4;
            this.btnRefreshInitialKeys.ImageList = this.imgListGeneral2020;
            this.btnRefreshInitialKeys.Location = new System.Drawing.Point(531, 192);
            this.btnRefreshInitialKeys.Name = "btnRefreshInitialKeys";
            this.btnRefreshInitialKeys.Size = new System.Drawing.Size(110, 30);
            this.btnRefreshInitialKeys.TabIndex = 25;
            this.btnRefreshInitialKeys.Text = "     Initial Keys";
            this.toolTip1.SetToolTip(this.btnRefreshInitialKeys, "Restore the initial key combinations. Initial means the original combinations fro" +
        "m when you entered this form.");
            this.btnRefreshInitialKeys.UseVisualStyleBackColor = true;
            this.btnRefreshInitialKeys.Click += new System.EventHandler(this.btnRefreshInitialKeys_Click);
            // 
            // btnRefreshDefaultKeys
            // 
            this.btnRefreshDefaultKeys.FlatAppearance.BorderSize = 0;
            this.btnRefreshDefaultKeys.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshDefaultKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefreshDefaultKeys.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshDefaultKeys.ImageIndex = 3;
            this.btnRefreshDefaultKeys.ImageList = this.imgListGeneral2020;
            this.btnRefreshDefaultKeys.Location = new System.Drawing.Point(415, 192);
            this.btnRefreshDefaultKeys.Name = "btnRefreshDefaultKeys";
            this.btnRefreshDefaultKeys.Size = new System.Drawing.Size(110, 30);
            this.btnRefreshDefaultKeys.TabIndex = 24;
            this.btnRefreshDefaultKeys.Text = "     Default Keys";
            this.toolTip1.SetToolTip(this.btnRefreshDefaultKeys, "Restore the default key combinations");
            this.btnRefreshDefaultKeys.UseVisualStyleBackColor = true;
            this.btnRefreshDefaultKeys.Click += new System.EventHandler(this.btnRefreshDefaultKeys_Click);
            // 
            // lblKeyDown
            // 
            this.lblKeyDown.AutoSize = true;
            this.lblKeyDown.Location = new System.Drawing.Point(532, 36);
            this.lblKeyDown.Name = "lblKeyDown";
            this.lblKeyDown.Size = new System.Drawing.Size(35, 13);
            this.lblKeyDown.TabIndex = 7;
            this.lblKeyDown.Text = "Down";
            // 
            // lblKeyUp
            // 
            this.lblKeyUp.AutoSize = true;
            this.lblKeyUp.Location = new System.Drawing.Point(403, 39);
            this.lblKeyUp.Name = "lblKeyUp";
            this.lblKeyUp.Size = new System.Drawing.Size(21, 13);
            this.lblKeyUp.TabIndex = 4;
            this.lblKeyUp.Text = "Up";
            // 
            // txtClipboardStateClear
            // 
            this.txtClipboardStateClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClipboardStateClear.Location = new System.Drawing.Point(321, 193);
            this.txtClipboardStateClear.MaxLength = 1;
            this.txtClipboardStateClear.Name = "txtClipboardStateClear";
            this.txtClipboardStateClear.Size = new System.Drawing.Size(80, 29);
            this.txtClipboardStateClear.TabIndex = 23;
            this.txtClipboardStateClear.Text = "L";
            this.txtClipboardStateClear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtClipboardStateClear, "An associated key for the Control and/or Shift keys");
            // 
            // chkClipboardStateClearShift
            // 
            this.chkClipboardStateClearShift.AutoSize = true;
            this.chkClipboardStateClearShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardStateClearShift.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardStateClearShift.Location = new System.Drawing.Point(181, 203);
            this.chkClipboardStateClearShift.Name = "chkClipboardStateClearShift";
            this.chkClipboardStateClearShift.Size = new System.Drawing.Size(77, 17);
            this.chkClipboardStateClearShift.TabIndex = 22;
            this.chkClipboardStateClearShift.Text = "Shift Key";
            this.toolTip1.SetToolTip(this.chkClipboardStateClearShift, "Shift Key");
            this.chkClipboardStateClearShift.UseVisualStyleBackColor = true;
            // 
            // chkClipboardStateClearCtrl
            // 
            this.chkClipboardStateClearCtrl.AutoSize = true;
            this.chkClipboardStateClearCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardStateClearCtrl.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardStateClearCtrl.Location = new System.Drawing.Point(29, 203);
            this.chkClipboardStateClearCtrl.Name = "chkClipboardStateClearCtrl";
            this.chkClipboardStateClearCtrl.Size = new System.Drawing.Size(91, 17);
            this.chkClipboardStateClearCtrl.TabIndex = 21;
            this.chkClipboardStateClearCtrl.Text = "Control Key";
            this.toolTip1.SetToolTip(this.chkClipboardStateClearCtrl, "Control Key");
            this.chkClipboardStateClearCtrl.UseVisualStyleBackColor = true;
            // 
            // lblClipboardStateClear
            // 
            this.lblClipboardStateClear.AutoSize = true;
            this.lblClipboardStateClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardStateClear.Location = new System.Drawing.Point(3, 183);
            this.lblClipboardStateClear.Name = "lblClipboardStateClear";
            this.lblClipboardStateClear.Size = new System.Drawing.Size(195, 13);
            this.lblClipboardStateClear.TabIndex = 20;
            this.lblClipboardStateClear.Text = "Clipboard State Control - Clear Clipboard";
            // 
            // txtClipboardHistorySelChangedUpAndDown
            // 
            this.txtClipboardHistorySelChangedUpAndDown.AutoSize = true;
            this.txtClipboardHistorySelChangedUpAndDown.Location = new System.Drawing.Point(414, 24);
            this.txtClipboardHistorySelChangedUpAndDown.Name = "txtClipboardHistorySelChangedUpAndDown";
            this.txtClipboardHistorySelChangedUpAndDown.Size = new System.Drawing.Size(25, 13);
            this.txtClipboardHistorySelChangedUpAndDown.TabIndex = 5;
            this.txtClipboardHistorySelChangedUpAndDown.Text = "and";
            // 
            // txtClipboardHistorySelChangedKey2
            // 
            this.txtClipboardHistorySelChangedKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClipboardHistorySelChangedKey2.Location = new System.Drawing.Point(450, 16);
            this.txtClipboardHistorySelChangedKey2.MaxLength = 5;
            this.txtClipboardHistorySelChangedKey2.Name = "txtClipboardHistorySelChangedKey2";
            this.txtClipboardHistorySelChangedKey2.Size = new System.Drawing.Size(80, 29);
            this.txtClipboardHistorySelChangedKey2.TabIndex = 6;
            this.txtClipboardHistorySelChangedKey2.Text = "DOWN";
            this.txtClipboardHistorySelChangedKey2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtClipboardHistorySelChangedKey2, "An associated key for the Control and/or Shift keys");
            // 
            // txtClipboardStateInfoKey
            // 
            this.txtClipboardStateInfoKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClipboardStateInfoKey.Location = new System.Drawing.Point(321, 148);
            this.txtClipboardStateInfoKey.MaxLength = 1;
            this.txtClipboardStateInfoKey.Name = "txtClipboardStateInfoKey";
            this.txtClipboardStateInfoKey.Size = new System.Drawing.Size(80, 29);
            this.txtClipboardStateInfoKey.TabIndex = 19;
            this.txtClipboardStateInfoKey.Text = "I";
            this.txtClipboardStateInfoKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtClipboardStateInfoKey, "An associated key for the Control and/or Shift keys");
            // 
            // chkClipboardStateInfoShift
            // 
            this.chkClipboardStateInfoShift.AutoSize = true;
            this.chkClipboardStateInfoShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardStateInfoShift.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardStateInfoShift.Location = new System.Drawing.Point(181, 158);
            this.chkClipboardStateInfoShift.Name = "chkClipboardStateInfoShift";
            this.chkClipboardStateInfoShift.Size = new System.Drawing.Size(77, 17);
            this.chkClipboardStateInfoShift.TabIndex = 18;
            this.chkClipboardStateInfoShift.Text = "Shift Key";
            this.toolTip1.SetToolTip(this.chkClipboardStateInfoShift, "Shift Key");
            this.chkClipboardStateInfoShift.UseVisualStyleBackColor = true;
            // 
            // chkClipboardStateInfoCtrl
            // 
            this.chkClipboardStateInfoCtrl.AutoSize = true;
            this.chkClipboardStateInfoCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardStateInfoCtrl.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardStateInfoCtrl.Location = new System.Drawing.Point(29, 158);
            this.chkClipboardStateInfoCtrl.Name = "chkClipboardStateInfoCtrl";
            this.chkClipboardStateInfoCtrl.Size = new System.Drawing.Size(91, 17);
            this.chkClipboardStateInfoCtrl.TabIndex = 17;
            this.chkClipboardStateInfoCtrl.Text = "Control Key";
            this.toolTip1.SetToolTip(this.chkClipboardStateInfoCtrl, "Control Key");
            this.chkClipboardStateInfoCtrl.UseVisualStyleBackColor = true;
            // 
            // lblClipboardStateInfo
            // 
            this.lblClipboardStateInfo.AutoSize = true;
            this.lblClipboardStateInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardStateInfo.Location = new System.Drawing.Point(3, 138);
            this.lblClipboardStateInfo.Name = "lblClipboardStateInfo";
            this.lblClipboardStateInfo.Size = new System.Drawing.Size(206, 13);
            this.lblClipboardStateInfo.TabIndex = 16;
            this.lblClipboardStateInfo.Text = "Clipboard State Control - Show Information";
            // 
            // txtClipboardHistorySelAppendedKey
            // 
            this.txtClipboardHistorySelAppendedKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClipboardHistorySelAppendedKey.Location = new System.Drawing.Point(321, 103);
            this.txtClipboardHistorySelAppendedKey.MaxLength = 1;
            this.txtClipboardHistorySelAppendedKey.Name = "txtClipboardHistorySelAppendedKey";
            this.txtClipboardHistorySelAppendedKey.Size = new System.Drawing.Size(80, 29);
            this.txtClipboardHistorySelAppendedKey.TabIndex = 15;
            this.txtClipboardHistorySelAppendedKey.Text = "A";
            this.txtClipboardHistorySelAppendedKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtClipboardHistorySelAppendedKey, "An associated key for the Control and/or Shift keys");
            // 
            // chkClipboardHistorySelAppendedShift
            // 
            this.chkClipboardHistorySelAppendedShift.AutoSize = true;
            this.chkClipboardHistorySelAppendedShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistorySelAppendedShift.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistorySelAppendedShift.Location = new System.Drawing.Point(181, 113);
            this.chkClipboardHistorySelAppendedShift.Name = "chkClipboardHistorySelAppendedShift";
            this.chkClipboardHistorySelAppendedShift.Size = new System.Drawing.Size(77, 17);
            this.chkClipboardHistorySelAppendedShift.TabIndex = 14;
            this.chkClipboardHistorySelAppendedShift.Text = "Shift Key";
            this.toolTip1.SetToolTip(this.chkClipboardHistorySelAppendedShift, "Shift Key");
            this.chkClipboardHistorySelAppendedShift.UseVisualStyleBackColor = true;
            // 
            // chkClipboardHistorySelAppendedCtrl
            // 
            this.chkClipboardHistorySelAppendedCtrl.AutoSize = true;
            this.chkClipboardHistorySelAppendedCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistorySelAppendedCtrl.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistorySelAppendedCtrl.Location = new System.Drawing.Point(29, 113);
            this.chkClipboardHistorySelAppendedCtrl.Name = "chkClipboardHistorySelAppendedCtrl";
            this.chkClipboardHistorySelAppendedCtrl.Size = new System.Drawing.Size(91, 17);
            this.chkClipboardHistorySelAppendedCtrl.TabIndex = 13;
            this.chkClipboardHistorySelAppendedCtrl.Text = "Control Key";
            this.toolTip1.SetToolTip(this.chkClipboardHistorySelAppendedCtrl, "Control Key");
            this.chkClipboardHistorySelAppendedCtrl.UseVisualStyleBackColor = true;
            // 
            // lblClipboardHistoryAppendState
            // 
            this.lblClipboardHistoryAppendState.AutoSize = true;
            this.lblClipboardHistoryAppendState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardHistoryAppendState.Location = new System.Drawing.Point(3, 93);
            this.lblClipboardHistoryAppendState.Name = "lblClipboardHistoryAppendState";
            this.lblClipboardHistoryAppendState.Size = new System.Drawing.Size(255, 13);
            this.lblClipboardHistoryAppendState.TabIndex = 12;
            this.lblClipboardHistoryAppendState.Text = "Clipboard State Control - History Selection Appended";
            // 
            // txtClipboardHistorySelAddedKey
            // 
            this.txtClipboardHistorySelAddedKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClipboardHistorySelAddedKey.Location = new System.Drawing.Point(321, 59);
            this.txtClipboardHistorySelAddedKey.MaxLength = 1;
            this.txtClipboardHistorySelAddedKey.Name = "txtClipboardHistorySelAddedKey";
            this.txtClipboardHistorySelAddedKey.Size = new System.Drawing.Size(80, 29);
            this.txtClipboardHistorySelAddedKey.TabIndex = 11;
            this.txtClipboardHistorySelAddedKey.Text = "C";
            this.txtClipboardHistorySelAddedKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtClipboardHistorySelAddedKey, "An associated key for the Control and/or Shift keys");
            // 
            // chkClipboardHistorySelAddedShift
            // 
            this.chkClipboardHistorySelAddedShift.AutoSize = true;
            this.chkClipboardHistorySelAddedShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistorySelAddedShift.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistorySelAddedShift.Location = new System.Drawing.Point(181, 69);
            this.chkClipboardHistorySelAddedShift.Name = "chkClipboardHistorySelAddedShift";
            this.chkClipboardHistorySelAddedShift.Size = new System.Drawing.Size(77, 17);
            this.chkClipboardHistorySelAddedShift.TabIndex = 10;
            this.chkClipboardHistorySelAddedShift.Text = "Shift Key";
            this.toolTip1.SetToolTip(this.chkClipboardHistorySelAddedShift, "Shift Key");
            this.chkClipboardHistorySelAddedShift.UseVisualStyleBackColor = true;
            // 
            // chkClipboardHistorySelAddedCtrl
            // 
            this.chkClipboardHistorySelAddedCtrl.AutoSize = true;
            this.chkClipboardHistorySelAddedCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistorySelAddedCtrl.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistorySelAddedCtrl.Location = new System.Drawing.Point(29, 69);
            this.chkClipboardHistorySelAddedCtrl.Name = "chkClipboardHistorySelAddedCtrl";
            this.chkClipboardHistorySelAddedCtrl.Size = new System.Drawing.Size(91, 17);
            this.chkClipboardHistorySelAddedCtrl.TabIndex = 9;
            this.chkClipboardHistorySelAddedCtrl.Text = "Control Key";
            this.toolTip1.SetToolTip(this.chkClipboardHistorySelAddedCtrl, "Control Key");
            this.chkClipboardHistorySelAddedCtrl.UseVisualStyleBackColor = true;
            // 
            // lblClipboardHistoryAddState
            // 
            this.lblClipboardHistoryAddState.AutoSize = true;
            this.lblClipboardHistoryAddState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardHistoryAddState.Location = new System.Drawing.Point(3, 49);
            this.lblClipboardHistoryAddState.Name = "lblClipboardHistoryAddState";
            this.lblClipboardHistoryAddState.Size = new System.Drawing.Size(237, 13);
            this.lblClipboardHistoryAddState.TabIndex = 8;
            this.lblClipboardHistoryAddState.Text = "Clipboard State Control - History Selection Added";
            // 
            // txtClipboardHistorySelChangedKey
            // 
            this.txtClipboardHistorySelChangedKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClipboardHistorySelChangedKey.Location = new System.Drawing.Point(321, 16);
            this.txtClipboardHistorySelChangedKey.MaxLength = 5;
            this.txtClipboardHistorySelChangedKey.Name = "txtClipboardHistorySelChangedKey";
            this.txtClipboardHistorySelChangedKey.Size = new System.Drawing.Size(80, 29);
            this.txtClipboardHistorySelChangedKey.TabIndex = 3;
            this.txtClipboardHistorySelChangedKey.Text = "UP";
            this.txtClipboardHistorySelChangedKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtClipboardHistorySelChangedKey, "An associated key for the Up key");
            // 
            // chkClipboardHistorySelChangedShift
            // 
            this.chkClipboardHistorySelChangedShift.AutoSize = true;
            this.chkClipboardHistorySelChangedShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistorySelChangedShift.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistorySelChangedShift.Location = new System.Drawing.Point(181, 25);
            this.chkClipboardHistorySelChangedShift.Name = "chkClipboardHistorySelChangedShift";
            this.chkClipboardHistorySelChangedShift.Size = new System.Drawing.Size(77, 17);
            this.chkClipboardHistorySelChangedShift.TabIndex = 2;
            this.chkClipboardHistorySelChangedShift.Text = "Shift Key";
            this.toolTip1.SetToolTip(this.chkClipboardHistorySelChangedShift, "Shift Key");
            this.chkClipboardHistorySelChangedShift.UseVisualStyleBackColor = true;
            // 
            // chkClipboardHistorySelChangedCtrl
            // 
            this.chkClipboardHistorySelChangedCtrl.AutoSize = true;
            this.chkClipboardHistorySelChangedCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClipboardHistorySelChangedCtrl.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkClipboardHistorySelChangedCtrl.Location = new System.Drawing.Point(29, 25);
            this.chkClipboardHistorySelChangedCtrl.Name = "chkClipboardHistorySelChangedCtrl";
            this.chkClipboardHistorySelChangedCtrl.Size = new System.Drawing.Size(91, 17);
            this.chkClipboardHistorySelChangedCtrl.TabIndex = 1;
            this.chkClipboardHistorySelChangedCtrl.Text = "Control Key";
            this.toolTip1.SetToolTip(this.chkClipboardHistorySelChangedCtrl, "Control Key");
            this.chkClipboardHistorySelChangedCtrl.UseVisualStyleBackColor = true;
            // 
            // lblClipboardHistorySelChanged
            // 
            this.lblClipboardHistorySelChanged.AutoSize = true;
            this.lblClipboardHistorySelChanged.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardHistorySelChanged.Location = new System.Drawing.Point(3, 5);
            this.lblClipboardHistorySelChanged.Name = "lblClipboardHistorySelChanged";
            this.lblClipboardHistorySelChanged.Size = new System.Drawing.Size(221, 13);
            this.lblClipboardHistorySelChanged.TabIndex = 0;
            this.lblClipboardHistorySelChanged.Text = "Clipboard History Control - Selection Changed";
            // 
            // pnlEnableKeyListener
            // 
            this.pnlEnableKeyListener.Controls.Add(this.btnSaveKeys);
            this.pnlEnableKeyListener.Controls.Add(this.lblEnablingKeyListener);
            this.pnlEnableKeyListener.Controls.Add(this.chkEnableKeyListener);
            this.pnlEnableKeyListener.Controls.Add(this.picBoxKeyboard);
            this.pnlEnableKeyListener.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEnableKeyListener.Location = new System.Drawing.Point(3, 16);
            this.pnlEnableKeyListener.Name = "pnlEnableKeyListener";
            this.pnlEnableKeyListener.Size = new System.Drawing.Size(648, 48);
            this.pnlEnableKeyListener.TabIndex = 0;
            // 
            // btnSaveKeys
            // 
            this.btnSaveKeys.FlatAppearance.BorderSize = 0;
            this.btnSaveKeys.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSaveKeys.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveKeys.ImageIndex = 5;
            this.btnSaveKeys.ImageList = this.imgListGeneral2020;
            this.btnSaveKeys.Location = new System.Drawing.Point(531, 6);
            this.btnSaveKeys.Name = "btnSaveKeys";
            this.btnSaveKeys.Size = new System.Drawing.Size(110, 30);
            this.btnSaveKeys.TabIndex = 31;
            this.btnSaveKeys.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSaveKeys, "Save settings");
            this.btnSaveKeys.UseVisualStyleBackColor = true;
            this.btnSaveKeys.Click += new System.EventHandler(this.btnSaveKeys_Click);
            // 
            // lblEnablingKeyListener
            // 
            this.lblEnablingKeyListener.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnablingKeyListener.ForeColor = System.Drawing.Color.Red;
            this.lblEnablingKeyListener.Location = new System.Drawing.Point(110, 19);
            this.lblEnablingKeyListener.Name = "lblEnablingKeyListener";
            this.lblEnablingKeyListener.Size = new System.Drawing.Size(359, 28);
            this.lblEnablingKeyListener.TabIndex = 1;
            this.lblEnablingKeyListener.Text = "Check the check box above to enable the application to listen for keys even if an" +
                "other application is active. Uncheck the above check box to disable listening fo" +
                "r keys.";
            // 
            // chkEnableKeyListener
            // 
            this.chkEnableKeyListener.AutoSize = true;
            this.chkEnableKeyListener.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableKeyListener.ForeColor = System.Drawing.Color.Red;
            this.chkEnableKeyListener.Location = new System.Drawing.Point(110, 3);
            this.chkEnableKeyListener.Name = "chkEnableKeyListener";
            this.chkEnableKeyListener.Size = new System.Drawing.Size(261, 17);
            this.chkEnableKeyListener.TabIndex = 0;
            this.chkEnableKeyListener.Text = "Enable Key Listener Accross Applications";
            this.chkEnableKeyListener.UseVisualStyleBackColor = true;
            this.chkEnableKeyListener.CheckedChanged += new System.EventHandler(this.chkEnableKeyListener_CheckedChanged);
            // 
            // picBoxKeyboard
            // 
            this.picBoxKeyboard.Image = global::GarmeDor.ClipboardCompanion.Properties.Resources.whiteKeyboard10042;
            this.picBoxKeyboard.Location = new System.Drawing.Point(4, 3);
            this.picBoxKeyboard.Name = "picBoxKeyboard";
            this.picBoxKeyboard.Size = new System.Drawing.Size(100, 42);
            this.picBoxKeyboard.TabIndex = 0;
            this.picBoxKeyboard.TabStop = false;
            // 
            // imageListKeyboard
            // 
            this.imageListKeyboard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListKeyboard.ImageStream")));
            this.imageListKeyboard.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListKeyboard.Images.SetKeyName(0, "whiteKeyboard10042.gif");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.panel1.Controls.Add(this.grpGroup1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(654, 452);
            this.panel1.TabIndex = 4;
            // 
            // pnlAutomaticTest
            // 
            this.pnlAutomaticTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlAutomaticTest.Controls.Add(this.grpAutomaticTest);
            this.pnlAutomaticTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAutomaticTest.Location = new System.Drawing.Point(3, 3);
            this.pnlAutomaticTest.Name = "pnlAutomaticTest";
            this.pnlAutomaticTest.Size = new System.Drawing.Size(654, 452);
            this.pnlAutomaticTest.TabIndex = 5;
            // 
            // grpAutomaticTest
            // 
            this.grpAutomaticTest.Controls.Add(this.lblWhyAutomaticWarning);
            this.grpAutomaticTest.Controls.Add(this.lblPressThisButtonToTest);
            this.grpAutomaticTest.Controls.Add(this.btnRunTest);
            this.grpAutomaticTest.Controls.Add(this.lblWhyAutomaticTest);
            this.grpAutomaticTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAutomaticTest.Location = new System.Drawing.Point(0, 0);
            this.grpAutomaticTest.Name = "grpAutomaticTest";
            this.grpAutomaticTest.Size = new System.Drawing.Size(654, 452);
            this.grpAutomaticTest.TabIndex = 0;
            this.grpAutomaticTest.TabStop = false;
            this.grpAutomaticTest.Text = "Register the application to the chain of Clipboard viewers (if necessary)";
            // 
            // lblWhyAutomaticWarning
            // 
            this.lblWhyAutomaticWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhyAutomaticWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWhyAutomaticWarning.Location = new System.Drawing.Point(7, 80);
            this.lblWhyAutomaticWarning.Name = "lblWhyAutomaticWarning";
            this.lblWhyAutomaticWarning.Size = new System.Drawing.Size(643, 26);
            this.lblWhyAutomaticWarning.TabIndex = 27;
            this.lblWhyAutomaticWarning.Text = "Warning: registering an application to the chain of Clipboard viewers twice cause" +
                "s unpredictable behaviour. That is why this operation should be done manually.";
            // 
            // lblPressThisButtonToTest
            // 
            this.lblPressThisButtonToTest.AutoSize = true;
            this.lblPressThisButtonToTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressThisButtonToTest.Location = new System.Drawing.Point(6, 116);
            this.lblPressThisButtonToTest.Name = "lblPressThisButtonToTest";
            this.lblPressThisButtonToTest.Size = new System.Drawing.Size(272, 13);
            this.lblPressThisButtonToTest.TabIndex = 26;
            this.lblPressThisButtonToTest.Text = "Press the \'Run Test\' button to start the test. ->";
            // 
            // btnRunTest
            // 
            this.btnRunTest.FlatAppearance.BorderSize = 0;
            this.btnRunTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRunTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRunTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRunTest.ImageIndex = 1;
            this.btnRunTest.ImageList = this.imgListGeneral2020;
            this.btnRunTest.Location = new System.Drawing.Point(284, 107);
            this.btnRunTest.Name = "btnRunTest";
            this.btnRunTest.Size = new System.Drawing.Size(110, 30);
            this.btnRunTest.TabIndex = 25;
            this.btnRunTest.Text = "     Run Test";
            this.toolTip1.SetToolTip(this.btnRunTest, "Run the test to see if the application can still receive Clipboard events.");
            this.btnRunTest.UseVisualStyleBackColor = true;
            this.btnRunTest.Click += new System.EventHandler(this.btnRunTest_Click);
            // 
            // lblWhyAutomaticTest
            // 
            this.lblWhyAutomaticTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhyAutomaticTest.ForeColor = System.Drawing.Color.Red;
            this.lblWhyAutomaticTest.Location = new System.Drawing.Point(7, 16);
            this.lblWhyAutomaticTest.Name = "lblWhyAutomaticTest";
            this.lblWhyAutomaticTest.Size = new System.Drawing.Size(643, 64);
            this.lblWhyAutomaticTest.TabIndex = 2;
            this.lblWhyAutomaticTest.Text = resources.GetString("lblWhyAutomaticTest.Text");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imgListGeneral2020;
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(668, 489);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.ImageIndex = 7;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(660, 458);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Keyboard Setup";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlApplicationSettings);
            this.tabPage5.ImageIndex = 10;
            this.tabPage5.Location = new System.Drawing.Point(4, 27);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(660, 458);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Application Settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlApplicationSettings
            // 
            this.pnlApplicationSettings.Controls.Add(this.btnApplicationSettingsClose);
            this.pnlApplicationSettings.Controls.Add(this.grpTrayOptions);
            this.pnlApplicationSettings.Controls.Add(this.btnApplicationSettingsSave);
            this.pnlApplicationSettings.Controls.Add(this.grpStartUp);
            this.pnlApplicationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlApplicationSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlApplicationSettings.Name = "pnlApplicationSettings";
            this.pnlApplicationSettings.Size = new System.Drawing.Size(660, 458);
            this.pnlApplicationSettings.TabIndex = 0;
            // 
            // btnApplicationSettingsClose
            // 
            this.btnApplicationSettingsClose.ImageIndex = 6;
            this.btnApplicationSettingsClose.ImageList = this.imgListGeneral2020;
            this.btnApplicationSettingsClose.Location = new System.Drawing.Point(626, 171);
            this.btnApplicationSettingsClose.Name = "btnApplicationSettingsClose";
            this.btnApplicationSettingsClose.Size = new System.Drawing.Size(28, 28);
            this.btnApplicationSettingsClose.TabIndex = 35;
            this.toolTip1.SetToolTip(this.btnApplicationSettingsClose, "Exit this window!");
            this.btnApplicationSettingsClose.UseVisualStyleBackColor = true;
            this.btnApplicationSettingsClose.Click += new System.EventHandler(this.btnApplicationSettingsClose_Click);
            // 
            // grpTrayOptions
            // 
            this.grpTrayOptions.Controls.Add(this.rdoHoveringShowNothing);
            this.grpTrayOptions.Controls.Add(this.rdoHoveringShowCurrentSelection);
            this.grpTrayOptions.Controls.Add(this.rdoHoveringShowClipboardState);
            this.grpTrayOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTrayOptions.Location = new System.Drawing.Point(0, 73);
            this.grpTrayOptions.Name = "grpTrayOptions";
            this.grpTrayOptions.Size = new System.Drawing.Size(660, 90);
            this.grpTrayOptions.TabIndex = 1;
            this.grpTrayOptions.TabStop = false;
            this.grpTrayOptions.Text = "Tray Options";
            // 
            // rdoHoveringShowNothing
            // 
            this.rdoHoveringShowNothing.AutoSize = true;
            this.rdoHoveringShowNothing.Checked = true;
            this.rdoHoveringShowNothing.Location = new System.Drawing.Point(50, 19);
            this.rdoHoveringShowNothing.Name = "rdoHoveringShowNothing";
            this.rdoHoveringShowNothing.Size = new System.Drawing.Size(260, 17);
            this.rdoHoveringShowNothing.TabIndex = 2;
            this.rdoHoveringShowNothing.TabStop = true;
            this.rdoHoveringShowNothing.Text = "Hovering over Clipstory tray icon will show nothing";
            this.rdoHoveringShowNothing.UseVisualStyleBackColor = true;
            // 
            // rdoHoveringShowCurrentSelection
            // 
            this.rdoHoveringShowCurrentSelection.AutoSize = true;
            this.rdoHoveringShowCurrentSelection.Location = new System.Drawing.Point(50, 65);
            this.rdoHoveringShowCurrentSelection.Name = "rdoHoveringShowCurrentSelection";
            this.rdoHoveringShowCurrentSelection.Size = new System.Drawing.Size(356, 17);
            this.rdoHoveringShowCurrentSelection.TabIndex = 1;
            this.rdoHoveringShowCurrentSelection.Text = "Hovering over Clipstory tray icon will show the current History selection";
            this.rdoHoveringShowCurrentSelection.UseVisualStyleBackColor = true;
            // 
            // rdoHoveringShowClipboardState
            // 
            this.rdoHoveringShowClipboardState.AutoSize = true;
            this.rdoHoveringShowClipboardState.Location = new System.Drawing.Point(50, 42);
            this.rdoHoveringShowClipboardState.Name = "rdoHoveringShowClipboardState";
            this.rdoHoveringShowClipboardState.Size = new System.Drawing.Size(315, 17);
            this.rdoHoveringShowClipboardState.TabIndex = 0;
            this.rdoHoveringShowClipboardState.Text = "Hovering over Clipstory tray icon will show the Clipboard State";
            this.rdoHoveringShowClipboardState.UseVisualStyleBackColor = true;
            // 
            // btnApplicationSettingsSave
            // 
            this.btnApplicationSettingsSave.FlatAppearance.BorderSize = 0;
            this.btnApplicationSettingsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApplicationSettingsSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApplicationSettingsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplicationSettingsSave.ImageIndex = 5;
            this.btnApplicationSettingsSave.ImageList = this.imgListGeneral2020;
            this.btnApplicationSettingsSave.Location = new System.Drawing.Point(510, 169);
            this.btnApplicationSettingsSave.Name = "btnApplicationSettingsSave";
            this.btnApplicationSettingsSave.Size = new System.Drawing.Size(110, 30);
            this.btnApplicationSettingsSave.TabIndex = 34;
            this.btnApplicationSettingsSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnApplicationSettingsSave, "Save settings");
            this.btnApplicationSettingsSave.UseVisualStyleBackColor = true;
            this.btnApplicationSettingsSave.Click += new System.EventHandler(this.btnApplicationSettingsSave_Click);
            // 
            // grpStartUp
            // 
            this.grpStartUp.Controls.Add(this.lblStartOnSystemStartup);
            this.grpStartUp.Controls.Add(this.chkStartOnStartup);
            this.grpStartUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStartUp.Location = new System.Drawing.Point(0, 0);
            this.grpStartUp.Name = "grpStartUp";
            this.grpStartUp.Size = new System.Drawing.Size(660, 73);
            this.grpStartUp.TabIndex = 0;
            this.grpStartUp.TabStop = false;
            this.grpStartUp.Text = "Start Up Options";
            // 
            // lblStartOnSystemStartup
            // 
            this.lblStartOnSystemStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartOnSystemStartup.ForeColor = System.Drawing.Color.Red;
            this.lblStartOnSystemStartup.Location = new System.Drawing.Point(48, 43);
            this.lblStartOnSystemStartup.Name = "lblStartOnSystemStartup";
            this.lblStartOnSystemStartup.Size = new System.Drawing.Size(606, 25);
            this.lblStartOnSystemStartup.TabIndex = 2;
            this.lblStartOnSystemStartup.Text = resources.GetString("lblStartOnSystemStartup.Text");
            // 
            // chkStartOnStartup
            // 
            this.chkStartOnStartup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStartOnStartup.ImageIndex = 17;
            this.chkStartOnStartup.ImageList = this.imgListGeneral2020;
            this.chkStartOnStartup.Location = new System.Drawing.Point(50, 15);
            this.chkStartOnStartup.Name = "chkStartOnStartup";
            this.chkStartOnStartup.Size = new System.Drawing.Size(260, 30);
            this.chkStartOnStartup.TabIndex = 0;
            this.chkStartOnStartup.Text = "Start Clipstory on System Startup Minimized";
            this.chkStartOnStartup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStartOnStartup.UseVisualStyleBackColor = true;
            this.chkStartOnStartup.CheckedChanged += new System.EventHandler(this.chkStartOnStartup_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlClipboardBehaviour);
            this.tabPage3.ImageIndex = 18;
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(660, 458);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Clipboard Behaviour";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlClipboardBehaviour
            // 
            this.pnlClipboardBehaviour.Controls.Add(this.grpHtmlBehaviour);
            this.pnlClipboardBehaviour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClipboardBehaviour.Location = new System.Drawing.Point(0, 0);
            this.pnlClipboardBehaviour.Name = "pnlClipboardBehaviour";
            this.pnlClipboardBehaviour.Size = new System.Drawing.Size(660, 458);
            this.pnlClipboardBehaviour.TabIndex = 0;
            // 
            // grpHtmlBehaviour
            // 
            this.grpHtmlBehaviour.Controls.Add(this.button1);
            this.grpHtmlBehaviour.Controls.Add(this.button2);
            this.grpHtmlBehaviour.Controls.Add(this.chkReadHtmlFromClipboard);
            this.grpHtmlBehaviour.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHtmlBehaviour.Location = new System.Drawing.Point(0, 0);
            this.grpHtmlBehaviour.Name = "grpHtmlBehaviour";
            this.grpHtmlBehaviour.Size = new System.Drawing.Size(660, 52);
            this.grpHtmlBehaviour.TabIndex = 0;
            this.grpHtmlBehaviour.TabStop = false;
            this.grpHtmlBehaviour.Text = "HTML Behaviour";
            // 
            // button1
            // 
            this.button1.ImageIndex = 6;
            this.button1.ImageList = this.imgListGeneral2020;
            this.button1.Location = new System.Drawing.Point(624, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            this.button1.TabIndex = 33;
            this.toolTip1.SetToolTip(this.button1, "Exit this window!");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.ImageIndex = 5;
            this.button2.ImageList = this.imgListGeneral2020;
            this.button2.Location = new System.Drawing.Point(508, 14);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 30);
            this.button2.TabIndex = 32;
            this.button2.Text = "Save";
            this.toolTip1.SetToolTip(this.button2, "Save settings");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkReadHtmlFromClipboard
            // 
            this.chkReadHtmlFromClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkReadHtmlFromClipboard.ImageIndex = 9;
            this.chkReadHtmlFromClipboard.ImageList = this.imgListGeneral2020;
            this.chkReadHtmlFromClipboard.Location = new System.Drawing.Point(50, 17);
            this.chkReadHtmlFromClipboard.Name = "chkReadHtmlFromClipboard";
            this.chkReadHtmlFromClipboard.Size = new System.Drawing.Size(181, 28);
            this.chkReadHtmlFromClipboard.TabIndex = 0;
            this.chkReadHtmlFromClipboard.Text = "Read HTML from Clipboard";
            this.chkReadHtmlFromClipboard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.chkReadHtmlFromClipboard, "Leave this checkbox unchecked to prevent reading HTML from the Clipboard. By def" +
        "ault Clipstory reads the HTML (of a Web Page) from the Clipboard and also reads" +
        " its associated TEXT clip.");
            this.chkReadHtmlFromClipboard.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnlAudioSettings);
            this.tabPage4.ImageIndex = 11;
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(660, 458);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Audio Settings";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pnlAudioSettings
            // 
            this.pnlAudioSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlAudioSettings.Controls.Add(this.grpAudioSettings);
            this.pnlAudioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAudioSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlAudioSettings.Name = "pnlAudioSettings";
            this.pnlAudioSettings.Size = new System.Drawing.Size(660, 458);
            this.pnlAudioSettings.TabIndex = 0;
            // 
            // grpAudioSettings
            // 
            this.grpAudioSettings.Controls.Add(this.pnlAudioMiddle);
            this.grpAudioSettings.Controls.Add(this.pnlAudioTop);
            this.grpAudioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAudioSettings.Location = new System.Drawing.Point(0, 0);
            this.grpAudioSettings.Name = "grpAudioSettings";
            this.grpAudioSettings.Size = new System.Drawing.Size(660, 458);
            this.grpAudioSettings.TabIndex = 0;
            this.grpAudioSettings.TabStop = false;
            this.grpAudioSettings.Text = "Audio Control Settings";
            // 
            // pnlAudioMiddle
            // 
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForFile);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForImage);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForText);
            this.pnlAudioMiddle.Controls.Add(this.btnDownBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnUpBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnDownFile);
            this.pnlAudioMiddle.Controls.Add(this.btnUpFile);
            this.pnlAudioMiddle.Controls.Add(this.btnDownAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnUpAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnDownImage);
            this.pnlAudioMiddle.Controls.Add(this.btnUpImage);
            this.pnlAudioMiddle.Controls.Add(this.btnDownHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnUpHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioFile);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioImage);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioText);
            this.pnlAudioMiddle.Controls.Add(this.btnDownText);
            this.pnlAudioMiddle.Controls.Add(this.btnUpText);
            this.pnlAudioMiddle.Controls.Add(this.button3);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioFor);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewTextItem);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewHtmlItem);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayBinaryAudio);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewImageItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseBinaryAudio);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewAudioItem);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewBinaryItem);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewFileItem);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayFileAudio);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewBinaryItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseFileAudio);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewTextItem);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewFileItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseTextAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayAudioAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayTextAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseAudioAudio);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewHtmlItem);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewAudioItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseHtmlAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayImageAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayHtmlAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseImageAudio);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewImageItem);
            this.pnlAudioMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAudioMiddle.Location = new System.Drawing.Point(3, 63);
            this.pnlAudioMiddle.Name = "pnlAudioMiddle";
            this.pnlAudioMiddle.Size = new System.Drawing.Size(654, 392);
            this.pnlAudioMiddle.TabIndex = 1;
            // 
            // btnResetAudioForBinary
            // 
            this.btnResetAudioForBinary.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForBinary.ImageIndex = 16;
            this.btnResetAudioForBinary.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForBinary.Location = new System.Drawing.Point(216, 330);
            this.btnResetAudioForBinary.Name = "btnResetAudioForBinary";
            this.btnResetAudioForBinary.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForBinary.TabIndex = 46;
            this.toolTip1.SetToolTip(this.btnResetAudioForBinary, "Reset Audio For Binary");
            this.btnResetAudioForBinary.UseVisualStyleBackColor = true;
            this.btnResetAudioForBinary.Click += new System.EventHandler(this.btnResetAudioForBinary_Click);
            // 
            // btnResetAudioForFile
            // 
            this.btnResetAudioForFile.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForFile.ImageIndex = 16;
            this.btnResetAudioForFile.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForFile.Location = new System.Drawing.Point(216, 273);
            this.btnResetAudioForFile.Name = "btnResetAudioForFile";
            this.btnResetAudioForFile.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForFile.TabIndex = 38;
            this.toolTip1.SetToolTip(this.btnResetAudioForFile, "Reset Audio For File");
            this.btnResetAudioForFile.UseVisualStyleBackColor = true;
            this.btnResetAudioForFile.Click += new System.EventHandler(this.btnResetAudioForFile_Click);
            // 
            // btnResetAudioForAudio
            // 
            this.btnResetAudioForAudio.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForAudio.ImageIndex = 16;
            this.btnResetAudioForAudio.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForAudio.Location = new System.Drawing.Point(216, 216);
            this.btnResetAudioForAudio.Name = "btnResetAudioForAudio";
            this.btnResetAudioForAudio.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForAudio.TabIndex = 30;
            this.toolTip1.SetToolTip(this.btnResetAudioForAudio, "Reset Audio For Audio");
            this.btnResetAudioForAudio.UseVisualStyleBackColor = true;
            this.btnResetAudioForAudio.Click += new System.EventHandler(this.btnResetAudioForAudio_Click);
            // 
            // btnResetAudioForImage
            // 
            this.btnResetAudioForImage.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForImage.ImageIndex = 16;
            this.btnResetAudioForImage.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForImage.Location = new System.Drawing.Point(216, 159);
            this.btnResetAudioForImage.Name = "btnResetAudioForImage";
            this.btnResetAudioForImage.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForImage.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnResetAudioForImage, "Reset Audio For Image");
            this.btnResetAudioForImage.UseVisualStyleBackColor = true;
            this.btnResetAudioForImage.Click += new System.EventHandler(this.btnResetAudioForImage_Click);
            // 
            // btnResetAudioForHtml
            // 
            this.btnResetAudioForHtml.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForHtml.ImageIndex = 16;
            this.btnResetAudioForHtml.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForHtml.Location = new System.Drawing.Point(216, 100);
            this.btnResetAudioForHtml.Name = "btnResetAudioForHtml";
            this.btnResetAudioForHtml.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForHtml.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnResetAudioForHtml, "Reset Audio For Html");
            this.btnResetAudioForHtml.UseVisualStyleBackColor = true;
            this.btnResetAudioForHtml.Click += new System.EventHandler(this.btnResetAudioForHtml_Click);
            // 
            // btnResetAudioForText
            // 
            this.btnResetAudioForText.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForText.ImageIndex = 16;
            this.btnResetAudioForText.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForText.Location = new System.Drawing.Point(216, 42);
            this.btnResetAudioForText.Name = "btnResetAudioForText";
            this.btnResetAudioForText.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForText.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnResetAudioForText, "Reset Audio For Text");
            this.btnResetAudioForText.UseVisualStyleBackColor = true;
            this.btnResetAudioForText.Click += new System.EventHandler(this.btnResetAudioForText_Click);
            // 
            // btnDownBinary
            // 
            this.btnDownBinary.FlatAppearance.BorderSize = 0;
            this.btnDownBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownBinary.ImageIndex = 14;
            this.btnDownBinary.ImageList = this.imgListGeneral2020;
            this.btnDownBinary.Location = new System.Drawing.Point(165, 331);
            this.btnDownBinary.Name = "btnDownBinary";
            this.btnDownBinary.Size = new System.Drawing.Size(28, 28);
            this.btnDownBinary.TabIndex = 45;
            this.btnDownBinary.UseVisualStyleBackColor = true;
            this.btnDownBinary.Click += new System.EventHandler(this.btnDownBinary_Click);
            // 
            // btnUpBinary
            // 
            this.btnUpBinary.FlatAppearance.BorderSize = 0;
            this.btnUpBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpBinary.ImageIndex = 15;
            this.btnUpBinary.ImageList = this.imgListGeneral2020;
            this.btnUpBinary.Location = new System.Drawing.Point(131, 330);
            this.btnUpBinary.Name = "btnUpBinary";
            this.btnUpBinary.Size = new System.Drawing.Size(28, 28);
            this.btnUpBinary.TabIndex = 44;
            this.btnUpBinary.UseVisualStyleBackColor = true;
            this.btnUpBinary.Click += new System.EventHandler(this.btnUpBinary_Click);
            // 
            // btnDownFile
            // 
            this.btnDownFile.FlatAppearance.BorderSize = 0;
            this.btnDownFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownFile.ImageIndex = 14;
            this.btnDownFile.ImageList = this.imgListGeneral2020;
            this.btnDownFile.Location = new System.Drawing.Point(165, 274);
            this.btnDownFile.Name = "btnDownFile";
            this.btnDownFile.Size = new System.Drawing.Size(28, 28);
            this.btnDownFile.TabIndex = 37;
            this.btnDownFile.UseVisualStyleBackColor = true;
            this.btnDownFile.Click += new System.EventHandler(this.btnDownFile_Click);
            // 
            // btnUpFile
            // 
            this.btnUpFile.FlatAppearance.BorderSize = 0;
            this.btnUpFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpFile.ImageIndex = 15;
            this.btnUpFile.ImageList = this.imgListGeneral2020;
            this.btnUpFile.Location = new System.Drawing.Point(131, 273);
            this.btnUpFile.Name = "btnUpFile";
            this.btnUpFile.Size = new System.Drawing.Size(28, 28);
            this.btnUpFile.TabIndex = 36;
            this.btnUpFile.UseVisualStyleBackColor = true;
            this.btnUpFile.Click += new System.EventHandler(this.btnUpFile_Click);
            // 
            // btnDownAudio
            // 
            this.btnDownAudio.FlatAppearance.BorderSize = 0;
            this.btnDownAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownAudio.ImageIndex = 14;
            this.btnDownAudio.ImageList = this.imgListGeneral2020;
            this.btnDownAudio.Location = new System.Drawing.Point(165, 217);
            this.btnDownAudio.Name = "btnDownAudio";
            this.btnDownAudio.Size = new System.Drawing.Size(28, 28);
            this.btnDownAudio.TabIndex = 29;
            this.btnDownAudio.UseVisualStyleBackColor = true;
            this.btnDownAudio.Click += new System.EventHandler(this.btnDownAudio_Click);
            // 
            // btnUpAudio
            // 
            this.btnUpAudio.FlatAppearance.BorderSize = 0;
            this.btnUpAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpAudio.ImageIndex = 15;
            this.btnUpAudio.ImageList = this.imgListGeneral2020;
            this.btnUpAudio.Location = new System.Drawing.Point(131, 216);
            this.btnUpAudio.Name = "btnUpAudio";
            this.btnUpAudio.Size = new System.Drawing.Size(28, 28);
            this.btnUpAudio.TabIndex = 28;
            this.btnUpAudio.UseVisualStyleBackColor = true;
            this.btnUpAudio.Click += new System.EventHandler(this.btnUpAudio_Click);
            // 
            // btnDownImage
            // 
            this.btnDownImage.FlatAppearance.BorderSize = 0;
            this.btnDownImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownImage.ImageIndex = 14;
            this.btnDownImage.ImageList = this.imgListGeneral2020;
            this.btnDownImage.Location = new System.Drawing.Point(165, 159);
            this.btnDownImage.Name = "btnDownImage";
            this.btnDownImage.Size = new System.Drawing.Size(28, 28);
            this.btnDownImage.TabIndex = 21;
            this.btnDownImage.UseVisualStyleBackColor = true;
            this.btnDownImage.Click += new System.EventHandler(this.btnDownImage_Click);
            // 
            // btnUpImage
            // 
            this.btnUpImage.FlatAppearance.BorderSize = 0;
            this.btnUpImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpImage.ImageIndex = 15;
            this.btnUpImage.ImageList = this.imgListGeneral2020;
            this.btnUpImage.Location = new System.Drawing.Point(131, 158);
            this.btnUpImage.Name = "btnUpImage";
            this.btnUpImage.Size = new System.Drawing.Size(28, 28);
            this.btnUpImage.TabIndex = 20;
            this.btnUpImage.UseVisualStyleBackColor = true;
            this.btnUpImage.Click += new System.EventHandler(this.btnUpImage_Click);
            // 
            // btnDownHtml
            // 
            this.btnDownHtml.FlatAppearance.BorderSize = 0;
            this.btnDownHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownHtml.ImageIndex = 14;
            this.btnDownHtml.ImageList = this.imgListGeneral2020;
            this.btnDownHtml.Location = new System.Drawing.Point(165, 101);
            this.btnDownHtml.Name = "btnDownHtml";
            this.btnDownHtml.Size = new System.Drawing.Size(28, 28);
            this.btnDownHtml.TabIndex = 13;
            this.btnDownHtml.UseVisualStyleBackColor = true;
            this.btnDownHtml.Click += new System.EventHandler(this.btnDownHtml_Click);
            // 
            // btnUpHtml
            // 
            this.btnUpHtml.FlatAppearance.BorderSize = 0;
            this.btnUpHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpHtml.ImageIndex = 15;
            this.btnUpHtml.ImageList = this.imgListGeneral2020;
            this.btnUpHtml.Location = new System.Drawing.Point(131, 100);
            this.btnUpHtml.Name = "btnUpHtml";
            this.btnUpHtml.Size = new System.Drawing.Size(28, 28);
            this.btnUpHtml.TabIndex = 12;
            this.btnUpHtml.UseVisualStyleBackColor = true;
            this.btnUpHtml.Click += new System.EventHandler(this.btnUpHtml_Click);
            // 
            // btnDefaultAudioBinary
            // 
            this.btnDefaultAudioBinary.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioBinary.ImageIndex = 3;
            this.btnDefaultAudioBinary.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioBinary.Location = new System.Drawing.Point(79, 330);
            this.btnDefaultAudioBinary.Name = "btnDefaultAudioBinary";
            this.btnDefaultAudioBinary.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioBinary.TabIndex = 43;
            this.toolTip1.SetToolTip(this.btnDefaultAudioBinary, "Default Audio File For Binary");
            this.btnDefaultAudioBinary.UseVisualStyleBackColor = true;
            this.btnDefaultAudioBinary.Click += new System.EventHandler(this.btnDefaultAudioBinary_Click);
            // 
            // btnDefaultAudioFile
            // 
            this.btnDefaultAudioFile.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioFile.ImageIndex = 3;
            this.btnDefaultAudioFile.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioFile.Location = new System.Drawing.Point(78, 273);
            this.btnDefaultAudioFile.Name = "btnDefaultAudioFile";
            this.btnDefaultAudioFile.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioFile.TabIndex = 35;
            this.toolTip1.SetToolTip(this.btnDefaultAudioFile, "Default Audio File For File");
            this.btnDefaultAudioFile.UseVisualStyleBackColor = true;
            this.btnDefaultAudioFile.Click += new System.EventHandler(this.btnDefaultAudioFile_Click);
            // 
            // btnDefaultAudioAudio
            // 
            this.btnDefaultAudioAudio.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioAudio.ImageIndex = 3;
            this.btnDefaultAudioAudio.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioAudio.Location = new System.Drawing.Point(79, 216);
            this.btnDefaultAudioAudio.Name = "btnDefaultAudioAudio";
            this.btnDefaultAudioAudio.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioAudio.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnDefaultAudioAudio, "Default Audio File For Audio");
            this.btnDefaultAudioAudio.UseVisualStyleBackColor = true;
            this.btnDefaultAudioAudio.Click += new System.EventHandler(this.btnDefaultAudioAudio_Click);
            // 
            // btnDefaultAudioImage
            // 
            this.btnDefaultAudioImage.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioImage.ImageIndex = 3;
            this.btnDefaultAudioImage.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioImage.Location = new System.Drawing.Point(79, 158);
            this.btnDefaultAudioImage.Name = "btnDefaultAudioImage";
            this.btnDefaultAudioImage.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioImage.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnDefaultAudioImage, "Default Audio File For Image");
            this.btnDefaultAudioImage.UseVisualStyleBackColor = true;
            this.btnDefaultAudioImage.Click += new System.EventHandler(this.btnDefaultAudioImage_Click);
            // 
            // btnDefaultAudioHtml
            // 
            this.btnDefaultAudioHtml.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioHtml.ImageIndex = 3;
            this.btnDefaultAudioHtml.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioHtml.Location = new System.Drawing.Point(79, 101);
            this.btnDefaultAudioHtml.Name = "btnDefaultAudioHtml";
            this.btnDefaultAudioHtml.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioHtml.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnDefaultAudioHtml, "Default Audio File For Html");
            this.btnDefaultAudioHtml.UseVisualStyleBackColor = true;
            this.btnDefaultAudioHtml.Click += new System.EventHandler(this.btnDefaultAudioHtml_Click);
            // 
            // btnDefaultAudioText
            // 
            this.btnDefaultAudioText.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioText.ImageIndex = 3;
            this.btnDefaultAudioText.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioText.Location = new System.Drawing.Point(79, 42);
            this.btnDefaultAudioText.Name = "btnDefaultAudioText";
            this.btnDefaultAudioText.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioText.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnDefaultAudioText, "Default Audio File For Text");
            this.btnDefaultAudioText.UseVisualStyleBackColor = true;
            this.btnDefaultAudioText.Click += new System.EventHandler(this.btnDefaultAudioText_Click);
            // 
            // btnDownText
            // 
            this.btnDownText.FlatAppearance.BorderSize = 0;
            this.btnDownText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownText.ImageIndex = 14;
            this.btnDownText.ImageList = this.imgListGeneral2020;
            this.btnDownText.Location = new System.Drawing.Point(165, 43);
            this.btnDownText.Name = "btnDownText";
            this.btnDownText.Size = new System.Drawing.Size(28, 28);
            this.btnDownText.TabIndex = 5;
            this.btnDownText.UseVisualStyleBackColor = true;
            this.btnDownText.Click += new System.EventHandler(this.btnDownText_Click);
            // 
            // btnUpText
            // 
            this.btnUpText.FlatAppearance.BorderSize = 0;
            this.btnUpText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpText.ImageIndex = 15;
            this.btnUpText.ImageList = this.imgListGeneral2020;
            this.btnUpText.Location = new System.Drawing.Point(131, 42);
            this.btnUpText.Name = "btnUpText";
            this.btnUpText.Size = new System.Drawing.Size(28, 28);
            this.btnUpText.TabIndex = 4;
            this.btnUpText.UseVisualStyleBackColor = true;
            this.btnUpText.Click += new System.EventHandler(this.btnUpText_Click);
            // 
            // button3
            // 
            this.button3.ImageIndex = 6;
            this.button3.ImageList = this.imgListGeneral2020;
            this.button3.Location = new System.Drawing.Point(623, 361);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 28);
            this.button3.TabIndex = 49;
            this.toolTip1.SetToolTip(this.button3, "Exit this window!");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblAudioFor
            // 
            this.lblAudioFor.AutoSize = true;
            this.lblAudioFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioFor.ForeColor = System.Drawing.Color.Red;
            this.lblAudioFor.Location = new System.Drawing.Point(5, 4);
            this.lblAudioFor.Name = "lblAudioFor";
            this.lblAudioFor.Size = new System.Drawing.Size(410, 13);
            this.lblAudioFor.TabIndex = 0;
            this.lblAudioFor.Text = "Select an audio WAV file to play when one of the following items is added to Clip" +
                "story:";
            // 
            // lblAudioNewTextItem
            // 
            this.lblAudioNewTextItem.AutoSize = true;
            this.lblAudioNewTextItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewTextItem.Location = new System.Drawing.Point(15, 23);
            this.lblAudioNewTextItem.Name = "lblAudioNewTextItem";
            this.lblAudioNewTextItem.Size = new System.Drawing.Size(51, 13);
            this.lblAudioNewTextItem.TabIndex = 1;
            this.lblAudioNewTextItem.Text = "Text Item";
            // 
            // lblAudioNewHtmlItem
            // 
            this.lblAudioNewHtmlItem.AutoSize = true;
            this.lblAudioNewHtmlItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewHtmlItem.Location = new System.Drawing.Point(15, 77);
            this.lblAudioNewHtmlItem.Name = "lblAudioNewHtmlItem";
            this.lblAudioNewHtmlItem.Size = new System.Drawing.Size(51, 13);
            this.lblAudioNewHtmlItem.TabIndex = 9;
            this.lblAudioNewHtmlItem.Text = "Html Item";
            // 
            // btnPlayBinaryAudio
            // 
            this.btnPlayBinaryAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayBinaryAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayBinaryAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayBinaryAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayBinaryAudio.ImageIndex = 13;
            this.btnPlayBinaryAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayBinaryAudio.Location = new System.Drawing.Point(424, 329);
            this.btnPlayBinaryAudio.Name = "btnPlayBinaryAudio";
            this.btnPlayBinaryAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayBinaryAudio.TabIndex = 47;
            this.btnPlayBinaryAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayBinaryAudio, "Play the audio WAV file!");
            this.btnPlayBinaryAudio.UseVisualStyleBackColor = true;
            this.btnPlayBinaryAudio.Click += new System.EventHandler(this.btnPlayBinaryAudio_Click);
            // 
            // lblAudioNewImageItem
            // 
            this.lblAudioNewImageItem.AutoSize = true;
            this.lblAudioNewImageItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewImageItem.Location = new System.Drawing.Point(15, 142);
            this.lblAudioNewImageItem.Name = "lblAudioNewImageItem";
            this.lblAudioNewImageItem.Size = new System.Drawing.Size(59, 13);
            this.lblAudioNewImageItem.TabIndex = 17;
            this.lblAudioNewImageItem.Text = "Image Item";
            // 
            // btnBrowseBinaryAudio
            // 
            this.btnBrowseBinaryAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseBinaryAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseBinaryAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseBinaryAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseBinaryAudio.ImageIndex = 12;
            this.btnBrowseBinaryAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseBinaryAudio.Location = new System.Drawing.Point(540, 329);
            this.btnBrowseBinaryAudio.Name = "btnBrowseBinaryAudio";
            this.btnBrowseBinaryAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseBinaryAudio.TabIndex = 48;
            this.btnBrowseBinaryAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseBinaryAudio, "Browse for the audio file to be played when a new binary element is added to Clip" +
        "story.");
            this.btnBrowseBinaryAudio.UseVisualStyleBackColor = true;
            this.btnBrowseBinaryAudio.Click += new System.EventHandler(this.btnBrowseBinaryAudio_Click);
            // 
            // lblAudioNewAudioItem
            // 
            this.lblAudioNewAudioItem.AutoSize = true;
            this.lblAudioNewAudioItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewAudioItem.Location = new System.Drawing.Point(15, 196);
            this.lblAudioNewAudioItem.Name = "lblAudioNewAudioItem";
            this.lblAudioNewAudioItem.Size = new System.Drawing.Size(57, 13);
            this.lblAudioNewAudioItem.TabIndex = 25;
            this.lblAudioNewAudioItem.Text = "Audio Item";
            // 
            // txtAudioNewBinaryItem
            // 
            this.txtAudioNewBinaryItem.Location = new System.Drawing.Point(78, 307);
            this.txtAudioNewBinaryItem.Name = "txtAudioNewBinaryItem";
            this.txtAudioNewBinaryItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewBinaryItem.TabIndex = 42;
            // 
            // lblAudioNewFileItem
            // 
            this.lblAudioNewFileItem.AutoSize = true;
            this.lblAudioNewFileItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewFileItem.Location = new System.Drawing.Point(15, 253);
            this.lblAudioNewFileItem.Name = "lblAudioNewFileItem";
            this.lblAudioNewFileItem.Size = new System.Drawing.Size(46, 13);
            this.lblAudioNewFileItem.TabIndex = 33;
            this.lblAudioNewFileItem.Text = "File Item";
            // 
            // btnPlayFileAudio
            // 
            this.btnPlayFileAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayFileAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayFileAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayFileAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayFileAudio.ImageIndex = 13;
            this.btnPlayFileAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayFileAudio.Location = new System.Drawing.Point(424, 272);
            this.btnPlayFileAudio.Name = "btnPlayFileAudio";
            this.btnPlayFileAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayFileAudio.TabIndex = 39;
            this.btnPlayFileAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayFileAudio, "Play the audio WAV file!");
            this.btnPlayFileAudio.UseVisualStyleBackColor = true;
            this.btnPlayFileAudio.Click += new System.EventHandler(this.btnPlayFileAudio_Click);
            // 
            // lblAudioNewBinaryItem
            // 
            this.lblAudioNewBinaryItem.AutoSize = true;
            this.lblAudioNewBinaryItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewBinaryItem.Location = new System.Drawing.Point(15, 310);
            this.lblAudioNewBinaryItem.Name = "lblAudioNewBinaryItem";
            this.lblAudioNewBinaryItem.Size = new System.Drawing.Size(59, 13);
            this.lblAudioNewBinaryItem.TabIndex = 41;
            this.lblAudioNewBinaryItem.Text = "Binary Item";
            // 
            // btnBrowseFileAudio
            // 
            this.btnBrowseFileAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseFileAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseFileAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseFileAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseFileAudio.ImageIndex = 12;
            this.btnBrowseFileAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseFileAudio.Location = new System.Drawing.Point(540, 272);
            this.btnBrowseFileAudio.Name = "btnBrowseFileAudio";
            this.btnBrowseFileAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseFileAudio.TabIndex = 40;
            this.btnBrowseFileAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseFileAudio, "Browse for the audio file to be played when a new file element is added to Clipst" +
        "ory.");
            this.btnBrowseFileAudio.UseVisualStyleBackColor = true;
            this.btnBrowseFileAudio.Click += new System.EventHandler(this.btnBrowseFileAudio_Click);
            // 
            // txtAudioNewTextItem
            // 
            this.txtAudioNewTextItem.Location = new System.Drawing.Point(78, 20);
            this.txtAudioNewTextItem.Name = "txtAudioNewTextItem";
            this.txtAudioNewTextItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewTextItem.TabIndex = 2;
            // 
            // txtAudioNewFileItem
            // 
            this.txtAudioNewFileItem.Location = new System.Drawing.Point(78, 250);
            this.txtAudioNewFileItem.Name = "txtAudioNewFileItem";
            this.txtAudioNewFileItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewFileItem.TabIndex = 34;
            // 
            // btnBrowseTextAudio
            // 
            this.btnBrowseTextAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseTextAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseTextAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseTextAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseTextAudio.ImageIndex = 12;
            this.btnBrowseTextAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseTextAudio.Location = new System.Drawing.Point(540, 42);
            this.btnBrowseTextAudio.Name = "btnBrowseTextAudio";
            this.btnBrowseTextAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseTextAudio.TabIndex = 8;
            this.btnBrowseTextAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseTextAudio, "Browse for the audio file to be played when a new text element is added to Clipst" +
        "ory.");
            this.btnBrowseTextAudio.UseVisualStyleBackColor = true;
            this.btnBrowseTextAudio.Click += new System.EventHandler(this.btnBrowseTextAudio_Click);
            // 
            // btnPlayAudioAudio
            // 
            this.btnPlayAudioAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayAudioAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayAudioAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayAudioAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayAudioAudio.ImageIndex = 13;
            this.btnPlayAudioAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayAudioAudio.Location = new System.Drawing.Point(424, 215);
            this.btnPlayAudioAudio.Name = "btnPlayAudioAudio";
            this.btnPlayAudioAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayAudioAudio.TabIndex = 31;
            this.btnPlayAudioAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayAudioAudio, "Play the audio WAV file!");
            this.btnPlayAudioAudio.UseVisualStyleBackColor = true;
            this.btnPlayAudioAudio.Click += new System.EventHandler(this.btnPlayAudioAudio_Click);
            // 
            // btnPlayTextAudio
            // 
            this.btnPlayTextAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayTextAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayTextAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayTextAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayTextAudio.ImageIndex = 13;
            this.btnPlayTextAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayTextAudio.Location = new System.Drawing.Point(424, 42);
            this.btnPlayTextAudio.Name = "btnPlayTextAudio";
            this.btnPlayTextAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayTextAudio.TabIndex = 7;
            this.btnPlayTextAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayTextAudio, "Play the audio WAV file!");
            this.btnPlayTextAudio.UseVisualStyleBackColor = true;
            this.btnPlayTextAudio.Click += new System.EventHandler(this.btnPlayTextAudio_Click);
            // 
            // btnBrowseAudioAudio
            // 
            this.btnBrowseAudioAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseAudioAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseAudioAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseAudioAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseAudioAudio.ImageIndex = 12;
            this.btnBrowseAudioAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseAudioAudio.Location = new System.Drawing.Point(540, 215);
            this.btnBrowseAudioAudio.Name = "btnBrowseAudioAudio";
            this.btnBrowseAudioAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseAudioAudio.TabIndex = 32;
            this.btnBrowseAudioAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseAudioAudio, "Browse for the audio file to be played when a new audio element is added to Clips" +
        "tory.");
            this.btnBrowseAudioAudio.UseVisualStyleBackColor = true;
            this.btnBrowseAudioAudio.Click += new System.EventHandler(this.btnBrowseAudioAudio_Click);
            // 
            // txtAudioNewHtmlItem
            // 
            this.txtAudioNewHtmlItem.Location = new System.Drawing.Point(78, 77);
            this.txtAudioNewHtmlItem.Name = "txtAudioNewHtmlItem";
            this.txtAudioNewHtmlItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewHtmlItem.TabIndex = 10;
            // 
            // txtAudioNewAudioItem
            // 
            this.txtAudioNewAudioItem.Location = new System.Drawing.Point(78, 193);
            this.txtAudioNewAudioItem.Name = "txtAudioNewAudioItem";
            this.txtAudioNewAudioItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewAudioItem.TabIndex = 26;
            // 
            // btnBrowseHtmlAudio
            // 
            this.btnBrowseHtmlAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseHtmlAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseHtmlAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseHtmlAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseHtmlAudio.ImageIndex = 12;
            this.btnBrowseHtmlAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseHtmlAudio.Location = new System.Drawing.Point(540, 99);
            this.btnBrowseHtmlAudio.Name = "btnBrowseHtmlAudio";
            this.btnBrowseHtmlAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseHtmlAudio.TabIndex = 16;
            this.btnBrowseHtmlAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseHtmlAudio, "Browse for the audio file to be played when a new html element is added to Clipst" +
        "ory.");
            this.btnBrowseHtmlAudio.UseVisualStyleBackColor = true;
            this.btnBrowseHtmlAudio.Click += new System.EventHandler(this.btnBrowseHtmlAudio_Click);
            // 
            // btnPlayImageAudio
            // 
            this.btnPlayImageAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayImageAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayImageAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayImageAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayImageAudio.ImageIndex = 13;
            this.btnPlayImageAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayImageAudio.Location = new System.Drawing.Point(424, 157);
            this.btnPlayImageAudio.Name = "btnPlayImageAudio";
            this.btnPlayImageAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayImageAudio.TabIndex = 23;
            this.btnPlayImageAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayImageAudio, "Play the audio WAV file!");
            this.btnPlayImageAudio.UseVisualStyleBackColor = true;
            this.btnPlayImageAudio.Click += new System.EventHandler(this.btnPlayImageAudio_Click);
            // 
            // btnPlayHtmlAudio
            // 
            this.btnPlayHtmlAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayHtmlAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayHtmlAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayHtmlAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayHtmlAudio.ImageIndex = 13;
            this.btnPlayHtmlAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayHtmlAudio.Location = new System.Drawing.Point(424, 99);
            this.btnPlayHtmlAudio.Name = "btnPlayHtmlAudio";
            this.btnPlayHtmlAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayHtmlAudio.TabIndex = 15;
            this.btnPlayHtmlAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayHtmlAudio, "Play the audio WAV file!");
            this.btnPlayHtmlAudio.UseVisualStyleBackColor = true;
            this.btnPlayHtmlAudio.Click += new System.EventHandler(this.btnPlayHtmlAudio_Click);
            // 
            // btnBrowseImageAudio
            // 
            this.btnBrowseImageAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseImageAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseImageAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseImageAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseImageAudio.ImageIndex = 12;
            this.btnBrowseImageAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseImageAudio.Location = new System.Drawing.Point(540, 157);
            this.btnBrowseImageAudio.Name = "btnBrowseImageAudio";
            this.btnBrowseImageAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseImageAudio.TabIndex = 24;
            this.btnBrowseImageAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseImageAudio, "Browse for the audio file to be played when a new image element is added to Clips" +
        "tory.");
            this.btnBrowseImageAudio.UseVisualStyleBackColor = true;
            this.btnBrowseImageAudio.Click += new System.EventHandler(this.btnBrowseImageAudio_Click);
            // 
            // txtAudioNewImageItem
            // 
            this.txtAudioNewImageItem.Location = new System.Drawing.Point(78, 135);
            this.txtAudioNewImageItem.Name = "txtAudioNewImageItem";
            this.txtAudioNewImageItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewImageItem.TabIndex = 18;
            // 
            // pnlAudioTop
            // 
            this.pnlAudioTop.Controls.Add(this.pictureBox1);
            this.pnlAudioTop.Controls.Add(this.chkEnableSounds);
            this.pnlAudioTop.Controls.Add(this.btnSaveAudio);
            this.pnlAudioTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAudioTop.Location = new System.Drawing.Point(3, 16);
            this.pnlAudioTop.Name = "pnlAudioTop";
            this.pnlAudioTop.Size = new System.Drawing.Size(654, 47);
            this.pnlAudioTop.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GarmeDor.ClipboardCompanion.Properties.Resources.sound4542;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 42);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // chkEnableSounds
            // 
            this.chkEnableSounds.AutoSize = true;
            this.chkEnableSounds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSounds.ForeColor = System.Drawing.Color.Red;
            this.chkEnableSounds.Location = new System.Drawing.Point(54, 3);
            this.chkEnableSounds.Name = "chkEnableSounds";
            this.chkEnableSounds.Size = new System.Drawing.Size(266, 17);
            this.chkEnableSounds.TabIndex = 0;
            this.chkEnableSounds.Text = "Enable sounds throughout the application ";
            this.chkEnableSounds.UseVisualStyleBackColor = true;
            this.chkEnableSounds.CheckedChanged += new System.EventHandler(this.chkEnableSounds_CheckedChanged);
            // 
            // btnSaveAudio
            // 
            this.btnSaveAudio.FlatAppearance.BorderSize = 0;
            this.btnSaveAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSaveAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAudio.ImageIndex = 5;
            this.btnSaveAudio.ImageList = this.imgListGeneral2020;
            this.btnSaveAudio.Location = new System.Drawing.Point(540, 9);
            this.btnSaveAudio.Name = "btnSaveAudio";
            this.btnSaveAudio.Size = new System.Drawing.Size(110, 30);
            this.btnSaveAudio.TabIndex = 1;
            this.btnSaveAudio.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSaveAudio, "Save settings");
            this.btnSaveAudio.UseVisualStyleBackColor = true;
            this.btnSaveAudio.Click += new System.EventHandler(this.btnSaveAudio_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlAutomaticTest);
            this.tabPage2.ImageIndex = 8;
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(660, 458);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tests & Recovery";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // imageList4040
            // 
            this.imageList4040.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4040.ImageStream")));
            this.imageList4040.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4040.Images.SetKeyName(0, "whiteKeyboard4040.gif");
            // 
            // frmApplicationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(668, 553);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmApplicationSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmApplicationSettings";
            this.pnlTop.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.grpGroup1.ResumeLayout(false);
            this.pnlDefineKeys.ResumeLayout(false);
            this.pnlDefineKeys.PerformLayout();
            this.pnlEnableKeyListener.ResumeLayout(false);
            this.pnlEnableKeyListener.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxKeyboard)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlAutomaticTest.ResumeLayout(false);
            this.grpAutomaticTest.ResumeLayout(false);
            this.grpAutomaticTest.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.pnlApplicationSettings.ResumeLayout(false);
            this.grpTrayOptions.ResumeLayout(false);
            this.grpTrayOptions.PerformLayout();
            this.grpStartUp.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlClipboardBehaviour.ResumeLayout(false);
            this.grpHtmlBehaviour.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pnlAudioSettings.ResumeLayout(false);
            this.grpAudioSettings.ResumeLayout(false);
            this.pnlAudioMiddle.ResumeLayout(false);
            this.pnlAudioMiddle.PerformLayout();
            this.pnlAudioTop.ResumeLayout(false);
            this.pnlAudioTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
