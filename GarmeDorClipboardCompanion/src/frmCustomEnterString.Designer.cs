namespace GarmeDor.ClipboardCompanion
{
    partial class frmCustomEnterString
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
            this.lblPrompt = new System.Windows.Forms.Label();
            this.txtString = new System.Windows.Forms.TextBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucSave = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpMain.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(560, 184);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpMain);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(560, 130);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpMain
            // 
            this.grpMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.grpMain.Controls.Add(this.lblPrompt);
            this.grpMain.Controls.Add(this.txtString);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(560, 130);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "Text";
            // 
            // lblPrompt
            // 
            this.lblPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrompt.Location = new System.Drawing.Point(10, 22);
            this.lblPrompt.Size = new System.Drawing.Size(530, 13);
            this.lblPrompt.Text = "";
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.TabIndex = 1;
            // 
            // txtString
            // 
            this.txtString.Location = new System.Drawing.Point(10, 42);
            this.txtString.Multiline = true;
            this.txtString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtString.Size = new System.Drawing.Size(530, 75);
            this.txtString.Name = "txtString";
            this.txtString.TabIndex = 2;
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
            this.ucSave.ButtonCaption = "OK";
            this.ucSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSave.ImageIndexActive = 0;
            this.ucSave.ImageIndexInactive = 1;
            this.ucSave.Location = new System.Drawing.Point(0, 0);
            this.ucSave.Name = "ucSave";
            this.ucSave.Size = new System.Drawing.Size(60, 53);
            this.ucSave.SizeX = 60;
            this.ucSave.SizeY = 53;
            this.ucSave.TabIndex = 0;
            this.ucSave.ToolTip = "Keep this text";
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
            // frmCustomEnterString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 184);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomEnterString";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clipstory - Enter Text";
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.TextBox txtString;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucSave;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
    }
}
