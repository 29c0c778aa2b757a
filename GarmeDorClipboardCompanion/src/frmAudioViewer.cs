/*
 * Plays an audio clip held in a stream through AppWinMMOperations, on a form that paints its own
 * gradient background and captions. The owner assigns the clip through MyStream and calls
 * SetAudioState to enable the buttons or show the not-found picture. On every paint the form
 * redraws its background and moves the Play and Stop buttons around its centre. Play copies the
 * stream into a byte array and rewinds it so the clip can be played again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.UserControls;
using GarmeDor.ClipboardCompanion.ObjectOperations;

namespace GarmeDor.ClipboardCompanion
{
    public class frmAudioViewer : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Local Variables
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.ImageList imgListAudio;
        private PictureBox picBoxNotFound;
        /// <summary>
        /// Top colour of the vertical background gradient drawn in the Paint handler; set once in
        /// the constructor.
        /// </summary>
        private Color _clrGradientColor;
        /// <summary>
        /// Bottom colour of that gradient.
        /// </summary>
        private Color _clrGradientContentColor;
        /// <summary>
        /// Clip to play, assigned through MyStream; null makes Play do nothing.
        /// </summary>
        private Stream _strMyStream = null;
        #endregion

        #region Various events and methods (like constructors and destructors, dispose, component initialization ... etc)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. imgListAudio supplies image 0 to Play and image 1 to Stop, and the
        /// Paint handler later overrides the button positions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAudioViewer));
            this.imgListAudio = new System.Windows.Forms.ImageList(this.components);
            this.picBoxNotFound = new System.Windows.Forms.PictureBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNotFound)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            // 
            // imgListAudio
            // 
            this.imgListAudio.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListAudio.ImageStream")));
            this.imgListAudio.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListAudio.Images.SetKeyName(0, "playSound124124.gif");
            this.imgListAudio.Images.SetKeyName(1, "stopSound124124.gif");
            // 
            // picBoxNotFound
            // 
            this.picBoxNotFound.Image = ((System.Drawing.Image)(resources.GetObject("picBoxNotFound.Image")));
            this.picBoxNotFound.Location = new System.Drawing.Point(12, 19);
            this.picBoxNotFound.Name = "picBoxNotFound";
            this.picBoxNotFound.Size = new System.Drawing.Size(168, 60);
            this.picBoxNotFound.TabIndex = 2;
            this.picBoxNotFound.TabStop = false;
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.ImageIndex = 1;
            this.btnStop.ImageList = this.imgListAudio;
            this.btnStop.Location = new System.Drawing.Point(276, 79);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(132, 125);
            this.btnStop.TabIndex = 1;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.FlatAppearance.BorderSize = 0;
            this.btnPlay.ImageIndex = 0;
            this.btnPlay.ImageList = this.imgListAudio;
            this.btnPlay.Location = new System.Drawing.Point(63, 79);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(132, 125);
            this.btnPlay.TabIndex = 0;
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // frmAudioViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(223)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(616, 287);
            this.Controls.Add(this.picBoxNotFound);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnPlay);
            this.Name = "frmAudioViewer";
            this.Text = "frmAudioViewer";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAudioViewer_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNotFound)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The gradient colours have to be set here, before the first paint reads them.
        /// </summary>
        public frmAudioViewer()
        {
            InitializeComponent();
            this.Icon = PrimaryProjects.AppPrimaryDefs.APPLICATION_ICON;
            _clrGradientColor = GarmeDor.ClipboardCompanion.General.AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN;
            _clrGradientContentColor = GarmeDor.ClipboardCompanion.General.AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN;
            _strMyStream = null;
        }

        #endregion

        #region Methods

        public bool InitializeForm()
        {
            try
            {
            }
            catch (Exception exc)
            {
                error = new PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_VIEWER_WINDOW,
                                                AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_VIEWER_WINDOW_DETAILS,
                                                exc.StackTrace + " " + exc.Message,
                                                AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_VIEWER_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// With found false, both buttons are disabled and the not-found picture is shown in their
        /// place. With true, the buttons are enabled and the picture is hidden.
        /// </summary>
        public void SetAudioState(bool found)
        {
            btnPlay.Enabled = found;
            btnStop.Enabled = found;
            picBoxNotFound.Visible = !found;
        }

        #endregion

        #region Gui Events

        private void frmAudioViewer_Paint(object sender, PaintEventArgs e)
        {
            // Painting is skipped when the width or the height is exactly 1, because the rectangle
            // below would then have a zero side.
            if (this.Width - 1 != 0 && this.Height - 1 != 0)
            {
                Rectangle backgroundRect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                Brush backgroundBrush = new LinearGradientBrush(backgroundRect, _clrGradientColor, _clrGradientContentColor, LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(backgroundBrush, backgroundRect);

                // The dashed gray pen draws the border, and its brush also colours both captions.
                Pen dashedPenForRect = new Pen(Color.Gray, 1);
                dashedPenForRect.DashStyle = DashStyle.Dash;
                e.Graphics.DrawRectangle(dashedPenForRect, 0, 0, this.Width - 1, this.Height - 1);

                Font arialBoldFont10 = new Font("Arial", 10);
                e.Graphics.DrawString("Audio Clip Player", arialBoldFont10, dashedPenForRect.Brush, 0, 0);
                // The second caption sits 20 pixels above the bottom edge, so it stays near the
                // bottom at any form height.
                e.Graphics.DrawString("Audio Clip Player", arialBoldFont10, dashedPenForRect.Brush, 0, this.Height - 20);
                dashedPenForRect.Dispose();
                arialBoldFont10.Dispose();

                int width = this.Width;
                int height = this.Height;

                // Buttons are placed on each paint so they follow resizes. For a form 616 wide and
                // 287 high, Play's Left is 308-132=176 and Stop's Left is 308+132=440, and both
                // Tops are 143+62-100=105.
                btnPlay.Left = (width / 2) - btnPlay.Width;
                btnPlay.Top = (height / 2) + (btnPlay.Height / 2) - 100;

                btnStop.Left = (width / 2) + btnStop.Width;
                btnStop.Top = (height / 2) + (btnStop.Height / 2) - 100;
                backgroundBrush.Dispose();
                backgroundBrush = null;
            }
        }

        #endregion

        public Stream MyStream
        {
                get { return _strMyStream; }
                set { _strMyStream = value; }
        }

        /// <summary>
        /// Reads the whole stream into a buffer sized to its length, starting from position 0, and
        /// passes the bytes to PlayWavResource.
        /// </summary>
        public void btnPlay_Click(object sender, EventArgs e)
        {
            if (_strMyStream != null)
            {
                AppWinMMOperations winmmObj = new AppWinMMOperations();

                byte[] data1 = new byte[_strMyStream.Length];
                
                _strMyStream.Position = 0;
                int iLen = _strMyStream.Read(data1, 0, (int) _strMyStream.Length);

                winmmObj.PlayWavResource(data1);
                // Rewinds the stream again so that a later Play, or another reader, starts from
                // the beginning.
                _strMyStream.Position = 0;
            }
        }

        /// <summary>
        /// Uses a new AppWinMMOperations instance rather than the one created by Play.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            AppWinMMOperations winmmObj = new AppWinMMOperations();
            winmmObj.StopPlay();
        }
    }
}
