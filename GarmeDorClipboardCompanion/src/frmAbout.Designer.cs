namespace GarmeDor.ClipboardCompanion
{
    partial class frmAbout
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
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.pictureBoxName = new System.Windows.Forms.PictureBox();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblPoweredBy = new System.Windows.Forms.Label();
            this.lblLicenseStatus = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).BeginInit();
            this.pnlTop.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(420, 244);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpMain);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(420, 190);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpMain
            // 
            this.grpMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.grpMain.Controls.Add(this.pictureBoxName);
            this.grpMain.Controls.Add(this.lblApplicationName);
            this.grpMain.Controls.Add(this.lblVersion);
            this.grpMain.Controls.Add(this.lblPoweredBy);
            this.grpMain.Controls.Add(this.lblLicenseStatus);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(420, 190);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "About";
            // 
            // pictureBoxName
            // 
            this.pictureBoxName.Image = global::GarmeDor.ClipboardCompanion.Properties.Resources.Clipstory;
            this.pictureBoxName.Location = new System.Drawing.Point(20, 20);
            this.pictureBoxName.Size = new System.Drawing.Size(375, 48);
            this.pictureBoxName.TabStop = false;
            this.pictureBoxName.Name = "pictureBoxName";
            this.pictureBoxName.TabIndex = 1;
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationName.Location = new System.Drawing.Point(20, 80);
            this.lblApplicationName.Size = new System.Drawing.Size(375, 13);
            this.lblApplicationName.Text = "";
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.TabIndex = 2;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(20, 100);
            this.lblVersion.Size = new System.Drawing.Size(375, 13);
            this.lblVersion.Text = "";
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 3;
            // 
            // lblPoweredBy
            // 
            this.lblPoweredBy.Location = new System.Drawing.Point(20, 120);
            this.lblPoweredBy.Size = new System.Drawing.Size(375, 13);
            this.lblPoweredBy.Text = "";
            this.lblPoweredBy.Name = "lblPoweredBy";
            this.lblPoweredBy.TabIndex = 4;
            // 
            // lblLicenseStatus
            // 
            this.lblLicenseStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseStatus.Location = new System.Drawing.Point(20, 150);
            this.lblLicenseStatus.Size = new System.Drawing.Size(375, 13);
            this.lblLicenseStatus.Text = "";
            this.lblLicenseStatus.Name = "lblLicenseStatus";
            this.lblLicenseStatus.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(420, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(359, 0);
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
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 244);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clipstory - About";
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.PictureBox pictureBoxName;
        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblPoweredBy;
        private System.Windows.Forms.Label lblLicenseStatus;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
    }
}
