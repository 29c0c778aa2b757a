/*
 * Shows text in an editable rich text box, with cut, copy and paste on a context menu and a track
 * bar that enlarges the font. InitializeForm must run after construction: it empties the text and
 * takes the menu icons from the image list. Assigning ShowString copies the builder's text into
 * the box once, and later edits in either place are not mirrored. The track bar step, set by the
 * user or through TrackBarValue, picks the font size and is recorded on the AppCurrentContext
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion
{
    #region frmTextViewer
    public class frmTextViewer : AppGeneralForm
    {
        #region Members
        Color _clrGradientColor = AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN;
        Color _clrGradientContentColor = AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN;
        /// <summary>
        /// Text last assigned through ShowString or reset by InitializeForm. It is null until one
        /// of them runs.
        /// </summary>
        StringBuilder _sShowString;
        #endregion
        #region Logic elements
        #region frmTextViewer
        public frmTextViewer()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }
        #endregion
        #region InitializeForm
        /// <summary>
        /// Returns false, with an AppError in the inherited error field, if any step throws, for
        /// example when the image list holds fewer than five images.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                _sShowString = new StringBuilder(string.Empty);
                this.richTextBox.Text = _sShowString.ToString();
                // Slots 2, 3 and 4 are keyed paste2020.gif, copy2020.gif and cut2020.gif in
                // InitializeComponent.
                this.pasteToolStripMenuItem.Image = this.imgListGeneral2020.Images[2];
                this.copyToolStripMenuItem.Image = this.imgListGeneral2020.Images[3];
                this.cutToolStripMenuItem.Image = this.imgListGeneral2020.Images[4];
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_VIEWER_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_VIEWER_WINDOW_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_VIEWER_WINDOW_TEXT);
                return false;
            }

            return true;
        }
        #endregion
        #endregion
        #region Layout elements
        #region Paint
        private void frmTextViewer_Paint( object sender, PaintEventArgs e )
        {
            // Skips a width or height of exactly 1, which would give the gradient rectangle a side
            // of zero.
            if ( (this.Width - 1 != 0) &&
                 (this.Height - 1 != 0) )
            {
                Rectangle rcTopBorders = new Rectangle(0, 0, this.Width - 1, this.Height - 1 );
            
                Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(rcTopBorders, _clrGradientColor, _clrGradientContentColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);

                e.Graphics.FillRectangle(br, rcTopBorders);

                br.Dispose();
                br = null;
            }
        }
        #endregion
        #endregion
        #region Internal elements

        /// <summary>
        /// The setter copies the text into the box. A null value is stored but leaves the shown
        /// text unchanged, so the getter can then return null while text is still displayed.
        /// </summary>
        public System.Text.StringBuilder ShowString
        {
            get
            {
                return _sShowString;
            }
            set
            {
                _sShowString = value;
            
                if (_sShowString != null)
                {
                    this.richTextBox.Text = _sShowString.ToString();
                }
            }
        }
        #endregion
        #region trackBar_Scroll
        /// <summary>
        /// The point size is 8.25 plus one point for each step above 1: step 1 gives 8.25, step 10
        /// gives 17.25 and step 50 gives 57.25. Unlike the file viewer's handler there is no
        /// try/catch, so a failure here reaches the caller.
        /// </summary>
        private void trackBarText_Scroll(object sender, System.EventArgs e)
        {
            Font _fontOriginal = richTextBox.Font;
            Font _newFont = new Font(_fontOriginal.FontFamily, (float)(8.25 + (trackBarText.Value - 1)));
            richTextBox.Font = _newFont;
            // The font set by the step before is released; the inherited first font is not.
            if (_fontOriginal != richTextBox.Parent.Font)
                _fontOriginal.Dispose();
            AppCurrentContext.GetInstance().TextMagnification = trackBarText.Value;
        }
        #endregion
        #region pnlTop_Paint
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            Pen _pen = new Pen(Color.Gray, 1.0f);
            _pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            e.Graphics.DrawRectangle(_pen, 0, 1, pnlTop.Width, 1);
            _pen.Dispose();
        }
        #endregion
        #region cutToolStripMenuItem_Click
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Cut();
        }
        #endregion
        #region ctxMenuStripText_Opening
        /// <summary>
        /// Cut and copy are enabled only while text is selected. Paste stays enabled whatever the
        /// selection.
        /// </summary>
        private void ctxMenuStripText_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.richTextBox.SelectionLength == 0)
            {
                this.cutToolStripMenuItem.Enabled = false;
                this.copyToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.cutToolStripMenuItem.Enabled = true;
                this.copyToolStripMenuItem.Enabled = true;
            }
        }
        #endregion
        #region copyToolStripMenuItem_Click
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Copy();
        }
        #endregion
        #region pasteToolStripMenuItem_Click
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Paste();
        }
        #endregion
        #region TrackBarValue
        /// <summary>
        /// The setter calls the Scroll handler itself because setting Value in code does not raise
        /// Scroll. Values outside 1 to 50 are rejected by the TrackBar before the font changes.
        /// </summary>
        public int TrackBarValue
        {
            get
            {
                return this.trackBarText.Value;
            }
            set
            {
                this.trackBarText.Value = value;
                this.trackBarText_Scroll(null, null);
            }
        }
        #endregion
        #region Designer elements
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTextClipViewer;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.TrackBar trackBarText;
        private System.Windows.Forms.ContextMenuStrip ctxMenuStripText;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a filling main panel with the title header on top, pnlLeft with the track bar
        /// docked right, and the rich text box filling the rest. The context menu is created with
        /// components as its container, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextViewer));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.ctxMenuStripText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.trackBarText = new System.Windows.Forms.TrackBar();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTextClipViewer = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.ctxMenuStripText.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarText)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "cut2020.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(581, 303);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.richTextBox);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 22);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(550, 281);
            this.pnlMiddle.TabIndex = 4;
            // 
            // richTextBox
            // 
            this.richTextBox.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.richTextBox.ContextMenuStrip = this.ctxMenuStripText;
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(0, 0);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(550, 281);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            // 
            // ctxMenuStripText
            // 
            this.ctxMenuStripText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.ctxMenuStripText.Name = "ctxMenuStripText";
            this.ctxMenuStripText.Size = new System.Drawing.Size(113, 70);
            this.ctxMenuStripText.Opening += new System.ComponentModel.CancelEventHandler(this.ctxMenuStripText_Opening);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.pnlLeft.Controls.Add(this.trackBarText);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeft.Location = new System.Drawing.Point(550, 22);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(31, 281);
            this.pnlLeft.TabIndex = 2;
            // 
            // trackBarText
            // 
            this.trackBarText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarText.Location = new System.Drawing.Point(0, 0);
            this.trackBarText.Maximum = 50;
            this.trackBarText.Minimum = 1;
            this.trackBarText.Name = "trackBarText";
            this.trackBarText.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarText.Size = new System.Drawing.Size(31, 281);
            this.trackBarText.TabIndex = 0;
            this.trackBarText.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarText.Value = 1;
            this.trackBarText.Scroll += new System.EventHandler(this.trackBarText_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblTextClipViewer);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(581, 22);
            this.pnlTop.TabIndex = 1;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // lblTextClipViewer
            // 
            this.lblTextClipViewer.AutoSize = true;
            this.lblTextClipViewer.ForeColor = System.Drawing.Color.Gray;
            this.lblTextClipViewer.Location = new System.Drawing.Point(4, 4);
            this.lblTextClipViewer.Name = "lblTextClipViewer";
            this.lblTextClipViewer.Size = new System.Drawing.Size(83, 13);
            this.lblTextClipViewer.TabIndex = 0;
            this.lblTextClipViewer.Text = "Text Clip Viewer";
            // 
            // frmTextViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(178, 223, 252);
            this.ClientSize = new System.Drawing.Size(581, 303);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmTextViewer";
            this.Text = "frmTextViewer";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTextViewer_Paint);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.ctxMenuStripText.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarText)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
    #endregion

}
