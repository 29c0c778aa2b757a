namespace GarmeDor.ClipboardCompanion
{
    partial class frmAutomaticTest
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
            this.lblTestInfo = new System.Windows.Forms.Label();
            this.progressTest = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblNotifications = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpMain.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(560, 204);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpMain);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(560, 150);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpMain
            // 
            this.grpMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.grpMain.Controls.Add(this.lblTestInfo);
            this.grpMain.Controls.Add(this.progressTest);
            this.grpMain.Controls.Add(this.lblStatus);
            this.grpMain.Controls.Add(this.lblNotifications);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(560, 150);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "Is the application still receiving clipboard events?";
            // 
            // lblTestInfo
            // 
            this.lblTestInfo.Location = new System.Drawing.Point(10, 20);
            this.lblTestInfo.Size = new System.Drawing.Size(530, 40);
            this.lblTestInfo.Text = "The test window joins the chain of clipboard viewers, puts a test text on the clipboard and checks that the application received the clipboard events. The test text replaces what the clipboard holds.";
            this.lblTestInfo.Name = "lblTestInfo";
            this.lblTestInfo.TabIndex = 1;
            // 
            // progressTest
            // 
            this.progressTest.Location = new System.Drawing.Point(10, 65);
            this.progressTest.Size = new System.Drawing.Size(530, 20);
            this.progressTest.Name = "progressTest";
            this.progressTest.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(10, 92);
            this.lblStatus.Size = new System.Drawing.Size(530, 26);
            this.lblStatus.Text = "";
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 3;
            // 
            // lblNotifications
            // 
            this.lblNotifications.Location = new System.Drawing.Point(10, 122);
            this.lblNotifications.Size = new System.Drawing.Size(530, 13);
            this.lblNotifications.Text = "";
            this.lblNotifications.Name = "lblNotifications";
            this.lblNotifications.TabIndex = 4;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(560, 54);
            this.pnlTop.TabIndex = 0;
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
            // frmAutomaticTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 204);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutomaticTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clipstory - Automatic Test";
            this.Shown += new System.EventHandler(this.frmAutomaticTest_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAutomaticTest_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label lblTestInfo;
        private System.Windows.Forms.ProgressBar progressTest;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblNotifications;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
    }
}
