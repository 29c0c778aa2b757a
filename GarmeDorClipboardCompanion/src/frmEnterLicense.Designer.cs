namespace GarmeDor.ClipboardCompanion {
    partial class frmEnterLicense {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnterLicense));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpEnterLicense = new System.Windows.Forms.GroupBox();
            this.lblLicenseValidInfo = new System.Windows.Forms.Label();
            this.btnDefaultLicense = new System.Windows.Forms.Button();
            this.btnCheckLicense = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnEnterLicense = new System.Windows.Forms.Button();
            this.lblEnterLicenseString = new System.Windows.Forms.Label();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.grpLicenseInfo = new System.Windows.Forms.GroupBox();
            this.lnkRegisterApplication = new System.Windows.Forms.LinkLabel();
            this.lblLicenseInformation = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpEnterLicense.SuspendLayout();
            this.grpLicenseInfo.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(2, "check.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "reset.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(804, 240);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpEnterLicense);
            this.pnlMiddle.Controls.Add(this.grpLicenseInfo);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(804, 186);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpEnterLicense
            // 
            this.grpEnterLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.grpEnterLicense.Controls.Add(this.lblLicenseValidInfo);
            this.grpEnterLicense.Controls.Add(this.btnDefaultLicense);
            this.grpEnterLicense.Controls.Add(this.btnCheckLicense);
            this.grpEnterLicense.Controls.Add(this.btnReset);
            this.grpEnterLicense.Controls.Add(this.btnEnterLicense);
            this.grpEnterLicense.Controls.Add(this.lblEnterLicenseString);
            this.grpEnterLicense.Controls.Add(this.txtLicense);
            this.grpEnterLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEnterLicense.Location = new System.Drawing.Point(0, 47);
            this.grpEnterLicense.Name = "grpEnterLicense";
            this.grpEnterLicense.Size = new System.Drawing.Size(804, 141);
            this.grpEnterLicense.TabIndex = 1;
            this.grpEnterLicense.TabStop = false;
            this.grpEnterLicense.Text = "License String";
            // 
            // lblLicenseValidInfo
            // 
            this.lblLicenseValidInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseValidInfo.Location = new System.Drawing.Point(137, 93);
            this.lblLicenseValidInfo.Name = "lblLicenseValidInfo";
            this.lblLicenseValidInfo.Size = new System.Drawing.Size(661, 13);
            this.lblLicenseValidInfo.TabIndex = 6;
            // 
            // btnDefaultLicense
            // 
            this.btnDefaultLicense.FlatAppearance.BorderSize = 0;
            this.btnDefaultLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDefaultLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefaultLicense.ImageIndex = 3;
            this.btnDefaultLicense.ImageList = this.imgListGeneral2020;
            this.btnDefaultLicense.Location = new System.Drawing.Point(545, 109);
            this.btnDefaultLicense.Name = "btnDefaultLicense";
            this.btnDefaultLicense.Size = new System.Drawing.Size(130, 28);
            this.btnDefaultLicense.TabIndex = 4;
            this.btnDefaultLicense.Text = "     Restore License";
            this.btnDefaultLicense.UseVisualStyleBackColor = true;
            this.btnDefaultLicense.Visible = false;
            this.btnDefaultLicense.Click += new System.EventHandler(this.btnDefaultLicense_Click);
            // 
            // btnCheckLicense
            // 
            this.btnCheckLicense.FlatAppearance.BorderSize = 0;
            this.btnCheckLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckLicense.ImageIndex = 2;
            this.btnCheckLicense.ImageList = this.imgListGeneral2020;
            this.btnCheckLicense.Location = new System.Drawing.Point(273, 109);
            this.btnCheckLicense.Name = "btnCheckLicense";
            this.btnCheckLicense.Size = new System.Drawing.Size(130, 28);
            this.btnCheckLicense.TabIndex = 3;
            this.btnCheckLicense.Text = "    Check License";
            this.btnCheckLicense.UseVisualStyleBackColor = true;
            this.btnCheckLicense.Click += new System.EventHandler(this.btnCheckLicense_Click);
            // 
            // btnReset
            // 
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.ImageIndex = 4;
            this.btnReset.ImageList = this.imgListGeneral2020;
            this.btnReset.Location = new System.Drawing.Point(409, 109);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 28);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnEnterLicense
            // 
            this.btnEnterLicense.FlatAppearance.BorderSize = 0;
            this.btnEnterLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnterLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnterLicense.ImageIndex = 1;
            this.btnEnterLicense.ImageList = this.imgListGeneral2020;
            this.btnEnterLicense.Location = new System.Drawing.Point(137, 109);
            this.btnEnterLicense.Name = "btnEnterLicense";
            this.btnEnterLicense.Size = new System.Drawing.Size(130, 28);
            this.btnEnterLicense.TabIndex = 2;
            this.btnEnterLicense.Text = "   Accept License";
            this.btnEnterLicense.UseVisualStyleBackColor = true;
            this.btnEnterLicense.Click += new System.EventHandler(this.btnEnterLicense_Click);
            // 
            // lblEnterLicenseString
            // 
            this.lblEnterLicenseString.AutoSize = true;
            this.lblEnterLicenseString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterLicenseString.Location = new System.Drawing.Point(9, 19);
            this.lblEnterLicenseString.Name = "lblEnterLicenseString";
            this.lblEnterLicenseString.Size = new System.Drawing.Size(122, 13);
            this.lblEnterLicenseString.TabIndex = 0;
            this.lblEnterLicenseString.Text = "Enter License String";
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(137, 19);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(661, 71);
            this.txtLicense.TabIndex = 1;
            // 
            // grpLicenseInfo
            // 
            this.grpLicenseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.grpLicenseInfo.Controls.Add(this.lnkRegisterApplication);
            this.grpLicenseInfo.Controls.Add(this.lblLicenseInformation);
            this.grpLicenseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.grpLicenseInfo.Name = "grpLicenseInfo";
            this.grpLicenseInfo.Size = new System.Drawing.Size(804, 47);
            this.grpLicenseInfo.TabIndex = 0;
            this.grpLicenseInfo.TabStop = false;
            this.grpLicenseInfo.Text = "Registration Information";
            // 
            // lnkRegisterApplication
            // 
            this.lnkRegisterApplication.Location = new System.Drawing.Point(538, 29);
            this.lnkRegisterApplication.Name = "lnkRegisterApplication";
            this.lnkRegisterApplication.Size = new System.Drawing.Size(185, 17);
            this.lnkRegisterApplication.TabIndex = 1;
            this.lnkRegisterApplication.TabStop = true;
            this.lnkRegisterApplication.Text = "Register the application";
            this.lnkRegisterApplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegisterApplication_LinkClicked);
            // 
            // lblLicenseInformation
            // 
            this.lblLicenseInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseInformation.Location = new System.Drawing.Point(9, 16);
            this.lblLicenseInformation.Name = "lblLicenseInformation";
            this.lblLicenseInformation.Size = new System.Drawing.Size(783, 29);
            this.lblLicenseInformation.TabIndex = 0;
            this.lblLicenseInformation.Text = resources.GetString("lblLicenseInformation.Text");
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(804, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(743, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFirstCommand.TabIndex = 2;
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
            // frmEnterLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 240);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEnterLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fast WhoIs - Enter License";
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpEnterLicense.ResumeLayout(false);
            this.grpEnterLicense.PerformLayout();
            this.grpLicenseInfo.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox grpEnterLicense;
        private System.Windows.Forms.Label lblEnterLicenseString;
        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.GroupBox grpLicenseInfo;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnEnterLicense;
        private System.Windows.Forms.Label lblLicenseInformation;
        private System.Windows.Forms.Button btnCheckLicense;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private System.Windows.Forms.Button btnDefaultLicense;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
        private System.Windows.Forms.Label lblLicenseValidInfo;
        private System.Windows.Forms.LinkLabel lnkRegisterApplication;
    }
}
