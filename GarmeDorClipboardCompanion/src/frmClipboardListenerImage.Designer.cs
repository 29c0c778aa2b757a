namespace GarmeDor.ClipboardCompanion
{
    partial class frmClipboardListenerImage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpListener = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.lblFolderPath = new System.Windows.Forms.Label();
            this.txtFolderPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblFilePattern = new System.Windows.Forms.Label();
            this.txtFilePattern = new System.Windows.Forms.TextBox();
            this.lblPatternInfo = new System.Windows.Forms.Label();
            this.lblTransformImageTo = new System.Windows.Forms.Label();
            this.cboTransformImageTo = new System.Windows.Forms.ComboBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucSave = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpListener.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            this.toolTip1.ToolTipTitle = "";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(560, 244);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpListener);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(560, 190);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpListener
            // 
            this.grpListener.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.grpListener.Controls.Add(this.lblName);
            this.grpListener.Controls.Add(this.txtName);
            this.grpListener.Controls.Add(this.chkEnabled);
            this.grpListener.Controls.Add(this.lblFolderPath);
            this.grpListener.Controls.Add(this.txtFolderPath);
            this.grpListener.Controls.Add(this.btnBrowse);
            this.grpListener.Controls.Add(this.lblFilePattern);
            this.grpListener.Controls.Add(this.txtFilePattern);
            this.grpListener.Controls.Add(this.lblPatternInfo);
            this.grpListener.Controls.Add(this.lblTransformImageTo);
            this.grpListener.Controls.Add(this.cboTransformImageTo);
            this.grpListener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpListener.Location = new System.Drawing.Point(0, 0);
            this.grpListener.Name = "grpListener";
            this.grpListener.Size = new System.Drawing.Size(560, 190);
            this.grpListener.TabIndex = 0;
            this.grpListener.TabStop = false;
            this.grpListener.Text = "IMAGE Listener";
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(10, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(95, 13);
            this.lblName.Text = "Name:";
            this.lblName.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(330, 20);
            this.txtName.TabIndex = 2;
            // 
            // chkEnabled
            // 
            this.chkEnabled.Location = new System.Drawing.Point(110, 50);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(200, 17);
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            this.chkEnabled.TabIndex = 3;
            // 
            // lblFolderPath
            // 
            this.lblFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderPath.Location = new System.Drawing.Point(10, 77);
            this.lblFolderPath.Name = "lblFolderPath";
            this.lblFolderPath.Size = new System.Drawing.Size(95, 13);
            this.lblFolderPath.Text = "Folder:";
            this.lblFolderPath.TabIndex = 4;
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.Location = new System.Drawing.Point(110, 74);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.Size = new System.Drawing.Size(330, 20);
            this.txtFolderPath.TabIndex = 5;
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(445, 72);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 24);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFilePattern
            // 
            this.lblFilePattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilePattern.Location = new System.Drawing.Point(10, 103);
            this.lblFilePattern.Name = "lblFilePattern";
            this.lblFilePattern.Size = new System.Drawing.Size(95, 13);
            this.lblFilePattern.Text = "File name:";
            this.lblFilePattern.TabIndex = 7;
            // 
            // txtFilePattern
            // 
            this.txtFilePattern.Location = new System.Drawing.Point(110, 100);
            this.txtFilePattern.Name = "txtFilePattern";
            this.txtFilePattern.Size = new System.Drawing.Size(330, 20);
            this.txtFilePattern.TabIndex = 8;
            // 
            // lblPatternInfo
            // 
            this.lblPatternInfo.Location = new System.Drawing.Point(110, 124);
            this.lblPatternInfo.Name = "lblPatternInfo";
            this.lblPatternInfo.Size = new System.Drawing.Size(425, 28);
            this.lblPatternInfo.Text = "&DAY, &MONTH, &YEAR, &GUID and &NEXTNUMBER are replaced when a clip is stored. The extension of the chosen format is added.";
            this.lblPatternInfo.UseMnemonic = false;
            this.lblPatternInfo.TabIndex = 9;
            // 
            // lblTransformImageTo
            // 
            this.lblTransformImageTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransformImageTo.Location = new System.Drawing.Point(10, 159);
            this.lblTransformImageTo.Name = "lblTransformImageTo";
            this.lblTransformImageTo.Size = new System.Drawing.Size(95, 13);
            this.lblTransformImageTo.Text = "Save as:";
            this.lblTransformImageTo.TabIndex = 10;
            // 
            // cboTransformImageTo
            // 
            this.cboTransformImageTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformImageTo.Location = new System.Drawing.Point(110, 156);
            this.cboTransformImageTo.Name = "cboTransformImageTo";
            this.cboTransformImageTo.Size = new System.Drawing.Size(150, 21);
            this.cboTransformImageTo.TabIndex = 11;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pnlSecondCommand);
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(560, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucSave);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlSecondCommand.TabIndex = 0;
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
            this.ucSave.ToolTip = "Save the listener";
            this.ucSave.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSave_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(499, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFirstCommand.TabIndex = 0;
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
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // frmClipboardListenerImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 244);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClipboardListenerImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMAGE Listener";
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpListener.ResumeLayout(false);
            this.grpListener.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpListener;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label lblFolderPath;
        private System.Windows.Forms.TextBox txtFolderPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblFilePattern;
        private System.Windows.Forms.TextBox txtFilePattern;
        private System.Windows.Forms.Label lblPatternInfo;
        private System.Windows.Forms.Label lblTransformImageTo;
        private System.Windows.Forms.ComboBox cboTransformImageTo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucSave;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
    }
}
