namespace GarmeDor.ClipboardCompanion.UserControls
{
    partial class ucClipboardElement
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucClipboardElement));
            this.pnlUcMain = new System.Windows.Forms.Panel();
            this.lblInfo4 = new System.Windows.Forms.Label();
            this.lblInfo3 = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.pnlUcTop = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.ucPictureCommandSave = new ucPictureCommand();
            this.ucPictureCommandEdit = new ucPictureCommand();
            this.pnlTopSeparator = new System.Windows.Forms.Panel();
            this.lblElementPrimaryType = new System.Windows.Forms.Label();
            this.pictureElementType = new System.Windows.Forms.PictureBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.pnlUcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.pnlUcTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureElementType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUcMain
            // 
            this.pnlUcMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlUcMain.Controls.Add(this.lblInfo4);
            this.pnlUcMain.Controls.Add(this.lblInfo3);
            this.pnlUcMain.Controls.Add(this.lblInfo2);
            this.pnlUcMain.Controls.Add(this.lblInfo1);
            this.pnlUcMain.Controls.Add(this.lblText);
            this.pnlUcMain.Controls.Add(this.pictureBox);
            this.pnlUcMain.Controls.Add(this.pnlUcTop);
            this.pnlUcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUcMain.Location = new System.Drawing.Point(0, 0);
            this.pnlUcMain.Name = "pnlUcMain";
            this.pnlUcMain.Size = new System.Drawing.Size(254, 100);
            this.pnlUcMain.TabIndex = 0;
            // 
            // lblInfo4
            // 
            this.lblInfo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo4.Location = new System.Drawing.Point(131, 77);
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Size = new System.Drawing.Size(116, 16);
            this.lblInfo4.TabIndex = 5;
            this.lblInfo4.Text = "Info4";
            this.lblInfo4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo4.Visible = false;
            // 
            // lblInfo3
            // 
            this.lblInfo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo3.Location = new System.Drawing.Point(131, 60);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(116, 16);
            this.lblInfo3.TabIndex = 4;
            this.lblInfo3.Text = "Info3";
            this.lblInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo3.Visible = false;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(131, 43);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(116, 16);
            this.lblInfo2.TabIndex = 3;
            this.lblInfo2.Text = "Info2";
            this.lblInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo2.Visible = false;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(131, 26);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(116, 16);
            this.lblInfo1.TabIndex = 2;
            this.lblInfo1.Text = "Info1";
            this.lblInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo1.Visible = false;
            // 
            // lblText
            // 
            this.lblText.AutoEllipsis = true;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(6, 28);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(248, 67);
            this.lblText.TabIndex = 6;
            this.lblText.Text = "Text";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblText.Visible = false;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(23, 25);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(89, 73);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 
            // pnlUcTop
            // 
            this.pnlUcTop.Controls.Add(this.pnlTopRight);
            this.pnlUcTop.Controls.Add(this.lblElementPrimaryType);
            this.pnlUcTop.Controls.Add(this.pictureElementType);
            this.pnlUcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUcTop.Location = new System.Drawing.Point(0, 0);
            this.pnlUcTop.Name = "pnlUcTop";
            this.pnlUcTop.Size = new System.Drawing.Size(254, 25);
            this.pnlUcTop.TabIndex = 0;
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Controls.Add(this.ucPictureCommandSave);
            this.pnlTopRight.Controls.Add(this.ucPictureCommandEdit);
            this.pnlTopRight.Controls.Add(this.pnlTopSeparator);
            this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTopRight.Location = new System.Drawing.Point(93, 0);
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Size = new System.Drawing.Size(161, 25);
            this.pnlTopRight.TabIndex = 1;
            // 
            // ucPictureCommandSave
            // 
            this.ucPictureCommandSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ucPictureCommandSave.Error = null;
            this.ucPictureCommandSave.GUID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ucPictureCommandSave.ImageIndexActive = 0;
            this.ucPictureCommandSave.ImageIndexInactive = 0;
            this.ucPictureCommandSave.Location = new System.Drawing.Point(113, 0);
            this.ucPictureCommandSave.Name = "ucPictureCommandSave";
            this.ucPictureCommandSave.Size = new System.Drawing.Size(24, 24);
            this.ucPictureCommandSave.SizeX = 24;
            this.ucPictureCommandSave.SizeY = 24;
            this.ucPictureCommandSave.TabIndex = 4;
            this.ucPictureCommandSave.TheImage = null;
            this.ucPictureCommandSave.ToolTip = null;
            this.ucPictureCommandSave.ClickedUp += new ucPictureCommand.FunctionToHandle(this.ucPictureCommandSave_ClickedUp);
            // 
            // ucPictureCommandEdit
            // 
            this.ucPictureCommandEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ucPictureCommandEdit.Error = null;
            this.ucPictureCommandEdit.GUID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ucPictureCommandEdit.ImageIndexActive = 0;
            this.ucPictureCommandEdit.ImageIndexInactive = 0;
            this.ucPictureCommandEdit.Location = new System.Drawing.Point(137, 0);
            this.ucPictureCommandEdit.Name = "ucPictureCommandEdit";
            this.ucPictureCommandEdit.Size = new System.Drawing.Size(24, 24);
            this.ucPictureCommandEdit.SizeX = 24;
            this.ucPictureCommandEdit.SizeY = 24;
            this.ucPictureCommandEdit.TabIndex = 3;
            this.ucPictureCommandEdit.TheImage = null;
            this.ucPictureCommandEdit.ToolTip = null;
            this.ucPictureCommandEdit.ClickedUp += new ucPictureCommand.FunctionToHandle(this.ucPictureCommandEdit_ClickedUp);
            // 
            // pnlTopSeparator
            // 
            this.pnlTopSeparator.BackColor = System.Drawing.Color.LimeGreen;
            this.pnlTopSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTopSeparator.Location = new System.Drawing.Point(0, 0);
            this.pnlTopSeparator.Name = "pnlTopSeparator";
            this.pnlTopSeparator.Size = new System.Drawing.Size(2, 25);
            this.pnlTopSeparator.TabIndex = 2;
            // 
            // lblElementPrimaryType
            // 
            this.lblElementPrimaryType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElementPrimaryType.Location = new System.Drawing.Point(27, 5);
            this.lblElementPrimaryType.Name = "lblElementPrimaryType";
            this.lblElementPrimaryType.Size = new System.Drawing.Size(62, 16);
            this.lblElementPrimaryType.TabIndex = 1;
            this.lblElementPrimaryType.Text = "Primary Type";
            this.lblElementPrimaryType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblElementPrimaryType.Click += new System.EventHandler(this.lblElementPrimaryType_Click);
            // 
            // pictureElementType
            // 
            this.pictureElementType.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureElementType.Location = new System.Drawing.Point(0, 0);
            this.pictureElementType.Name = "pictureElementType";
            this.pictureElementType.Size = new System.Drawing.Size(24, 25);
            this.pictureElementType.TabIndex = 0;
            this.pictureElementType.TabStop = false;
            this.pictureElementType.Click += new System.EventHandler(this.pictureElementType_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "");
            this.imgList.Images.SetKeyName(1, "");
            this.imgList.Images.SetKeyName(2, "");
            this.imgList.Images.SetKeyName(3, "");
            this.imgList.Images.SetKeyName(4, "binary2424.gif");
            this.imgList.Images.SetKeyName(5, "webpage2424.gif");
            // 
            // ucClipboardElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlUcMain);
            this.Name = "ucClipboardElement";
            this.Size = new System.Drawing.Size(254, 100);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucClipboardElement_Paint);
            this.Resize += new System.EventHandler(this.ucClipboardElement_Resize);
            this.pnlUcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.pnlUcTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureElementType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlUcMain;
        private System.Windows.Forms.Panel pnlUcTop;
        private System.Windows.Forms.Label lblElementPrimaryType;
        private System.Windows.Forms.PictureBox pictureElementType;
        private System.Windows.Forms.Panel pnlTopRight;
        private System.Windows.Forms.Panel pnlTopSeparator;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label lblInfo4;
        private System.Windows.Forms.Label lblInfo3;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblText;
        private ucPictureCommand ucPictureCommandEdit;
        private ucPictureCommand ucPictureCommandSave;
    }
}
