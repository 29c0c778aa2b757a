/*
 * Shows a borderless, centered splash window: a panel with a background image and a small image
 * box on top. The constructor builds the controls and makes the window see-through wherever it is
 * painted in the system control color. InitializeForm then chooses the images, and for shutdown
 * also the position, by the given mode. If that fails it stores an AppError in the inherited error
 * field and returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion
{
    public class frmLoadingForm : AppGeneralForm
    {
        private System.Windows.Forms.ImageList imgList100100;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public frmLoadingForm()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            // Any area left in the default control color becomes invisible, so only the images
            // show.
            this.TransparencyKey = SystemColors.Control; 
        }
        #endregion

        #region Methods
        public bool InitializeForm(AppDefs.LOADINGWINDOWINITIALIZE spec)
        {
            try
            {
                // Set the Text
                Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                // START and CLOSE are checked separately; any other mode only sets the window
                // title.
                if (spec.Equals(AppDefs.LOADINGWINDOWINITIALIZE.START))
                {
                    pictureBox1.Image = Properties.Resources.loading;
                    pnlMain.BackgroundImage = Properties.Resources.clipstoryAdvert;
                }
                if (spec.Equals(AppDefs.LOADINGWINDOWINITIALIZE.CLOSE))
                {
                    pictureBox1.Image = Properties.Resources.animatedCircle;
                    // For CLOSE, the image box moves from the designer position (129, 84) to (170,
                    // 115).
                    pictureBox1.Top = 115;
                    pictureBox1.Left = 170;
                    pnlMain.BackgroundImage = Properties.Resources.clipstoryAdvert;
                }
            }
            catch (Exception ex)
            {
                // The caller is expected to read this error after getting false back.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_LOADING_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_LOADING_WINDOW_DETAILS,
                            ex.StackTrace + " " + ex.Message,
                            AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_LOADING_WINDOW_TEXT);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// The components container owns the image list, so it is disposed here before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are created and sized, and resumed only after all
        /// of them are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadingForm));
            this.imgList100100 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            // 
            // imgList100100
            // 
            this.imgList100100.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList100100.ImageStream")));
            this.imgList100100.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList100100.Images.SetKeyName(0, "loading.gif");
            this.imgList100100.Images.SetKeyName(1, "comic_11.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(370, 270);
            this.pnlMain.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(129, 84);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // frmLoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(370, 270);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLoadingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
