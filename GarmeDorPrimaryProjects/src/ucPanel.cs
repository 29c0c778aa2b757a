/*
 * A two-part image button: the picture box fills the control above a caption label docked at the
 * bottom, and both parts send their mouse events to the same four handlers, so the picture and the
 * ClickedUp event act the same whichever part the pointer is over. The three image indexes are
 * kept as numbers and only turned into images through GetImage when the state changes. Setting
 * ImageIndexInactive or calling SetUpPanel repaints at once, while a new active or pressed index
 * only shows at the next mouse event. The tooltip text is kept in a field and attached to both
 * parts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// A command button made of a picture and a caption. The picture follows the mouse: the
    /// inactive image at rest, the active one while hovered, the pressed one while the left button
    /// is down. ClickedUp is raised when the left button comes up over the control. The images come
    /// from the control's own image list; an index it does not hold shows no image.
    /// </summary>
    public class ucPanel : UserControl {
        /// <summary>
        /// In this control both events are raised with null as the extra argument.
        /// </summary>
        public delegate void FunctionToHandle(object sender, EventArgs e, object extra);
        public delegate void FunctionToHandleMouseMovedOver(object sender, EventArgs e, object extra);
        public event FunctionToHandle ClickedUp;
        public event FunctionToHandleMouseMovedOver MouseMovedOver;
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label lblCaption;
        private ImageList imgList;
        private ToolTip toolTip1;
        private int _iImageIndexActive;
        private int _iImageIndexInactive;
        private int _iImageIndexPressed;
        private int _iSizeX;
        private int _iSizeY;
        private string _sToolTip;
        /// <summary>
        /// The defaults take the first three images of the list, 0 active, 1 inactive and 2
        /// pressed, and 60 by 53 matches the designer size of the control.
        /// </summary>
        public ucPanel() {
            InitializeComponent();
            this._iImageIndexActive = 0;
            this._iImageIndexInactive = 1;
            this._iImageIndexPressed = 2;
            this._iSizeX = 60;
            this._iSizeY = 53;
            this._sToolTip = string.Empty;
            this.pictureBox1.Image = GetImage(this._iImageIndexInactive);
        }
        /// <summary>
        /// Sets the three images and the tooltip text.
        /// </summary>
        public void SetUpPanel(int active, int inactive, int pressed, string text) {
            this._iImageIndexActive = active;
            this._iImageIndexInactive = inactive;
            this._iImageIndexPressed = pressed;
            // Goes through the ToolTip property, so a null text becomes empty and both the picture
            // and the caption get it.
            this.ToolTip = text;
            // Only the inactive image is shown now; the active and pressed indexes are read at the
            // next hover or press.
            this.pictureBox1.Image = GetImage(inactive);
        }
        public string ButtonCaption {
            get {
                return this.lblCaption.Text;
            }
            set {
                this.lblCaption.Text = value;
            }
        }
        public int ImageIndexActive {
            get {
                return this._iImageIndexActive;
            }
            set {
                this._iImageIndexActive = value;
            }
        }
        public int ImageIndexInactive {
            get {
                return this._iImageIndexInactive;
            }
            set {
                this._iImageIndexInactive = value;
                // Repaints at once because the inactive image is the one shown at rest.
                this.pictureBox1.Image = GetImage(value);
            }
        }
        /// <summary>
        /// The size the control is drawn for; the layout of its parent decides its real size.
        /// </summary>
        public int SizeX {
            get {
                return this._iSizeX;
            }
            set {
                this._iSizeX = value;
            }
        }
        public int SizeY {
            get {
                return this._iSizeY;
            }
            set {
                this._iSizeY = value;
            }
        }
        public string ToolTip {
            get {
                return this._sToolTip;
            }
            set {
                // Keeping the field non-null means the getter never hands back null, even after
                // ToolTip = null.
                this._sToolTip = value ?? string.Empty;
                this.toolTip1.SetToolTip(this.pictureBox1, this._sToolTip);
                this.toolTip1.SetToolTip(this.lblCaption, this._sToolTip);
            }
        }
        /// <summary>
        /// Out-of-range indexes, for example -1 or 3 when the list holds three images, give null,
        /// so the picture box shows nothing instead of indexing past the list.
        /// </summary>
        private Image GetImage(int index) {
            if (index < 0 || index >= this.imgList.Images.Count) {
                return null;
            }
            return this.imgList.Images[index];
        }
        private void part_MouseMove(object sender, MouseEventArgs e) {
            // While the left button is held the pressed image stays, so moving during a press does
            // not switch back to the active look; MouseMovedOver is still raised on every move.
            if (e.Button != MouseButtons.Left) {
                this.pictureBox1.Image = GetImage(this._iImageIndexActive);
            }
            if (this.MouseMovedOver != null) {
                this.MouseMovedOver(this, new EventArgs(), null);
            }
        }
        /// <summary>
        /// Either part leaving resets the picture; moving from the picture onto the caption goes
        /// through the inactive image until the caption's next move sets the active one.
        /// </summary>
        private void part_MouseLeave(object sender, EventArgs e) {
            this.pictureBox1.Image = GetImage(this._iImageIndexInactive);
        }
        private void part_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                this.pictureBox1.Image = GetImage(this._iImageIndexPressed);
            }
        }
        private void part_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            // The sender is the part that raised MouseUp, and e.Location is in that part's
            // coordinates, so the check is against that part only.
            Control tmpPart = (Control)sender;
            bool tmpInside = tmpPart.ClientRectangle.Contains(e.Location);
            // Released inside, the pointer is still over the button, so the hover image is shown;
            // released outside, the resting image.
            this.pictureBox1.Image = GetImage(tmpInside ? this._iImageIndexActive : this._iImageIndexInactive);
            // With no subscriber nothing is raised and the tooltip is left as it is.
            if (tmpInside && this.ClickedUp != null) {
                // Hidden first, so a tooltip shown over the part does not stay up while the
                // ClickedUp handlers run.
                this.toolTip1.Hide(tmpPart);
                this.ClickedUp(this, new EventArgs(), null);
            }
        }
        /// <summary>
        /// The image list and the tooltip were created inside components, so disposing the
        /// container disposes both.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The images come from the imgList.ImageStream resource; how many it holds decides which
        /// indexes GetImage accepts.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPanel));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.part_MouseDown);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.part_MouseLeave);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.part_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.part_MouseUp);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCaption.Location = new System.Drawing.Point(0, 38);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(60, 15);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.part_MouseDown);
            this.lblCaption.MouseLeave += new System.EventHandler(this.part_MouseLeave);
            this.lblCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.part_MouseMove);
            this.lblCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.part_MouseUp);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ucPanel
            // 
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblCaption);
            this.Name = "ucPanel";
            this.Size = new System.Drawing.Size(60, 53);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
