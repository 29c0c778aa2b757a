namespace GarmeDor.ClipboardCompanion
{
    partial class frmMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpMiddle1 = new System.Windows.Forms.Panel();
            this.pnlClipboardLeft = new System.Windows.Forms.Panel();
            this.pnlFirstMain = new System.Windows.Forms.Panel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlHistoryElements = new System.Windows.Forms.Panel();
            this.lstViewHistory = new System.Windows.Forms.ListView();
            this.colHistoryImage = new System.Windows.Forms.ColumnHeader();
            this.colHistoryType = new System.Windows.Forms.ColumnHeader();
            this.colHistoryDetails = new System.Windows.Forms.ColumnHeader();
            this.ctxMenuClipboardElement = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToClipboardStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToClipboardStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setUserPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeFromHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinSelectedTextClipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinDescriptionToTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addKeyToTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColorForThisItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveClipAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveClipAsTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveClipAsHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveClipAsClipstoryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveClipAsTextContainingFileNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveClipAsWaveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTopCommandHistory = new System.Windows.Forms.Panel();
            this.pnlTopCommandHistoryContent = new System.Windows.Forms.Panel();
            this.lblSearchHistory = new System.Windows.Forms.Label();
            this.txtSearchHistory = new System.Windows.Forms.TextBox();
            this.btnSearchHistory = new System.Windows.Forms.Button();
            this.btnClearSearchHistory = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSaveHistory = new System.Windows.Forms.Button();
            this.btnSaveHistoryACopy = new System.Windows.Forms.Button();
            this.btnClearHistoryElements = new System.Windows.Forms.Button();
            this.pnlTopCommandHistoryInfo = new System.Windows.Forms.Panel();
            this.btnShowHideClipHistoryHorizontal = new System.Windows.Forms.Button();
            this.lblClipboardHistory = new System.Windows.Forms.Label();
            this.lblItemsInHistory = new System.Windows.Forms.Label();
            this.btnTopClipboardHistory = new System.Windows.Forms.Button();
            this.btnShowHideClipHistory = new System.Windows.Forms.Button();
            this.pnlMiddleViewer = new System.Windows.Forms.Panel();
            this.pnlInfoHistoryElement = new System.Windows.Forms.Panel();
            this.pnlCommonInfo = new System.Windows.Forms.Panel();
            this.lblInfoCommonDescription = new System.Windows.Forms.Label();
            this.txtInfoCommonDescription = new System.Windows.Forms.RichTextBox();
            this.lblInfoCommonKey = new System.Windows.Forms.Label();
            this.txtInfoCommonKey = new System.Windows.Forms.RichTextBox();
            this.lblCommonInfoDate = new System.Windows.Forms.Label();
            this.dateCommonInfoDate = new System.Windows.Forms.DateTimePicker();
            this.lblCommonInfoTime = new System.Windows.Forms.Label();
            this.dateCommonInfoTime = new System.Windows.Forms.DateTimePicker();
            this.pnlBinaryClip = new System.Windows.Forms.Panel();
            this.lblBinaryMainInfo = new System.Windows.Forms.Label();
            this.lblBinaryInfoSize = new System.Windows.Forms.Label();
            this.txtBinaryInfoSize = new System.Windows.Forms.Label();
            this.lblBinaryInfoFormatsCount = new System.Windows.Forms.Label();
            this.txtBinaryInfoFormatsCount = new System.Windows.Forms.Label();
            this.pnlFileDropClip = new System.Windows.Forms.Panel();
            this.lblFileDropMainInfo = new System.Windows.Forms.Label();
            this.lblFilesInfoNoFiles = new System.Windows.Forms.Label();
            this.txtFilesInfoNoFiles = new System.Windows.Forms.Label();
            this.lblFilesInfoSize = new System.Windows.Forms.Label();
            this.txtFilesInfoSize = new System.Windows.Forms.Label();
            this.pnlAudioClip = new System.Windows.Forms.Panel();
            this.lblAudioMainInfo = new System.Windows.Forms.Label();
            this.lblAudioInfoSize = new System.Windows.Forms.Label();
            this.txtAudioInfoSize = new System.Windows.Forms.Label();
            this.pnlImageClip = new System.Windows.Forms.Panel();
            this.lblImageMainInfo = new System.Windows.Forms.Label();
            this.lblImageInfoSize = new System.Windows.Forms.Label();
            this.txtImageInfoSize = new System.Windows.Forms.Label();
            this.lblImageInfoW = new System.Windows.Forms.Label();
            this.txtImageInfoW = new System.Windows.Forms.Label();
            this.lblImageInfoH = new System.Windows.Forms.Label();
            this.txtImageInfoH = new System.Windows.Forms.Label();
            this.pnlTextClip = new System.Windows.Forms.Panel();
            this.lblTextMainInfo = new System.Windows.Forms.Label();
            this.lblTextInfoSize = new System.Windows.Forms.Label();
            this.txtTextInfoSize = new System.Windows.Forms.Label();
            this.pnlInfoTop = new System.Windows.Forms.Panel();
            this.btnHideCommonInfo = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlMainTabPage2 = new System.Windows.Forms.Panel();
            this.pnlFiltersPanel = new System.Windows.Forms.Panel();
            this.lstView = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colFilterName = new System.Windows.Forms.ColumnHeader();
            this.colFilterType = new System.Windows.Forms.ColumnHeader();
            this.colLocation = new System.Windows.Forms.ColumnHeader();
            this.ctxListeners = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxListenersremove = new System.Windows.Forms.ToolStripMenuItem();
            this.updateListenerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFiltersRight = new System.Windows.Forms.Panel();
            this.trackBarFilters = new System.Windows.Forms.TrackBar();
            this.pnlFiltersControl = new System.Windows.Forms.Panel();
            this.pnlListenersCommands = new System.Windows.Forms.Panel();
            this.pnlEnterFilters = new System.Windows.Forms.Panel();
            this.lblAddListeners = new System.Windows.Forms.Label();
            this.btnAddTextFilter = new System.Windows.Forms.Button();
            this.btnAddHtmlFilter = new System.Windows.Forms.Button();
            this.btnAddImageFilter = new System.Windows.Forms.Button();
            this.btnAddAudioFilter = new System.Windows.Forms.Button();
            this.btnAddFileDropsFilter = new System.Windows.Forms.Button();
            this.btnAddBinaryListener = new System.Windows.Forms.Button();
            this.btnListenersSaveACopy = new System.Windows.Forms.Button();
            this.btnSaveListeners = new System.Windows.Forms.Button();
            this.btnLoadListeners = new System.Windows.Forms.Button();
            this.btnClearListeners = new System.Windows.Forms.Button();
            this.btnRemoveListener = new System.Windows.Forms.Button();
            this.btnFiltersControl = new System.Windows.Forms.Button();
            this.lblListeners = new System.Windows.Forms.Label();
            this.pnlClipboardRight = new System.Windows.Forms.Panel();
            this.pnlClipboardStateTop = new System.Windows.Forms.Panel();
            this.btnClipboardCurrentState = new System.Windows.Forms.Button();
            this.lblCurrentClipboardState = new System.Windows.Forms.Label();
            this.btnSwitchPosition = new System.Windows.Forms.Button();
            this.btnLoadFromFile = new System.Windows.Forms.Button();
            this.btnSaveClipboard = new System.Windows.Forms.Button();
            this.btnSaveACopyClipboard = new System.Windows.Forms.Button();
            this.btnClearClipboard = new System.Windows.Forms.Button();
            this.pnlBottomClipboardState = new System.Windows.Forms.Panel();
            this.pnlClipboardState = new System.Windows.Forms.Panel();
            this.ctxMenuClipboardState = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToClipboardHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromClipboardStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pictureBoxName = new System.Windows.Forms.PictureBox();
            this.pnlSixthCommand = new System.Windows.Forms.Panel();
            this.ucToolTip = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFifthCommand = new System.Windows.Forms.Panel();
            this.ucSettings = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFourthCommand = new System.Windows.Forms.Panel();
            this.ucLicenseKeys = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucForum = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucAbout = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucPanel1 = new GarmeDor.PrimaryProjects.ucPanel();
            this.imgListHistoryUpDown = new System.Windows.Forms.ImageList(this.components);
            this.contextElement = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.option1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.option2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuStartup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShow = new System.Windows.Forms.ToolStripMenuItem();
            this.runOnSTARTUPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.grpMiddle1.SuspendLayout();
            this.pnlClipboardLeft.SuspendLayout();
            this.pnlFirstMain.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlHistoryElements.SuspendLayout();
            this.ctxMenuClipboardElement.SuspendLayout();
            this.pnlTopCommandHistory.SuspendLayout();
            this.pnlTopCommandHistoryContent.SuspendLayout();
            this.pnlTopCommandHistoryInfo.SuspendLayout();
            this.pnlMiddleViewer.SuspendLayout();
            this.pnlInfoHistoryElement.SuspendLayout();
            this.pnlCommonInfo.SuspendLayout();
            this.pnlBinaryClip.SuspendLayout();
            this.pnlFileDropClip.SuspendLayout();
            this.pnlAudioClip.SuspendLayout();
            this.pnlImageClip.SuspendLayout();
            this.pnlTextClip.SuspendLayout();
            this.pnlInfoTop.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlMainTabPage2.SuspendLayout();
            this.pnlFiltersPanel.SuspendLayout();
            this.ctxListeners.SuspendLayout();
            this.pnlFiltersRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFilters)).BeginInit();
            this.pnlFiltersControl.SuspendLayout();
            this.pnlListenersCommands.SuspendLayout();
            this.pnlEnterFilters.SuspendLayout();
            this.pnlClipboardRight.SuspendLayout();
            this.pnlClipboardStateTop.SuspendLayout();
            this.pnlBottomClipboardState.SuspendLayout();
            this.pnlClipboardState.SuspendLayout();
            this.ctxMenuClipboardState.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).BeginInit();
            this.pnlSixthCommand.SuspendLayout();
            this.pnlFifthCommand.SuspendLayout();
            this.pnlFourthCommand.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.contextElement.SuspendLayout();
            this.mnuStartup.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(2, "general02.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "general03.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "general04.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "general05.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "general06.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "general07.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "general08.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "general09.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "general10.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "general11.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "general12.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "general13.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "general14.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "general15.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "general16.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "general17.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "general18.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "general19.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "general20.gif");
            this.imgListGeneral2020.Images.SetKeyName(21, "general21.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "general22.gif");
            this.imgListGeneral2020.Images.SetKeyName(23, "general23.gif");
            this.imgListGeneral2020.Images.SetKeyName(24, "general24.gif");
            this.imgListGeneral2020.Images.SetKeyName(25, "general25.gif");
            this.imgListGeneral2020.Images.SetKeyName(26, "general26.gif");
            this.imgListGeneral2020.Images.SetKeyName(27, "general27.gif");
            this.imgListGeneral2020.Images.SetKeyName(28, "general28.gif");
            this.imgListGeneral2020.Images.SetKeyName(29, "general29.gif");
            this.imgListGeneral2020.Images.SetKeyName(30, "general30.gif");
            this.imgListGeneral2020.Images.SetKeyName(31, "general31.gif");
            this.imgListGeneral2020.Images.SetKeyName(32, "general32.gif");
            this.imgListGeneral2020.Images.SetKeyName(33, "general33.gif");
            this.imgListGeneral2020.Images.SetKeyName(34, "general34.gif");
            this.imgListGeneral2020.Images.SetKeyName(35, "general35.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpMiddle1);
            this.pnlMain.Controls.Add(this.pnlClipboardStateTop);
            this.pnlMain.Controls.Add(this.pnlBottomClipboardState);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1000, 700);
            // 
            // grpMiddle1
            // 
            this.grpMiddle1.Controls.Add(this.pnlClipboardLeft);
            this.grpMiddle1.Controls.Add(this.pnlClipboardRight);
            this.grpMiddle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMiddle1.Location = new System.Drawing.Point(0, 54);
            this.grpMiddle1.Name = "grpMiddle1";
            this.grpMiddle1.Size = new System.Drawing.Size(1000, 516);
            // 
            // pnlClipboardLeft
            // 
            this.pnlClipboardLeft.Controls.Add(this.pnlFirstMain);
            this.pnlClipboardLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClipboardLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlClipboardLeft.Name = "pnlClipboardLeft";
            this.pnlClipboardLeft.Size = new System.Drawing.Size(900, 516);
            // 
            // pnlFirstMain
            // 
            this.pnlFirstMain.Controls.Add(this.tabControlMain);
            this.pnlFirstMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFirstMain.Location = new System.Drawing.Point(0, 0);
            this.pnlFirstMain.Name = "pnlFirstMain";
            this.pnlFirstMain.Size = new System.Drawing.Size(900, 516);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage2);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(900, 516);
            this.tabControlMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlMain_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(892, 490);
            this.tabPage1.Text = "Clipboard History";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pnlHistoryElements);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMiddleViewer);
            this.splitContainer1.Panel2.Controls.Add(this.pnlInfoHistoryElement);
            this.splitContainer1.Panel2.Controls.Add(this.pnlInfoTop);
            this.splitContainer1.Size = new System.Drawing.Size(886, 484);
            this.splitContainer1.SplitterDistance = 293;
            // 
            // pnlHistoryElements
            // 
            this.pnlHistoryElements.Controls.Add(this.lstViewHistory);
            this.pnlHistoryElements.Controls.Add(this.pnlTopCommandHistory);
            this.pnlHistoryElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHistoryElements.Location = new System.Drawing.Point(0, 0);
            this.pnlHistoryElements.Name = "pnlHistoryElements";
            this.pnlHistoryElements.Size = new System.Drawing.Size(293, 484);
            // 
            // lstViewHistory
            // 
            this.lstViewHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHistoryImage,
            this.colHistoryType,
            this.colHistoryDetails});
            this.lstViewHistory.ContextMenuStrip = this.ctxMenuClipboardElement;
            this.lstViewHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstViewHistory.FullRowSelect = true;
            this.lstViewHistory.GridLines = true;
            this.lstViewHistory.HideSelection = false;
            this.lstViewHistory.Location = new System.Drawing.Point(0, 108);
            this.lstViewHistory.Name = "lstViewHistory";
            this.lstViewHistory.Size = new System.Drawing.Size(293, 376);
            this.lstViewHistory.SmallImageList = this.imgListGeneral2020;
            this.lstViewHistory.UseCompatibleStateImageBehavior = false;
            this.lstViewHistory.View = System.Windows.Forms.View.Details;
            this.lstViewHistory.SelectedIndexChanged += new System.EventHandler(this.lstViewHistory_SelectedIndexChanged);
            // 
            // colHistoryImage
            // 
            this.colHistoryImage.Name = "colHistoryImage";
            this.colHistoryImage.Text = "";
            this.colHistoryImage.Width = 42;
            // 
            // colHistoryType
            // 
            this.colHistoryType.Name = "colHistoryType";
            this.colHistoryType.Text = "Type";
            this.colHistoryType.Width = 60;
            // 
            // colHistoryDetails
            // 
            this.colHistoryDetails.Name = "colHistoryDetails";
            this.colHistoryDetails.Text = "Details";
            this.colHistoryDetails.Width = 400;
            // 
            // ctxMenuClipboardElement
            // 
            this.ctxMenuClipboardElement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToClipboardStateToolStripMenuItem,
            this.appendToClipboardStateToolStripMenuItem,
            this.setUserPropertiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeFromHistoryToolStripMenuItem,
            this.joinSelectedTextClipsToolStripMenuItem,
            this.joinDescriptionToTextToolStripMenuItem,
            this.toolStripSeparator3,
            this.addKeyToTextToolStripMenuItem,
            this.selectColorForThisItemToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.ctxMenuClipboardElement.Name = "ctxMenuClipboardElement";
            this.ctxMenuClipboardElement.Size = new System.Drawing.Size(221, 214);
            this.ctxMenuClipboardElement.Opening += new System.ComponentModel.CancelEventHandler(this.ctxMenuClipboardElement_Opening);
            // 
            // addToClipboardStateToolStripMenuItem
            // 
            this.addToClipboardStateToolStripMenuItem.Name = "addToClipboardStateToolStripMenuItem";
            this.addToClipboardStateToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addToClipboardStateToolStripMenuItem.Text = "Add to Clipboard State";
            this.addToClipboardStateToolStripMenuItem.Click += new System.EventHandler(this.addToClipboardStateToolStripMenuItem_Click);
            // 
            // appendToClipboardStateToolStripMenuItem
            // 
            this.appendToClipboardStateToolStripMenuItem.Name = "appendToClipboardStateToolStripMenuItem";
            this.appendToClipboardStateToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.appendToClipboardStateToolStripMenuItem.Text = "Append to Clipboard State";
            this.appendToClipboardStateToolStripMenuItem.Click += new System.EventHandler(this.appendToClipboardStateToolStripMenuItem_Click);
            // 
            // setUserPropertiesToolStripMenuItem
            // 
            this.setUserPropertiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.descriptionToolStripMenuItem,
            this.keyToolStripMenuItem});
            this.setUserPropertiesToolStripMenuItem.Name = "setUserPropertiesToolStripMenuItem";
            this.setUserPropertiesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.setUserPropertiesToolStripMenuItem.Text = "Set User Properties";
            // 
            // descriptionToolStripMenuItem
            // 
            this.descriptionToolStripMenuItem.Name = "descriptionToolStripMenuItem";
            this.descriptionToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.descriptionToolStripMenuItem.Text = "Description";
            this.descriptionToolStripMenuItem.Click += new System.EventHandler(this.descriptionToolStripMenuItem_Click);
            // 
            // keyToolStripMenuItem
            // 
            this.keyToolStripMenuItem.Name = "keyToolStripMenuItem";
            this.keyToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.keyToolStripMenuItem.Text = "Key";
            this.keyToolStripMenuItem.Click += new System.EventHandler(this.keyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // removeFromHistoryToolStripMenuItem
            // 
            this.removeFromHistoryToolStripMenuItem.Name = "removeFromHistoryToolStripMenuItem";
            this.removeFromHistoryToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.removeFromHistoryToolStripMenuItem.Text = "Remove from History";
            this.removeFromHistoryToolStripMenuItem.Click += new System.EventHandler(this.removeFromHistoryToolStripMenuItem_Click);
            // 
            // joinSelectedTextClipsToolStripMenuItem
            // 
            this.joinSelectedTextClipsToolStripMenuItem.Name = "joinSelectedTextClipsToolStripMenuItem";
            this.joinSelectedTextClipsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.joinSelectedTextClipsToolStripMenuItem.Text = "Join Selected Text Clips";
            this.joinSelectedTextClipsToolStripMenuItem.Click += new System.EventHandler(this.joinSelectedTextClipsToolStripMenuItem_Click);
            // 
            // joinDescriptionToTextToolStripMenuItem
            // 
            this.joinDescriptionToTextToolStripMenuItem.Name = "joinDescriptionToTextToolStripMenuItem";
            this.joinDescriptionToTextToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.joinDescriptionToTextToolStripMenuItem.Text = "Join Description to Text";
            this.joinDescriptionToTextToolStripMenuItem.Click += new System.EventHandler(this.joinDescriptionToTextToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // addKeyToTextToolStripMenuItem
            // 
            this.addKeyToTextToolStripMenuItem.Name = "addKeyToTextToolStripMenuItem";
            this.addKeyToTextToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addKeyToTextToolStripMenuItem.Text = "Add Key to Text";
            this.addKeyToTextToolStripMenuItem.Click += new System.EventHandler(this.addKeyToTextToolStripMenuItem_Click);
            // 
            // selectColorForThisItemToolStripMenuItem
            // 
            this.selectColorForThisItemToolStripMenuItem.Name = "selectColorForThisItemToolStripMenuItem";
            this.selectColorForThisItemToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.selectColorForThisItemToolStripMenuItem.Text = "Select Color for this Item";
            this.selectColorForThisItemToolStripMenuItem.Click += new System.EventHandler(this.selectColorForThisItemToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveClipAsImageToolStripMenuItem,
            this.saveClipAsTextToolStripMenuItem,
            this.saveClipAsHTMLToolStripMenuItem,
            this.saveClipAsClipstoryFileToolStripMenuItem,
            this.saveClipAsTextContainingFileNamesToolStripMenuItem,
            this.toolStripSeparator4,
            this.saveClipAsWaveFileToolStripMenuItem});
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            // 
            // saveClipAsImageToolStripMenuItem
            // 
            this.saveClipAsImageToolStripMenuItem.Name = "saveClipAsImageToolStripMenuItem";
            this.saveClipAsImageToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveClipAsImageToolStripMenuItem.Text = "Image";
            this.saveClipAsImageToolStripMenuItem.Click += new System.EventHandler(this.saveClipAsImageToolStripMenuItem_Click);
            // 
            // saveClipAsTextToolStripMenuItem
            // 
            this.saveClipAsTextToolStripMenuItem.Name = "saveClipAsTextToolStripMenuItem";
            this.saveClipAsTextToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveClipAsTextToolStripMenuItem.Text = "Text";
            this.saveClipAsTextToolStripMenuItem.Click += new System.EventHandler(this.saveClipAsTextToolStripMenuItem_Click);
            // 
            // saveClipAsHTMLToolStripMenuItem
            // 
            this.saveClipAsHTMLToolStripMenuItem.Name = "saveClipAsHTMLToolStripMenuItem";
            this.saveClipAsHTMLToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveClipAsHTMLToolStripMenuItem.Text = "HTML";
            this.saveClipAsHTMLToolStripMenuItem.Click += new System.EventHandler(this.saveClipAsHTMLToolStripMenuItem_Click);
            // 
            // saveClipAsClipstoryFileToolStripMenuItem
            // 
            this.saveClipAsClipstoryFileToolStripMenuItem.Name = "saveClipAsClipstoryFileToolStripMenuItem";
            this.saveClipAsClipstoryFileToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveClipAsClipstoryFileToolStripMenuItem.Text = "Clipstory File";
            this.saveClipAsClipstoryFileToolStripMenuItem.Click += new System.EventHandler(this.saveClipAsClipstoryFileToolStripMenuItem_Click);
            // 
            // saveClipAsTextContainingFileNamesToolStripMenuItem
            // 
            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Name = "saveClipAsTextContainingFileNamesToolStripMenuItem";
            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Text = "Text Containing File Names";
            this.saveClipAsTextContainingFileNamesToolStripMenuItem.Click += new System.EventHandler(this.saveClipAsTextContainingFileNamesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // saveClipAsWaveFileToolStripMenuItem
            // 
            this.saveClipAsWaveFileToolStripMenuItem.Name = "saveClipAsWaveFileToolStripMenuItem";
            this.saveClipAsWaveFileToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveClipAsWaveFileToolStripMenuItem.Text = "Wave File";
            this.saveClipAsWaveFileToolStripMenuItem.Click += new System.EventHandler(this.saveClipAsWaveFileToolStripMenuItem_Click);
            // 
            // pnlTopCommandHistory
            // 
            this.pnlTopCommandHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTopCommandHistory.Controls.Add(this.pnlTopCommandHistoryContent);
            this.pnlTopCommandHistory.Controls.Add(this.pnlTopCommandHistoryInfo);
            this.pnlTopCommandHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopCommandHistory.Location = new System.Drawing.Point(0, 0);
            this.pnlTopCommandHistory.Name = "pnlTopCommandHistory";
            this.pnlTopCommandHistory.Size = new System.Drawing.Size(293, 108);
            // 
            // pnlTopCommandHistoryContent
            // 
            this.pnlTopCommandHistoryContent.Controls.Add(this.lblSearchHistory);
            this.pnlTopCommandHistoryContent.Controls.Add(this.txtSearchHistory);
            this.pnlTopCommandHistoryContent.Controls.Add(this.btnSearchHistory);
            this.pnlTopCommandHistoryContent.Controls.Add(this.btnClearSearchHistory);
            this.pnlTopCommandHistoryContent.Controls.Add(this.btnLoad);
            this.pnlTopCommandHistoryContent.Controls.Add(this.btnSaveHistory);
            this.pnlTopCommandHistoryContent.Controls.Add(this.btnSaveHistoryACopy);
            this.pnlTopCommandHistoryContent.Controls.Add(this.btnClearHistoryElements);
            this.pnlTopCommandHistoryContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopCommandHistoryContent.Location = new System.Drawing.Point(0, 28);
            this.pnlTopCommandHistoryContent.Name = "pnlTopCommandHistoryContent";
            this.pnlTopCommandHistoryContent.Size = new System.Drawing.Size(293, 80);
            // 
            // lblSearchHistory
            // 
            this.lblSearchHistory.Location = new System.Drawing.Point(3, 7);
            this.lblSearchHistory.Name = "lblSearchHistory";
            this.lblSearchHistory.Size = new System.Drawing.Size(44, 13);
            this.lblSearchHistory.Text = "Search:";
            // 
            // txtSearchHistory
            // 
            this.txtSearchHistory.Location = new System.Drawing.Point(48, 4);
            this.txtSearchHistory.Name = "txtSearchHistory";
            this.txtSearchHistory.Size = new System.Drawing.Size(100, 20);
            // 
            // btnSearchHistory
            // 
            this.btnSearchHistory.FlatAppearance.BorderSize = 0;
            this.btnSearchHistory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchHistory.Location = new System.Drawing.Point(150, 1);
            this.btnSearchHistory.Name = "btnSearchHistory";
            this.btnSearchHistory.Size = new System.Drawing.Size(48, 26);
            this.btnSearchHistory.Text = "Find";
            this.btnSearchHistory.UseVisualStyleBackColor = true;
            this.btnSearchHistory.Click += new System.EventHandler(this.btnSearchHistory_Click);
            // 
            // btnClearSearchHistory
            // 
            this.btnClearSearchHistory.FlatAppearance.BorderSize = 0;
            this.btnClearSearchHistory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearSearchHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSearchHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearSearchHistory.Location = new System.Drawing.Point(200, 1);
            this.btnClearSearchHistory.Name = "btnClearSearchHistory";
            this.btnClearSearchHistory.Size = new System.Drawing.Size(48, 26);
            this.btnClearSearchHistory.Text = "Clear";
            this.btnClearSearchHistory.UseVisualStyleBackColor = true;
            this.btnClearSearchHistory.Click += new System.EventHandler(this.btnClearSearchHistory_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.FlatAppearance.BorderSize = 0;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(3, 28);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(120, 24);
            this.btnLoad.Text = "Load History";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSaveHistory
            // 
            this.btnSaveHistory.FlatAppearance.BorderSize = 0;
            this.btnSaveHistory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHistory.Location = new System.Drawing.Point(126, 28);
            this.btnSaveHistory.Name = "btnSaveHistory";
            this.btnSaveHistory.Size = new System.Drawing.Size(120, 24);
            this.btnSaveHistory.Text = "Save History";
            this.btnSaveHistory.UseVisualStyleBackColor = true;
            this.btnSaveHistory.Click += new System.EventHandler(this.btnSaveHistory_Click);
            // 
            // btnSaveHistoryACopy
            // 
            this.btnSaveHistoryACopy.FlatAppearance.BorderSize = 0;
            this.btnSaveHistoryACopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveHistoryACopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHistoryACopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHistoryACopy.Location = new System.Drawing.Point(3, 53);
            this.btnSaveHistoryACopy.Name = "btnSaveHistoryACopy";
            this.btnSaveHistoryACopy.Size = new System.Drawing.Size(120, 24);
            this.btnSaveHistoryACopy.Text = "Save a Copy";
            this.btnSaveHistoryACopy.UseVisualStyleBackColor = true;
            this.btnSaveHistoryACopy.Click += new System.EventHandler(this.btnSaveHistoryACopy_Click);
            // 
            // btnClearHistoryElements
            // 
            this.btnClearHistoryElements.FlatAppearance.BorderSize = 0;
            this.btnClearHistoryElements.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearHistoryElements.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearHistoryElements.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearHistoryElements.Location = new System.Drawing.Point(126, 53);
            this.btnClearHistoryElements.Name = "btnClearHistoryElements";
            this.btnClearHistoryElements.Size = new System.Drawing.Size(120, 24);
            this.btnClearHistoryElements.Text = "Clear History";
            this.btnClearHistoryElements.UseVisualStyleBackColor = true;
            this.btnClearHistoryElements.Click += new System.EventHandler(this.btnClearHistoryElements_Click);
            // 
            // pnlTopCommandHistoryInfo
            // 
            this.pnlTopCommandHistoryInfo.Controls.Add(this.btnShowHideClipHistoryHorizontal);
            this.pnlTopCommandHistoryInfo.Controls.Add(this.lblClipboardHistory);
            this.pnlTopCommandHistoryInfo.Controls.Add(this.lblItemsInHistory);
            this.pnlTopCommandHistoryInfo.Controls.Add(this.btnTopClipboardHistory);
            this.pnlTopCommandHistoryInfo.Controls.Add(this.btnShowHideClipHistory);
            this.pnlTopCommandHistoryInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopCommandHistoryInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlTopCommandHistoryInfo.Name = "pnlTopCommandHistoryInfo";
            this.pnlTopCommandHistoryInfo.Size = new System.Drawing.Size(293, 28);
            // 
            // btnShowHideClipHistoryHorizontal
            // 
            this.btnShowHideClipHistoryHorizontal.FlatAppearance.BorderSize = 0;
            this.btnShowHideClipHistoryHorizontal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowHideClipHistoryHorizontal.Location = new System.Drawing.Point(1, 2);
            this.btnShowHideClipHistoryHorizontal.Name = "btnShowHideClipHistoryHorizontal";
            this.btnShowHideClipHistoryHorizontal.Size = new System.Drawing.Size(24, 24);
            this.btnShowHideClipHistoryHorizontal.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnShowHideClipHistoryHorizontal, "Hide or show the clipboard history");
            this.btnShowHideClipHistoryHorizontal.Click += new System.EventHandler(this.btnShowHideClipHistoryHorizontal_Click);
            // 
            // lblClipboardHistory
            // 
            this.lblClipboardHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboardHistory.Location = new System.Drawing.Point(30, 8);
            this.lblClipboardHistory.Name = "lblClipboardHistory";
            this.lblClipboardHistory.Size = new System.Drawing.Size(100, 13);
            this.lblClipboardHistory.Text = "Clipboard History";
            // 
            // lblItemsInHistory
            // 
            this.lblItemsInHistory.Location = new System.Drawing.Point(135, 8);
            this.lblItemsInHistory.Name = "lblItemsInHistory";
            this.lblItemsInHistory.Size = new System.Drawing.Size(90, 13);
            this.lblItemsInHistory.Text = "newest first";
            // 
            // btnTopClipboardHistory
            // 
            this.btnTopClipboardHistory.FlatAppearance.BorderSize = 0;
            this.btnTopClipboardHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopClipboardHistory.Location = new System.Drawing.Point(230, 2);
            this.btnTopClipboardHistory.Name = "btnTopClipboardHistory";
            this.btnTopClipboardHistory.Size = new System.Drawing.Size(24, 24);
            this.btnTopClipboardHistory.UseVisualStyleBackColor = true;
            // 
            // btnShowHideClipHistory
            // 
            this.btnShowHideClipHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowHideClipHistory.FlatAppearance.BorderSize = 0;
            this.btnShowHideClipHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowHideClipHistory.Location = new System.Drawing.Point(262, 2);
            this.btnShowHideClipHistory.Name = "btnShowHideClipHistory";
            this.btnShowHideClipHistory.Size = new System.Drawing.Size(24, 24);
            this.btnShowHideClipHistory.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnShowHideClipHistory, "Hide or show the history commands");
            this.btnShowHideClipHistory.Click += new System.EventHandler(this.btnShowHideClipHistory_Click);
            // 
            // pnlMiddleViewer
            // 
            this.pnlMiddleViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddleViewer.Location = new System.Drawing.Point(0, 28);
            this.pnlMiddleViewer.Name = "pnlMiddleViewer";
            this.pnlMiddleViewer.Size = new System.Drawing.Size(589, 456);
            // 
            // pnlInfoHistoryElement
            // 
            this.pnlInfoHistoryElement.Controls.Add(this.pnlCommonInfo);
            this.pnlInfoHistoryElement.Controls.Add(this.pnlBinaryClip);
            this.pnlInfoHistoryElement.Controls.Add(this.pnlFileDropClip);
            this.pnlInfoHistoryElement.Controls.Add(this.pnlAudioClip);
            this.pnlInfoHistoryElement.Controls.Add(this.pnlImageClip);
            this.pnlInfoHistoryElement.Controls.Add(this.pnlTextClip);
            this.pnlInfoHistoryElement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfoHistoryElement.Location = new System.Drawing.Point(0, 28);
            this.pnlInfoHistoryElement.Name = "pnlInfoHistoryElement";
            this.pnlInfoHistoryElement.Size = new System.Drawing.Size(589, 85);
            this.pnlInfoHistoryElement.Visible = false;
            // 
            // pnlCommonInfo
            // 
            this.pnlCommonInfo.Controls.Add(this.lblInfoCommonDescription);
            this.pnlCommonInfo.Controls.Add(this.txtInfoCommonDescription);
            this.pnlCommonInfo.Controls.Add(this.lblInfoCommonKey);
            this.pnlCommonInfo.Controls.Add(this.txtInfoCommonKey);
            this.pnlCommonInfo.Controls.Add(this.lblCommonInfoDate);
            this.pnlCommonInfo.Controls.Add(this.dateCommonInfoDate);
            this.pnlCommonInfo.Controls.Add(this.lblCommonInfoTime);
            this.pnlCommonInfo.Controls.Add(this.dateCommonInfoTime);
            this.pnlCommonInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommonInfo.Location = new System.Drawing.Point(0, 35);
            this.pnlCommonInfo.Name = "pnlCommonInfo";
            this.pnlCommonInfo.Size = new System.Drawing.Size(589, 50);
            // 
            // lblInfoCommonDescription
            // 
            this.lblInfoCommonDescription.Location = new System.Drawing.Point(3, 6);
            this.lblInfoCommonDescription.Name = "lblInfoCommonDescription";
            this.lblInfoCommonDescription.Size = new System.Drawing.Size(63, 13);
            this.lblInfoCommonDescription.Text = "Description:";
            // 
            // txtInfoCommonDescription
            // 
            this.txtInfoCommonDescription.Location = new System.Drawing.Point(70, 3);
            this.txtInfoCommonDescription.Name = "txtInfoCommonDescription";
            this.txtInfoCommonDescription.ReadOnly = true;
            this.txtInfoCommonDescription.Size = new System.Drawing.Size(250, 20);
            this.txtInfoCommonDescription.Text = "";
            // 
            // lblInfoCommonKey
            // 
            this.lblInfoCommonKey.Location = new System.Drawing.Point(330, 6);
            this.lblInfoCommonKey.Name = "lblInfoCommonKey";
            this.lblInfoCommonKey.Size = new System.Drawing.Size(28, 13);
            this.lblInfoCommonKey.Text = "Key:";
            // 
            // txtInfoCommonKey
            // 
            this.txtInfoCommonKey.Location = new System.Drawing.Point(362, 3);
            this.txtInfoCommonKey.Name = "txtInfoCommonKey";
            this.txtInfoCommonKey.ReadOnly = true;
            this.txtInfoCommonKey.Size = new System.Drawing.Size(150, 20);
            this.txtInfoCommonKey.Text = "";
            // 
            // lblCommonInfoDate
            // 
            this.lblCommonInfoDate.Location = new System.Drawing.Point(3, 29);
            this.lblCommonInfoDate.Name = "lblCommonInfoDate";
            this.lblCommonInfoDate.Size = new System.Drawing.Size(33, 13);
            this.lblCommonInfoDate.Text = "Date:";
            // 
            // dateCommonInfoDate
            // 
            this.dateCommonInfoDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateCommonInfoDate.Location = new System.Drawing.Point(70, 26);
            this.dateCommonInfoDate.Name = "dateCommonInfoDate";
            this.dateCommonInfoDate.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCommonInfoTime
            // 
            this.lblCommonInfoTime.Location = new System.Drawing.Point(180, 29);
            this.lblCommonInfoTime.Name = "lblCommonInfoTime";
            this.lblCommonInfoTime.Size = new System.Drawing.Size(33, 13);
            this.lblCommonInfoTime.Text = "Time:";
            // 
            // dateCommonInfoTime
            // 
            this.dateCommonInfoTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateCommonInfoTime.Location = new System.Drawing.Point(220, 26);
            this.dateCommonInfoTime.Name = "dateCommonInfoTime";
            this.dateCommonInfoTime.ShowUpDown = true;
            this.dateCommonInfoTime.Size = new System.Drawing.Size(100, 20);
            // 
            // pnlBinaryClip
            // 
            this.pnlBinaryClip.Controls.Add(this.lblBinaryMainInfo);
            this.pnlBinaryClip.Controls.Add(this.lblBinaryInfoSize);
            this.pnlBinaryClip.Controls.Add(this.txtBinaryInfoSize);
            this.pnlBinaryClip.Controls.Add(this.lblBinaryInfoFormatsCount);
            this.pnlBinaryClip.Controls.Add(this.txtBinaryInfoFormatsCount);
            this.pnlBinaryClip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBinaryClip.Location = new System.Drawing.Point(0, 0);
            this.pnlBinaryClip.Name = "pnlBinaryClip";
            this.pnlBinaryClip.Size = new System.Drawing.Size(589, 35);
            this.pnlBinaryClip.Visible = false;
            // 
            // lblBinaryMainInfo
            // 
            this.lblBinaryMainInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinaryMainInfo.Location = new System.Drawing.Point(3, 11);
            this.lblBinaryMainInfo.Name = "lblBinaryMainInfo";
            this.lblBinaryMainInfo.Size = new System.Drawing.Size(60, 13);
            this.lblBinaryMainInfo.Text = "Binary";
            // 
            // lblBinaryInfoSize
            // 
            this.lblBinaryInfoSize.Location = new System.Drawing.Point(70, 11);
            this.lblBinaryInfoSize.Name = "lblBinaryInfoSize";
            this.lblBinaryInfoSize.Size = new System.Drawing.Size(30, 13);
            this.lblBinaryInfoSize.Text = "Size:";
            // 
            // txtBinaryInfoSize
            // 
            this.txtBinaryInfoSize.Location = new System.Drawing.Point(104, 11);
            this.txtBinaryInfoSize.Name = "txtBinaryInfoSize";
            this.txtBinaryInfoSize.Size = new System.Drawing.Size(120, 13);
            this.txtBinaryInfoSize.Text = "";
            // 
            // lblBinaryInfoFormatsCount
            // 
            this.lblBinaryInfoFormatsCount.Location = new System.Drawing.Point(230, 11);
            this.lblBinaryInfoFormatsCount.Name = "lblBinaryInfoFormatsCount";
            this.lblBinaryInfoFormatsCount.Size = new System.Drawing.Size(48, 13);
            this.lblBinaryInfoFormatsCount.Text = "Formats:";
            // 
            // txtBinaryInfoFormatsCount
            // 
            this.txtBinaryInfoFormatsCount.Location = new System.Drawing.Point(282, 11);
            this.txtBinaryInfoFormatsCount.Name = "txtBinaryInfoFormatsCount";
            this.txtBinaryInfoFormatsCount.Size = new System.Drawing.Size(60, 13);
            this.txtBinaryInfoFormatsCount.Text = "";
            // 
            // pnlFileDropClip
            // 
            this.pnlFileDropClip.Controls.Add(this.lblFileDropMainInfo);
            this.pnlFileDropClip.Controls.Add(this.lblFilesInfoNoFiles);
            this.pnlFileDropClip.Controls.Add(this.txtFilesInfoNoFiles);
            this.pnlFileDropClip.Controls.Add(this.lblFilesInfoSize);
            this.pnlFileDropClip.Controls.Add(this.txtFilesInfoSize);
            this.pnlFileDropClip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFileDropClip.Location = new System.Drawing.Point(0, 0);
            this.pnlFileDropClip.Name = "pnlFileDropClip";
            this.pnlFileDropClip.Size = new System.Drawing.Size(589, 35);
            this.pnlFileDropClip.Visible = false;
            // 
            // lblFileDropMainInfo
            // 
            this.lblFileDropMainInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileDropMainInfo.Location = new System.Drawing.Point(3, 11);
            this.lblFileDropMainInfo.Name = "lblFileDropMainInfo";
            this.lblFileDropMainInfo.Size = new System.Drawing.Size(60, 13);
            this.lblFileDropMainInfo.Text = "Files";
            // 
            // lblFilesInfoNoFiles
            // 
            this.lblFilesInfoNoFiles.Location = new System.Drawing.Point(70, 11);
            this.lblFilesInfoNoFiles.Name = "lblFilesInfoNoFiles";
            this.lblFilesInfoNoFiles.Size = new System.Drawing.Size(37, 13);
            this.lblFilesInfoNoFiles.Text = "Count:";
            // 
            // txtFilesInfoNoFiles
            // 
            this.txtFilesInfoNoFiles.Location = new System.Drawing.Point(110, 11);
            this.txtFilesInfoNoFiles.Name = "txtFilesInfoNoFiles";
            this.txtFilesInfoNoFiles.Size = new System.Drawing.Size(60, 13);
            this.txtFilesInfoNoFiles.Text = "";
            // 
            // lblFilesInfoSize
            // 
            this.lblFilesInfoSize.Location = new System.Drawing.Point(180, 11);
            this.lblFilesInfoSize.Name = "lblFilesInfoSize";
            this.lblFilesInfoSize.Size = new System.Drawing.Size(30, 13);
            this.lblFilesInfoSize.Text = "Size:";
            // 
            // txtFilesInfoSize
            // 
            this.txtFilesInfoSize.Location = new System.Drawing.Point(214, 11);
            this.txtFilesInfoSize.Name = "txtFilesInfoSize";
            this.txtFilesInfoSize.Size = new System.Drawing.Size(120, 13);
            this.txtFilesInfoSize.Text = "";
            // 
            // pnlAudioClip
            // 
            this.pnlAudioClip.Controls.Add(this.lblAudioMainInfo);
            this.pnlAudioClip.Controls.Add(this.lblAudioInfoSize);
            this.pnlAudioClip.Controls.Add(this.txtAudioInfoSize);
            this.pnlAudioClip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAudioClip.Location = new System.Drawing.Point(0, 0);
            this.pnlAudioClip.Name = "pnlAudioClip";
            this.pnlAudioClip.Size = new System.Drawing.Size(589, 35);
            this.pnlAudioClip.Visible = false;
            // 
            // lblAudioMainInfo
            // 
            this.lblAudioMainInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioMainInfo.Location = new System.Drawing.Point(3, 11);
            this.lblAudioMainInfo.Name = "lblAudioMainInfo";
            this.lblAudioMainInfo.Size = new System.Drawing.Size(60, 13);
            this.lblAudioMainInfo.Text = "Audio";
            // 
            // lblAudioInfoSize
            // 
            this.lblAudioInfoSize.Location = new System.Drawing.Point(70, 11);
            this.lblAudioInfoSize.Name = "lblAudioInfoSize";
            this.lblAudioInfoSize.Size = new System.Drawing.Size(30, 13);
            this.lblAudioInfoSize.Text = "Size:";
            // 
            // txtAudioInfoSize
            // 
            this.txtAudioInfoSize.Location = new System.Drawing.Point(104, 11);
            this.txtAudioInfoSize.Name = "txtAudioInfoSize";
            this.txtAudioInfoSize.Size = new System.Drawing.Size(120, 13);
            this.txtAudioInfoSize.Text = "";
            // 
            // pnlImageClip
            // 
            this.pnlImageClip.Controls.Add(this.lblImageMainInfo);
            this.pnlImageClip.Controls.Add(this.lblImageInfoSize);
            this.pnlImageClip.Controls.Add(this.txtImageInfoSize);
            this.pnlImageClip.Controls.Add(this.lblImageInfoW);
            this.pnlImageClip.Controls.Add(this.txtImageInfoW);
            this.pnlImageClip.Controls.Add(this.lblImageInfoH);
            this.pnlImageClip.Controls.Add(this.txtImageInfoH);
            this.pnlImageClip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImageClip.Location = new System.Drawing.Point(0, 0);
            this.pnlImageClip.Name = "pnlImageClip";
            this.pnlImageClip.Size = new System.Drawing.Size(589, 35);
            this.pnlImageClip.Visible = false;
            // 
            // lblImageMainInfo
            // 
            this.lblImageMainInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageMainInfo.Location = new System.Drawing.Point(3, 11);
            this.lblImageMainInfo.Name = "lblImageMainInfo";
            this.lblImageMainInfo.Size = new System.Drawing.Size(60, 13);
            this.lblImageMainInfo.Text = "Image";
            // 
            // lblImageInfoSize
            // 
            this.lblImageInfoSize.Location = new System.Drawing.Point(70, 11);
            this.lblImageInfoSize.Name = "lblImageInfoSize";
            this.lblImageInfoSize.Size = new System.Drawing.Size(30, 13);
            this.lblImageInfoSize.Text = "Size:";
            // 
            // txtImageInfoSize
            // 
            this.txtImageInfoSize.Location = new System.Drawing.Point(104, 11);
            this.txtImageInfoSize.Name = "txtImageInfoSize";
            this.txtImageInfoSize.Size = new System.Drawing.Size(120, 13);
            this.txtImageInfoSize.Text = "";
            // 
            // lblImageInfoW
            // 
            this.lblImageInfoW.Location = new System.Drawing.Point(230, 11);
            this.lblImageInfoW.Name = "lblImageInfoW";
            this.lblImageInfoW.Size = new System.Drawing.Size(38, 13);
            this.lblImageInfoW.Text = "Width:";
            // 
            // txtImageInfoW
            // 
            this.txtImageInfoW.Location = new System.Drawing.Point(272, 11);
            this.txtImageInfoW.Name = "txtImageInfoW";
            this.txtImageInfoW.Size = new System.Drawing.Size(50, 13);
            this.txtImageInfoW.Text = "";
            // 
            // lblImageInfoH
            // 
            this.lblImageInfoH.Location = new System.Drawing.Point(330, 11);
            this.lblImageInfoH.Name = "lblImageInfoH";
            this.lblImageInfoH.Size = new System.Drawing.Size(41, 13);
            this.lblImageInfoH.Text = "Height:";
            // 
            // txtImageInfoH
            // 
            this.txtImageInfoH.Location = new System.Drawing.Point(375, 11);
            this.txtImageInfoH.Name = "txtImageInfoH";
            this.txtImageInfoH.Size = new System.Drawing.Size(50, 13);
            this.txtImageInfoH.Text = "";
            // 
            // pnlTextClip
            // 
            this.pnlTextClip.Controls.Add(this.lblTextMainInfo);
            this.pnlTextClip.Controls.Add(this.lblTextInfoSize);
            this.pnlTextClip.Controls.Add(this.txtTextInfoSize);
            this.pnlTextClip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTextClip.Location = new System.Drawing.Point(0, 0);
            this.pnlTextClip.Name = "pnlTextClip";
            this.pnlTextClip.Size = new System.Drawing.Size(589, 35);
            this.pnlTextClip.Visible = false;
            // 
            // lblTextMainInfo
            // 
            this.lblTextMainInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextMainInfo.Location = new System.Drawing.Point(3, 11);
            this.lblTextMainInfo.Name = "lblTextMainInfo";
            this.lblTextMainInfo.Size = new System.Drawing.Size(60, 13);
            this.lblTextMainInfo.Text = "Text";
            // 
            // lblTextInfoSize
            // 
            this.lblTextInfoSize.Location = new System.Drawing.Point(70, 11);
            this.lblTextInfoSize.Name = "lblTextInfoSize";
            this.lblTextInfoSize.Size = new System.Drawing.Size(30, 13);
            this.lblTextInfoSize.Text = "Size:";
            // 
            // txtTextInfoSize
            // 
            this.txtTextInfoSize.Location = new System.Drawing.Point(104, 11);
            this.txtTextInfoSize.Name = "txtTextInfoSize";
            this.txtTextInfoSize.Size = new System.Drawing.Size(120, 13);
            this.txtTextInfoSize.Text = "";
            // 
            // pnlInfoTop
            // 
            this.pnlInfoTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlInfoTop.Controls.Add(this.btnHideCommonInfo);
            this.pnlInfoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfoTop.Location = new System.Drawing.Point(0, 0);
            this.pnlInfoTop.Name = "pnlInfoTop";
            this.pnlInfoTop.Size = new System.Drawing.Size(589, 28);
            // 
            // btnHideCommonInfo
            // 
            this.btnHideCommonInfo.FlatAppearance.BorderSize = 0;
            this.btnHideCommonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHideCommonInfo.Location = new System.Drawing.Point(1, 2);
            this.btnHideCommonInfo.Name = "btnHideCommonInfo";
            this.btnHideCommonInfo.Size = new System.Drawing.Size(24, 24);
            this.btnHideCommonInfo.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnHideCommonInfo, "Show or hide the details of the selected clip");
            this.btnHideCommonInfo.Click += new System.EventHandler(this.btnHideCommonInfo_Click_1);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlMainTabPage2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(892, 490);
            this.tabPage2.Text = "Clipboard Listeners";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlMainTabPage2
            // 
            this.pnlMainTabPage2.Controls.Add(this.pnlFiltersPanel);
            this.pnlMainTabPage2.Controls.Add(this.pnlFiltersControl);
            this.pnlMainTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainTabPage2.Location = new System.Drawing.Point(3, 3);
            this.pnlMainTabPage2.Name = "pnlMainTabPage2";
            this.pnlMainTabPage2.Size = new System.Drawing.Size(886, 484);
            // 
            // pnlFiltersPanel
            // 
            this.pnlFiltersPanel.Controls.Add(this.lstView);
            this.pnlFiltersPanel.Controls.Add(this.pnlFiltersRight);
            this.pnlFiltersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiltersPanel.Location = new System.Drawing.Point(0, 127);
            this.pnlFiltersPanel.Name = "pnlFiltersPanel";
            this.pnlFiltersPanel.Size = new System.Drawing.Size(886, 357);
            // 
            // lstView
            // 
            this.lstView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colFilterName,
            this.colFilterType,
            this.colLocation});
            this.lstView.ContextMenuStrip = this.ctxListeners;
            this.lstView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstView.FullRowSelect = true;
            this.lstView.GridLines = true;
            this.lstView.Location = new System.Drawing.Point(0, 0);
            this.lstView.Name = "lstView";
            this.lstView.Size = new System.Drawing.Size(855, 357);
            this.lstView.SmallImageList = this.imgListGeneral2020;
            this.lstView.UseCompatibleStateImageBehavior = false;
            this.lstView.View = System.Windows.Forms.View.Details;
            this.lstView.Click += new System.EventHandler(this.lstView_Click);
            this.lstView.DoubleClick += new System.EventHandler(this.lstView_DoubleClick);
            // 
            // colImage
            // 
            this.colImage.Name = "colImage";
            this.colImage.Text = "";
            this.colImage.Width = 42;
            // 
            // colFilterName
            // 
            this.colFilterName.Name = "colFilterName";
            this.colFilterName.Text = "Name";
            this.colFilterName.Width = 200;
            // 
            // colFilterType
            // 
            this.colFilterType.Name = "colFilterType";
            this.colFilterType.Text = "Type";
            this.colFilterType.Width = 130;
            // 
            // colLocation
            // 
            this.colLocation.Name = "colLocation";
            this.colLocation.Text = "Location";
            this.colLocation.Width = 450;
            // 
            // ctxListeners
            // 
            this.ctxListeners.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxListenersremove,
            this.updateListenerToolStripMenuItem});
            this.ctxListeners.Name = "ctxListeners";
            this.ctxListeners.Size = new System.Drawing.Size(163, 48);
            // 
            // ctxListenersremove
            // 
            this.ctxListenersremove.Name = "ctxListenersremove";
            this.ctxListenersremove.Size = new System.Drawing.Size(162, 22);
            this.ctxListenersremove.Text = "Remove Listener";
            this.ctxListenersremove.Click += new System.EventHandler(this.ctxListenersremove_Click);
            // 
            // updateListenerToolStripMenuItem
            // 
            this.updateListenerToolStripMenuItem.Name = "updateListenerToolStripMenuItem";
            this.updateListenerToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.updateListenerToolStripMenuItem.Text = "Update Listener";
            this.updateListenerToolStripMenuItem.Click += new System.EventHandler(this.updateListenerToolStripMenuItem_Click);
            // 
            // pnlFiltersRight
            // 
            this.pnlFiltersRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlFiltersRight.Controls.Add(this.trackBarFilters);
            this.pnlFiltersRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFiltersRight.Location = new System.Drawing.Point(855, 0);
            this.pnlFiltersRight.Name = "pnlFiltersRight";
            this.pnlFiltersRight.Size = new System.Drawing.Size(31, 357);
            // 
            // trackBarFilters
            // 
            this.trackBarFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarFilters.Location = new System.Drawing.Point(0, 0);
            this.trackBarFilters.Maximum = 50;
            this.trackBarFilters.Minimum = 1;
            this.trackBarFilters.Name = "trackBarFilters";
            this.trackBarFilters.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarFilters.Size = new System.Drawing.Size(31, 357);
            this.trackBarFilters.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarFilters.Value = 1;
            this.trackBarFilters.Scroll += new System.EventHandler(this.trackBarFilters_Scroll);
            // 
            // pnlFiltersControl
            // 
            this.pnlFiltersControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlFiltersControl.Controls.Add(this.pnlListenersCommands);
            this.pnlFiltersControl.Controls.Add(this.btnFiltersControl);
            this.pnlFiltersControl.Controls.Add(this.lblListeners);
            this.pnlFiltersControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltersControl.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltersControl.Name = "pnlFiltersControl";
            this.pnlFiltersControl.Size = new System.Drawing.Size(886, 127);
            // 
            // pnlListenersCommands
            // 
            this.pnlListenersCommands.Controls.Add(this.pnlEnterFilters);
            this.pnlListenersCommands.Controls.Add(this.btnListenersSaveACopy);
            this.pnlListenersCommands.Controls.Add(this.btnSaveListeners);
            this.pnlListenersCommands.Controls.Add(this.btnLoadListeners);
            this.pnlListenersCommands.Controls.Add(this.btnClearListeners);
            this.pnlListenersCommands.Controls.Add(this.btnRemoveListener);
            this.pnlListenersCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlListenersCommands.Location = new System.Drawing.Point(0, 28);
            this.pnlListenersCommands.Name = "pnlListenersCommands";
            this.pnlListenersCommands.Size = new System.Drawing.Size(886, 99);
            // 
            // pnlEnterFilters
            // 
            this.pnlEnterFilters.Controls.Add(this.lblAddListeners);
            this.pnlEnterFilters.Controls.Add(this.btnAddTextFilter);
            this.pnlEnterFilters.Controls.Add(this.btnAddHtmlFilter);
            this.pnlEnterFilters.Controls.Add(this.btnAddImageFilter);
            this.pnlEnterFilters.Controls.Add(this.btnAddAudioFilter);
            this.pnlEnterFilters.Controls.Add(this.btnAddFileDropsFilter);
            this.pnlEnterFilters.Controls.Add(this.btnAddBinaryListener);
            this.pnlEnterFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEnterFilters.Location = new System.Drawing.Point(0, 0);
            this.pnlEnterFilters.Name = "pnlEnterFilters";
            this.pnlEnterFilters.Size = new System.Drawing.Size(886, 64);
            // 
            // lblAddListeners
            // 
            this.lblAddListeners.Location = new System.Drawing.Point(3, 9);
            this.lblAddListeners.Name = "lblAddListeners";
            this.lblAddListeners.Size = new System.Drawing.Size(110, 13);
            this.lblAddListeners.Text = "Add a listener for:";
            // 
            // btnAddTextFilter
            // 
            this.btnAddTextFilter.FlatAppearance.BorderSize = 0;
            this.btnAddTextFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddTextFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddTextFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddTextFilter.ImageIndex = 17;
            this.btnAddTextFilter.ImageList = this.imgListGeneral2020;
            this.btnAddTextFilter.Location = new System.Drawing.Point(120, 3);
            this.btnAddTextFilter.Name = "btnAddTextFilter";
            this.btnAddTextFilter.Size = new System.Drawing.Size(120, 26);
            this.btnAddTextFilter.Text = "Text";
            this.btnAddTextFilter.UseVisualStyleBackColor = true;
            this.btnAddTextFilter.Click += new System.EventHandler(this.btnAddTextFilter_Click);
            // 
            // btnAddHtmlFilter
            // 
            this.btnAddHtmlFilter.FlatAppearance.BorderSize = 0;
            this.btnAddHtmlFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddHtmlFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddHtmlFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddHtmlFilter.ImageIndex = 27;
            this.btnAddHtmlFilter.ImageList = this.imgListGeneral2020;
            this.btnAddHtmlFilter.Location = new System.Drawing.Point(245, 3);
            this.btnAddHtmlFilter.Name = "btnAddHtmlFilter";
            this.btnAddHtmlFilter.Size = new System.Drawing.Size(120, 26);
            this.btnAddHtmlFilter.Text = "HTML";
            this.btnAddHtmlFilter.UseVisualStyleBackColor = true;
            this.btnAddHtmlFilter.Click += new System.EventHandler(this.btnAddHtmlFilter_Click);
            // 
            // btnAddImageFilter
            // 
            this.btnAddImageFilter.FlatAppearance.BorderSize = 0;
            this.btnAddImageFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddImageFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddImageFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddImageFilter.ImageIndex = 16;
            this.btnAddImageFilter.ImageList = this.imgListGeneral2020;
            this.btnAddImageFilter.Location = new System.Drawing.Point(370, 3);
            this.btnAddImageFilter.Name = "btnAddImageFilter";
            this.btnAddImageFilter.Size = new System.Drawing.Size(120, 26);
            this.btnAddImageFilter.Text = "Image";
            this.btnAddImageFilter.UseVisualStyleBackColor = true;
            this.btnAddImageFilter.Click += new System.EventHandler(this.btnAddImageFilter_Click);
            // 
            // btnAddAudioFilter
            // 
            this.btnAddAudioFilter.FlatAppearance.BorderSize = 0;
            this.btnAddAudioFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddAudioFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAudioFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddAudioFilter.ImageIndex = 18;
            this.btnAddAudioFilter.ImageList = this.imgListGeneral2020;
            this.btnAddAudioFilter.Location = new System.Drawing.Point(120, 33);
            this.btnAddAudioFilter.Name = "btnAddAudioFilter";
            this.btnAddAudioFilter.Size = new System.Drawing.Size(120, 26);
            this.btnAddAudioFilter.Text = "Audio";
            this.btnAddAudioFilter.UseVisualStyleBackColor = true;
            this.btnAddAudioFilter.Click += new System.EventHandler(this.btnAddAudioFilter_Click);
            // 
            // btnAddFileDropsFilter
            // 
            this.btnAddFileDropsFilter.FlatAppearance.BorderSize = 0;
            this.btnAddFileDropsFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddFileDropsFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFileDropsFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFileDropsFilter.ImageIndex = 15;
            this.btnAddFileDropsFilter.ImageList = this.imgListGeneral2020;
            this.btnAddFileDropsFilter.Location = new System.Drawing.Point(245, 33);
            this.btnAddFileDropsFilter.Name = "btnAddFileDropsFilter";
            this.btnAddFileDropsFilter.Size = new System.Drawing.Size(120, 26);
            this.btnAddFileDropsFilter.Text = "File Drop";
            this.btnAddFileDropsFilter.UseVisualStyleBackColor = true;
            this.btnAddFileDropsFilter.Click += new System.EventHandler(this.btnAddFileDropsFilter_Click);
            // 
            // btnAddBinaryListener
            // 
            this.btnAddBinaryListener.FlatAppearance.BorderSize = 0;
            this.btnAddBinaryListener.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddBinaryListener.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddBinaryListener.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddBinaryListener.ImageIndex = 19;
            this.btnAddBinaryListener.ImageList = this.imgListGeneral2020;
            this.btnAddBinaryListener.Location = new System.Drawing.Point(370, 33);
            this.btnAddBinaryListener.Name = "btnAddBinaryListener";
            this.btnAddBinaryListener.Size = new System.Drawing.Size(120, 26);
            this.btnAddBinaryListener.Text = "Binary";
            this.btnAddBinaryListener.UseVisualStyleBackColor = true;
            this.btnAddBinaryListener.Click += new System.EventHandler(this.btnAddBinaryListener_Click);
            // 
            // btnListenersSaveACopy
            // 
            this.btnListenersSaveACopy.FlatAppearance.BorderSize = 0;
            this.btnListenersSaveACopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnListenersSaveACopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListenersSaveACopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnListenersSaveACopy.Location = new System.Drawing.Point(380, 68);
            this.btnListenersSaveACopy.Name = "btnListenersSaveACopy";
            this.btnListenersSaveACopy.Size = new System.Drawing.Size(120, 26);
            this.btnListenersSaveACopy.Text = "Save a Copy";
            this.btnListenersSaveACopy.UseVisualStyleBackColor = true;
            this.btnListenersSaveACopy.Click += new System.EventHandler(this.btnListenersSaveACopy_Click);
            // 
            // btnSaveListeners
            // 
            this.btnSaveListeners.FlatAppearance.BorderSize = 0;
            this.btnSaveListeners.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveListeners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveListeners.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveListeners.Location = new System.Drawing.Point(255, 68);
            this.btnSaveListeners.Name = "btnSaveListeners";
            this.btnSaveListeners.Size = new System.Drawing.Size(120, 26);
            this.btnSaveListeners.Text = "Save Listeners";
            this.btnSaveListeners.UseVisualStyleBackColor = true;
            this.btnSaveListeners.Click += new System.EventHandler(this.btnSaveListeners_Click);
            // 
            // btnLoadListeners
            // 
            this.btnLoadListeners.FlatAppearance.BorderSize = 0;
            this.btnLoadListeners.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoadListeners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadListeners.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadListeners.Location = new System.Drawing.Point(130, 68);
            this.btnLoadListeners.Name = "btnLoadListeners";
            this.btnLoadListeners.Size = new System.Drawing.Size(120, 26);
            this.btnLoadListeners.Text = "Load Listeners";
            this.btnLoadListeners.UseVisualStyleBackColor = true;
            this.btnLoadListeners.Click += new System.EventHandler(this.btnLoadListeners_Click);
            // 
            // btnClearListeners
            // 
            this.btnClearListeners.FlatAppearance.BorderSize = 0;
            this.btnClearListeners.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearListeners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearListeners.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearListeners.Location = new System.Drawing.Point(505, 68);
            this.btnClearListeners.Name = "btnClearListeners";
            this.btnClearListeners.Size = new System.Drawing.Size(120, 26);
            this.btnClearListeners.Text = "Clear Listeners";
            this.btnClearListeners.UseVisualStyleBackColor = true;
            this.btnClearListeners.Click += new System.EventHandler(this.btnClearListeners_Click);
            // 
            // btnRemoveListener
            // 
            this.btnRemoveListener.FlatAppearance.BorderSize = 0;
            this.btnRemoveListener.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveListener.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveListener.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveListener.ImageIndex = 25;
            this.btnRemoveListener.ImageList = this.imgListGeneral2020;
            this.btnRemoveListener.Location = new System.Drawing.Point(5, 68);
            this.btnRemoveListener.Name = "btnRemoveListener";
            this.btnRemoveListener.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveListener.Text = "Remove Listener";
            this.btnRemoveListener.UseVisualStyleBackColor = true;
            this.btnRemoveListener.Click += new System.EventHandler(this.btnRemoveListener_Click);
            // 
            // btnFiltersControl
            // 
            this.btnFiltersControl.FlatAppearance.BorderSize = 0;
            this.btnFiltersControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltersControl.Location = new System.Drawing.Point(1, 2);
            this.btnFiltersControl.Name = "btnFiltersControl";
            this.btnFiltersControl.Size = new System.Drawing.Size(24, 24);
            this.btnFiltersControl.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnFiltersControl, "Hide or show the listener commands");
            this.btnFiltersControl.Click += new System.EventHandler(this.btnFiltersControl_Click);
            // 
            // lblListeners
            // 
            this.lblListeners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListeners.Location = new System.Drawing.Point(30, 8);
            this.lblListeners.Name = "lblListeners";
            this.lblListeners.Size = new System.Drawing.Size(120, 13);
            this.lblListeners.Text = "Clipboard Listeners";
            // 
            // pnlClipboardRight
            // 
            this.pnlClipboardRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClipboardRight.Location = new System.Drawing.Point(900, 0);
            this.pnlClipboardRight.Name = "pnlClipboardRight";
            this.pnlClipboardRight.Size = new System.Drawing.Size(100, 516);
            // 
            // pnlClipboardStateTop
            // 
            this.pnlClipboardStateTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlClipboardStateTop.Controls.Add(this.btnClipboardCurrentState);
            this.pnlClipboardStateTop.Controls.Add(this.lblCurrentClipboardState);
            this.pnlClipboardStateTop.Controls.Add(this.btnSwitchPosition);
            this.pnlClipboardStateTop.Controls.Add(this.btnLoadFromFile);
            this.pnlClipboardStateTop.Controls.Add(this.btnSaveClipboard);
            this.pnlClipboardStateTop.Controls.Add(this.btnSaveACopyClipboard);
            this.pnlClipboardStateTop.Controls.Add(this.btnClearClipboard);
            this.pnlClipboardStateTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlClipboardStateTop.Location = new System.Drawing.Point(0, 570);
            this.pnlClipboardStateTop.Name = "pnlClipboardStateTop";
            this.pnlClipboardStateTop.Size = new System.Drawing.Size(1000, 28);
            // 
            // btnClipboardCurrentState
            // 
            this.btnClipboardCurrentState.FlatAppearance.BorderSize = 0;
            this.btnClipboardCurrentState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClipboardCurrentState.Location = new System.Drawing.Point(1, 2);
            this.btnClipboardCurrentState.Name = "btnClipboardCurrentState";
            this.btnClipboardCurrentState.Size = new System.Drawing.Size(24, 24);
            this.btnClipboardCurrentState.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnClipboardCurrentState, "Hide or show the clipboard state");
            this.btnClipboardCurrentState.Click += new System.EventHandler(this.btnClipboardCurrentState_Click);
            // 
            // lblCurrentClipboardState
            // 
            this.lblCurrentClipboardState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentClipboardState.Location = new System.Drawing.Point(30, 8);
            this.lblCurrentClipboardState.Name = "lblCurrentClipboardState";
            this.lblCurrentClipboardState.Size = new System.Drawing.Size(140, 13);
            this.lblCurrentClipboardState.Text = "Current Clipboard State";
            // 
            // btnSwitchPosition
            // 
            this.btnSwitchPosition.FlatAppearance.BorderSize = 0;
            this.btnSwitchPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSwitchPosition.ImageIndex = 11;
            this.btnSwitchPosition.ImageList = this.imgListGeneral2020;
            this.btnSwitchPosition.Location = new System.Drawing.Point(175, 2);
            this.btnSwitchPosition.Name = "btnSwitchPosition";
            this.btnSwitchPosition.Size = new System.Drawing.Size(24, 24);
            this.btnSwitchPosition.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnSwitchPosition, "Move the clipboard state above or below its header");
            this.btnSwitchPosition.Click += new System.EventHandler(this.btnSwitchPosition_Click);
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.FlatAppearance.BorderSize = 0;
            this.btnLoadFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadFromFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadFromFile.Location = new System.Drawing.Point(210, 1);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(110, 26);
            this.btnLoadFromFile.Text = "Load from File";
            this.btnLoadFromFile.UseVisualStyleBackColor = true;
            this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // btnSaveClipboard
            // 
            this.btnSaveClipboard.FlatAppearance.BorderSize = 0;
            this.btnSaveClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveClipboard.Location = new System.Drawing.Point(325, 1);
            this.btnSaveClipboard.Name = "btnSaveClipboard";
            this.btnSaveClipboard.Size = new System.Drawing.Size(110, 26);
            this.btnSaveClipboard.Text = "Save";
            this.btnSaveClipboard.UseVisualStyleBackColor = true;
            this.btnSaveClipboard.Click += new System.EventHandler(this.btnSaveClipboard_Click);
            // 
            // btnSaveACopyClipboard
            // 
            this.btnSaveACopyClipboard.FlatAppearance.BorderSize = 0;
            this.btnSaveACopyClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveACopyClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveACopyClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveACopyClipboard.Location = new System.Drawing.Point(440, 1);
            this.btnSaveACopyClipboard.Name = "btnSaveACopyClipboard";
            this.btnSaveACopyClipboard.Size = new System.Drawing.Size(110, 26);
            this.btnSaveACopyClipboard.Text = "Save a Copy";
            this.btnSaveACopyClipboard.UseVisualStyleBackColor = true;
            this.btnSaveACopyClipboard.Click += new System.EventHandler(this.btnSaveACopyClipboard_Click);
            // 
            // btnClearClipboard
            // 
            this.btnClearClipboard.FlatAppearance.BorderSize = 0;
            this.btnClearClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearClipboard.Location = new System.Drawing.Point(555, 1);
            this.btnClearClipboard.Name = "btnClearClipboard";
            this.btnClearClipboard.Size = new System.Drawing.Size(110, 26);
            this.btnClearClipboard.Text = "Clear Clipboard";
            this.btnClearClipboard.UseVisualStyleBackColor = true;
            this.btnClearClipboard.Click += new System.EventHandler(this.btnClearClipboard_Click);
            // 
            // pnlBottomClipboardState
            // 
            this.pnlBottomClipboardState.Controls.Add(this.pnlClipboardState);
            this.pnlBottomClipboardState.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomClipboardState.Location = new System.Drawing.Point(0, 598);
            this.pnlBottomClipboardState.Name = "pnlBottomClipboardState";
            this.pnlBottomClipboardState.Size = new System.Drawing.Size(1000, 102);
            // 
            // pnlClipboardState
            // 
            this.pnlClipboardState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClipboardState.Location = new System.Drawing.Point(0, 0);
            this.pnlClipboardState.Name = "pnlClipboardState";
            this.pnlClipboardState.Size = new System.Drawing.Size(1000, 102);
            this.pnlClipboardState.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlClipboardState_Paint);
            // 
            // ctxMenuClipboardState
            // 
            this.ctxMenuClipboardState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToClipboardHistoryToolStripMenuItem,
            this.removeFromClipboardStateToolStripMenuItem});
            this.ctxMenuClipboardState.Name = "ctxMenuClipboardState";
            this.ctxMenuClipboardState.Size = new System.Drawing.Size(241, 48);
            // 
            // addToClipboardHistoryToolStripMenuItem
            // 
            this.addToClipboardHistoryToolStripMenuItem.Name = "addToClipboardHistoryToolStripMenuItem";
            this.addToClipboardHistoryToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.addToClipboardHistoryToolStripMenuItem.Text = "Add to Clipboard History";
            this.addToClipboardHistoryToolStripMenuItem.Click += new System.EventHandler(this.addToClipboardHistoryToolStripMenuItem_Click);
            // 
            // removeFromClipboardStateToolStripMenuItem
            // 
            this.removeFromClipboardStateToolStripMenuItem.Name = "removeFromClipboardStateToolStripMenuItem";
            this.removeFromClipboardStateToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.removeFromClipboardStateToolStripMenuItem.Text = "Remove from Clipboard State";
            this.removeFromClipboardStateToolStripMenuItem.Click += new System.EventHandler(this.removeFromClipboardStateToolStripMenuItem_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pictureBoxName);
            this.pnlTop.Controls.Add(this.pnlSixthCommand);
            this.pnlTop.Controls.Add(this.pnlFifthCommand);
            this.pnlTop.Controls.Add(this.pnlFourthCommand);
            this.pnlTop.Controls.Add(this.pnlThirdCommand);
            this.pnlTop.Controls.Add(this.pnlSecondCommand);
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 54);
            // 
            // pictureBoxName
            // 
            this.pictureBoxName.Image = global::GarmeDor.ClipboardCompanion.Properties.Resources.Clipstory;
            this.pictureBoxName.Location = new System.Drawing.Point(310, 3);
            this.pictureBoxName.Name = "pictureBoxName";
            this.pictureBoxName.Size = new System.Drawing.Size(375, 48);
            this.pictureBoxName.TabStop = false;
            this.pictureBoxName.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pnlSixthCommand
            // 
            this.pnlSixthCommand.Controls.Add(this.ucToolTip);
            this.pnlSixthCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSixthCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSixthCommand.Name = "pnlSixthCommand";
            this.pnlSixthCommand.Size = new System.Drawing.Size(61, 54);
            // 
            // ucToolTip
            // 
            this.ucToolTip.BackColor = System.Drawing.Color.Transparent;
            this.ucToolTip.ButtonCaption = "ToolTips";
            this.ucToolTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolTip.ImageIndexActive = 0;
            this.ucToolTip.ImageIndexInactive = 1;
            this.ucToolTip.Location = new System.Drawing.Point(0, 0);
            this.ucToolTip.Name = "ucToolTip";
            this.ucToolTip.Size = new System.Drawing.Size(60, 53);
            this.ucToolTip.SizeX = 60;
            this.ucToolTip.SizeY = 53;
            this.ucToolTip.ToolTip = "";
            this.ucToolTip.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucToolTip_ClickedUp);
            // 
            // pnlFifthCommand
            // 
            this.pnlFifthCommand.Controls.Add(this.ucSettings);
            this.pnlFifthCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFifthCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlFifthCommand.Name = "pnlFifthCommand";
            this.pnlFifthCommand.Size = new System.Drawing.Size(61, 54);
            // 
            // ucSettings
            // 
            this.ucSettings.BackColor = System.Drawing.Color.Transparent;
            this.ucSettings.ButtonCaption = "Settings";
            this.ucSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSettings.ImageIndexActive = 0;
            this.ucSettings.ImageIndexInactive = 1;
            this.ucSettings.Location = new System.Drawing.Point(0, 0);
            this.ucSettings.Name = "ucSettings";
            this.ucSettings.Size = new System.Drawing.Size(60, 53);
            this.ucSettings.SizeX = 60;
            this.ucSettings.SizeY = 53;
            this.ucSettings.ToolTip = "";
            this.ucSettings.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSettings_ClickedUp);
            // 
            // pnlFourthCommand
            // 
            this.pnlFourthCommand.Controls.Add(this.ucLicenseKeys);
            this.pnlFourthCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFourthCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlFourthCommand.Name = "pnlFourthCommand";
            this.pnlFourthCommand.Size = new System.Drawing.Size(61, 54);
            // 
            // ucLicenseKeys
            // 
            this.ucLicenseKeys.BackColor = System.Drawing.Color.Transparent;
            this.ucLicenseKeys.ButtonCaption = "License";
            this.ucLicenseKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLicenseKeys.ImageIndexActive = 0;
            this.ucLicenseKeys.ImageIndexInactive = 1;
            this.ucLicenseKeys.Location = new System.Drawing.Point(0, 0);
            this.ucLicenseKeys.Name = "ucLicenseKeys";
            this.ucLicenseKeys.Size = new System.Drawing.Size(60, 53);
            this.ucLicenseKeys.SizeX = 60;
            this.ucLicenseKeys.SizeY = 53;
            this.ucLicenseKeys.ToolTip = "";
            this.ucLicenseKeys.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucLicenseKeys_ClickedUp);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucForum);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlThirdCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(61, 54);
            // 
            // ucForum
            // 
            this.ucForum.BackColor = System.Drawing.Color.Transparent;
            this.ucForum.ButtonCaption = "Forum";
            this.ucForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForum.ImageIndexActive = 0;
            this.ucForum.ImageIndexInactive = 1;
            this.ucForum.Location = new System.Drawing.Point(0, 0);
            this.ucForum.Name = "ucForum";
            this.ucForum.Size = new System.Drawing.Size(60, 53);
            this.ucForum.SizeX = 60;
            this.ucForum.SizeY = 53;
            this.ucForum.ToolTip = "";
            this.ucForum.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucForum_ClickedUp);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucAbout);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(61, 54);
            // 
            // ucAbout
            // 
            this.ucAbout.BackColor = System.Drawing.Color.Transparent;
            this.ucAbout.ButtonCaption = "About";
            this.ucAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAbout.ImageIndexActive = 0;
            this.ucAbout.ImageIndexInactive = 1;
            this.ucAbout.Location = new System.Drawing.Point(0, 0);
            this.ucAbout.Name = "ucAbout";
            this.ucAbout.Size = new System.Drawing.Size(60, 53);
            this.ucAbout.SizeX = 60;
            this.ucAbout.SizeY = 53;
            this.ucAbout.ToolTip = "";
            this.ucAbout.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucAbout_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucPanel1);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(939, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel1.ButtonCaption = "Quit";
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanel1.ImageIndexActive = 0;
            this.ucPanel1.ImageIndexInactive = 1;
            this.ucPanel1.Location = new System.Drawing.Point(0, 0);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(60, 53);
            this.ucPanel1.SizeX = 60;
            this.ucPanel1.SizeY = 53;
            this.ucPanel1.ToolTip = "Close";
            this.ucPanel1.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // imgListHistoryUpDown
            // 
            this.imgListHistoryUpDown.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListHistoryUpDown.ImageStream")));
            this.imgListHistoryUpDown.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextElement
            // 
            this.contextElement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.option1ToolStripMenuItem,
            this.option2ToolStripMenuItem});
            this.contextElement.Name = "contextElement";
            this.contextElement.Size = new System.Drawing.Size(125, 48);
            // 
            // option1ToolStripMenuItem
            // 
            this.option1ToolStripMenuItem.Name = "option1ToolStripMenuItem";
            this.option1ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.option1ToolStripMenuItem.Text = "Option 1";
            // 
            // option2ToolStripMenuItem
            // 
            this.option2ToolStripMenuItem.Name = "option2ToolStripMenuItem";
            this.option2ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.option2ToolStripMenuItem.Text = "Option 2";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.mnuStartup;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Clipstory";
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            this.notifyIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseMove);
            // 
            // mnuStartup
            // 
            this.mnuStartup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShow,
            this.runOnSTARTUPToolStripMenuItem,
            this.toolStripSeparator2,
            this.mnuExit});
            this.mnuStartup.Name = "mnuStartup";
            this.mnuStartup.Size = new System.Drawing.Size(196, 76);
            // 
            // mnuShow
            // 
            this.mnuShow.Name = "mnuShow";
            this.mnuShow.Size = new System.Drawing.Size(195, 22);
            this.mnuShow.Text = "Show";
            this.mnuShow.Click += new System.EventHandler(this.mnuShow_Click);
            // 
            // runOnSTARTUPToolStripMenuItem
            // 
            this.runOnSTARTUPToolStripMenuItem.Name = "runOnSTARTUPToolStripMenuItem";
            this.runOnSTARTUPToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.runOnSTARTUPToolStripMenuItem.Text = "Run on START UP";
            this.runOnSTARTUPToolStripMenuItem.Click += new System.EventHandler(this.runOnSTARTUPToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(195, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clipstory";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlMain.ResumeLayout(false);
            this.grpMiddle1.ResumeLayout(false);
            this.pnlClipboardLeft.ResumeLayout(false);
            this.pnlFirstMain.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlHistoryElements.ResumeLayout(false);
            this.ctxMenuClipboardElement.ResumeLayout(false);
            this.pnlTopCommandHistory.ResumeLayout(false);
            this.pnlTopCommandHistoryContent.ResumeLayout(false);
            this.pnlTopCommandHistoryContent.PerformLayout();
            this.pnlTopCommandHistoryInfo.ResumeLayout(false);
            this.pnlMiddleViewer.ResumeLayout(false);
            this.pnlInfoHistoryElement.ResumeLayout(false);
            this.pnlCommonInfo.ResumeLayout(false);
            this.pnlCommonInfo.PerformLayout();
            this.pnlBinaryClip.ResumeLayout(false);
            this.pnlFileDropClip.ResumeLayout(false);
            this.pnlAudioClip.ResumeLayout(false);
            this.pnlImageClip.ResumeLayout(false);
            this.pnlTextClip.ResumeLayout(false);
            this.pnlInfoTop.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlMainTabPage2.ResumeLayout(false);
            this.pnlFiltersPanel.ResumeLayout(false);
            this.ctxListeners.ResumeLayout(false);
            this.pnlFiltersRight.ResumeLayout(false);
            this.pnlFiltersRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFilters)).EndInit();
            this.pnlFiltersControl.ResumeLayout(false);
            this.pnlListenersCommands.ResumeLayout(false);
            this.pnlEnterFilters.ResumeLayout(false);
            this.pnlClipboardRight.ResumeLayout(false);
            this.pnlClipboardStateTop.ResumeLayout(false);
            this.pnlBottomClipboardState.ResumeLayout(false);
            this.pnlClipboardState.ResumeLayout(false);
            this.ctxMenuClipboardState.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).EndInit();
            this.pnlSixthCommand.ResumeLayout(false);
            this.pnlFifthCommand.ResumeLayout(false);
            this.pnlFourthCommand.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.contextElement.ResumeLayout(false);
            this.mnuStartup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
