/*
 * Shows one clipboard entry as a fixed-size tile. A caller assigns ClipboardElement and then calls
 * RefreshProperties, which clears the labels and, by the element's Description, fills in the
 * header text, the type icon and the body: audio, binary, a bitmap thumbnail, text or HTML, or a
 * file list. Paint draws a gradient band at the top and another at the bottom from the two
 * gradient colors, and Resize holds the tile at 268 by 100. The View and Save picture commands
 * pass their clicks on as ClickedUpView and ClickedUpSave, with the element as the extra argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion.UserControls
{
    public partial class ucClipboardElement : UserControl
    {
        private AppError error;

        /// <summary>
        /// Holds the element's CLASS_GUID as text; Equals compares tiles by it.
        /// </summary>
        private string guid;

        private int x;

        private int y;

        private AppClipboardElement _appClipboardElement;

        /// <summary>
        /// Both gradient colors start as default(Color) and get their real defaults in the
        /// constructor.
        /// </summary>
        private Color _clrGradientColor = default(Color);

        private Color _clrGradientContentColor = default(Color);

        public ucClipboardElement()
        {
            InitializeComponent();
            // These defaults are set after InitializeComponent; GradientColor and
            // GradientContentColor can replace them later.
            _clrGradientColor = AppDefs.COLORS_NORMAL_CLIPBOARD_ELEMENT_GRADIENT_MARGIN;
            _clrGradientContentColor = AppDefs.COLORS_NORMAL_CLIPBOARD_ELEMENT_GRADIENT_INNER_CONTENT;
        }

        public override bool Equals(object obj)
        {
            // Two tiles are equal when their GUID text matches. The guid field stays unset until
            // RefreshProperties or the GUID setter assigns it; until then a tile equals only itself.
            if (obj == null) return base.Equals(obj);
            else if (obj is ucClipboardElement && guid != null && guid.Equals(((ucClipboardElement) obj).GUID)) return true;
            else return base.Equals(obj);
        }

        /// <summary>
        /// Undoes any resize by forcing 268 by 100, which is wider than the designer's 254. It then
        /// invalidates the tile so the gradients are redrawn across the full width.
        /// </summary>
        private void ucClipboardElement_Resize(object sender, EventArgs e)
        {
            this.Width = 268;
            this.Height = 100;
            this.Invalidate();
        }

        /// <summary>
        /// The top band spans y -15 to 35 and fades from the margin color to the content color. The
        /// bottom band spans 70 to 115, past the 100-pixel height, and fades back. The strip from
        /// 35 to 70 is left to the white BackColor.
        /// </summary>
        private void ucClipboardElement_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r1 = new Rectangle(0, -15, this.Width, 50);
            Brush bk1 = new System.Drawing.Drawing2D.LinearGradientBrush(r1, _clrGradientColor, _clrGradientContentColor,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(bk1, r1);

            Rectangle r2 = new Rectangle(0, 70, this.Width, 45);
            Brush bk2 = new System.Drawing.Drawing2D.LinearGradientBrush(r2, _clrGradientContentColor, _clrGradientColor,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(bk2, r2);

            bk1.Dispose();
            bk2.Dispose();
        }

        /// <summary>
        /// Does nothing while ClipboardElement is null. Any exception inside is swallowed, so the
        /// tile can be left half updated.
        /// </summary>
        public void RefreshProperties()
        {
            try
            {
                if (_appClipboardElement != null)
                {
                    // Every label is reset first, so a tile reused for another element keeps no
                    // text or visibility from the previous one.
                    lblText.Text = string.Empty;
                    lblText.ForeColor = Color.Black;
                    lblInfo1.Text = string.Empty;
                    lblInfo2.Text = string.Empty;
                    lblInfo3.Text = string.Empty;
                    lblInfo4.Text = string.Empty;
                    lblInfo1.Visible = false;
                    lblInfo2.Visible = false;
                    lblInfo3.Visible = false;
                    lblInfo4.Visible = false;
                    // Assigning guid here replaces any value set through GUID and makes Equals
                    // match tiles by element.
                    guid = _appClipboardElement.CLASS_GUID.ToString();

                    // Both commands are set up again on every refresh. Their clicks reach
                    // ClickedUpView and ClickedUpSave through the handlers below.
                    ucPictureCommandEdit.SetUpPicture(6, 8, 7, "View");
                    ucPictureCommandSave.SetUpPicture(3, 5, 4, "Save");

                    // The thumbnail stays hidden unless the bitmap branch shows it.
                    pictureBox.Visible = false;

                    if (_appClipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                    {
                        lblText.Visible = false;
                        lblText.Text = string.Empty;
                        lblText.ForeColor = Color.Red;
                        // The file check runs only when the element holds no data in memory.
                        if (_appClipboardElement.DataElement != null)
                        {
                        }
                        else //Read from disk
                        {
                            // Looks for a file named after the element's GUID plus the audio
                            // extension in the audio folder; if none exists, a red notice is
                            // shown.
                            if (
                                !System.IO.File.Exists(
                                    System.IO.Path.Combine(
                                        AppCurrentContext.GetInstance().Folder_Path_For_Audios,
                                        _appClipboardElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE)))
                            {
                                lblText.Visible = true;
                                lblText.Text = "AUDIO CLIP NOT FOUND";
                                lblText.ForeColor = Color.Red;
                            }
                        }

                        lblElementPrimaryType.Text = "AUDIO";
                        pictureElementType.Image = imgList.Images[0];
                        lblInfo4.Visible = true;
                        lblInfo4.Text = "Size: " + _appClipboardElement.DataElementLength;
                    }
                    else if (_appClipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                    {
                        lblElementPrimaryType.Text = "BINARY";
                        pictureElementType.Image = imgList.Images[4];
                        lblInfo4.Visible = true;
                        // If Formats is null, lblInfo4 is visible but stays empty, since it was
                        // cleared above.
                        if (ClipboardElement.Formats != null)
                            lblInfo4.Text = "No. Formats: " + ClipboardElement.Formats.Length.ToString();
                    }
                    else if (_appClipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                    {
                        pictureBox.Visible = true;
                        lblElementPrimaryType.Text = "IMAGE";
                        pictureElementType.Image = imgList.Images[1];

                        lblText.Visible = false;
                        lblText.Text = string.Empty;

                        // In-memory data is cast straight to Bitmap; a failed cast ends in the
                        // outer catch. When a disk read fails, the built-in resource image is
                        // used; if that also fails, image stays null and no thumbnail is shown.
                        Image image = null;
                        if (_appClipboardElement.DataElement != null)
                        {
                            image = (Bitmap) _appClipboardElement.DataElement;
                        }
                        else //Read from disk
                        {
                            try
                            {
                                string sFilePath = System.IO.Path.Combine(
                                    AppCurrentContext.GetInstance().Folder_Path_For_Images,
                                    _appClipboardElement.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
                                // Image.FromFile keeps the file open for as long as the image
                                // lives, so a copy is kept and the file is released at once.
                                using (Image fromFile = Image.FromFile(sFilePath))
                                    image = new Bitmap(fromFile);
                            }
                            catch (Exception ex)
                            {
                                try
                                {
                                    image = Properties.Resources.imageNotFound;
                                }
                                catch
                                {
                                }
                            }
                        }

                        if (image != null)
                        {
                            // Zero means no scaling. The percentage is integer math on the side
                            // that overflows the box most. Example: a 400 by 200 image in the 89
                            // by 73 box gives 400*73 = 29200 > 200*89 = 17800, so width decides
                            // and 8900/400 = 22 percent.
                            int iPercentToScaleToBestFitBox = 0;
                            if (image.Width <= pictureBox.Width && image.Height <= pictureBox.Height)
                            {
                            }
                            else
                            {
                                // The side that overflows the box the most decides.
                                if (image.Width * pictureBox.Height > image.Height * pictureBox.Width)
                                {
                                    if (image.Width > pictureBox.Width)
                                    {
                                        iPercentToScaleToBestFitBox = (pictureBox.Width*100)/image.Width;
                                    }
                                }
                                else
                                {
                                    if (image.Height > pictureBox.Height)
                                    {
                                        iPercentToScaleToBestFitBox = (pictureBox.Height*100)/image.Height;
                                    }
                                }
                            }

                            Image img = image;
                            try
                            {
                                // A percent that rounds down to zero, as with a 10000-pixel-wide
                                // image (8900/10000 = 0), leaves the image unscaled. A failure
                                // inside ScaleByPercent also keeps the unscaled image.
                                if (iPercentToScaleToBestFitBox != 0)
                                    img = AppGeneralOperations.ScaleByPercent(image, iPercentToScaleToBestFitBox);
                            }
                            catch
                            {
                            }

                            pictureBox.Image = img;
                            lblInfo3.Visible = true;
                            lblInfo4.Visible = true;
                            lblInfo3.Text = "Size : " + _appClipboardElement.DataElementLength;
                            // The reported dimensions are those of the source image, not of the
                            // scaled thumbnail.
                            lblInfo4.Text = "W x H : " + image.Width + " x " + image.Height;
                            // A scaled copy is shown, so an image read here for the tile alone is
                            // released.
                            if (img != image && _appClipboardElement.DataElement == null)
                                image.Dispose();
                        }
                    }
                    else if (_appClipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                    {
                        lblElementPrimaryType.Text = "TEXT";
                        pictureElementType.Image = imgList.Images[2];
                        lblText.Visible = true;
                        // With Dock set to Fill, the text label takes the area of the main panel
                        // left free by the docked top bar.
                        lblText.Dock = DockStyle.Fill;
                        lblText.Text = _appClipboardElement.ClipboardText;

                        if (_appClipboardElement.DataElement != null)
                        {
                            // For text, DataElement is read as an AppGenericObject. If its
                            // Specificator is "HTML", the icon and header change, and Object1's
                            // text replaces ClipboardText when present.
                            AppGenericObject obj = (AppGenericObject) _appClipboardElement.DataElement;
                            if (obj != null)
                            {
                                if (obj.Specificator != null)
                                {
                                    if (obj.Specificator.Equals("HTML"))
                                    {
                                        pictureElementType.Image = imgList.Images[5];
                                        lblElementPrimaryType.Text = "HTML";
                                        if (obj.Object1 != null)
                                        {
                                            lblText.Text = obj.Object1.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (_appClipboardElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                    {
                        lblElementPrimaryType.Text = "FILES";
                        pictureElementType.Image = imgList.Images[3];
                        if (_appClipboardElement.DataElement != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            // Each path is followed by AppPrimaryDefs.NEWLINE, so two paths give
                            // "a", newline, "b", newline. AutoEllipsis cuts off what doesn't fit.
                            String[] sFiles = (String[]) _appClipboardElement.DataElement;
                            for (int k = 0; k < sFiles.Length; k++)
                            {
                                sb.Append(sFiles[k]);
                                sb.Append(AppPrimaryDefs.NEWLINE);
                            }
                            lblText.Visible = true;
                            lblText.Text = sb.ToString();
                        }
                    }


                    // Repaints at once instead of waiting for the next paint message.
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// SetFound and SetNormal only set the header color; nothing else about the tile changes.
        /// </summary>
        public void SetFound()
        {
            lblElementPrimaryType.ForeColor = AppDefs.CLIPBOARD_ELEMENT_FOUND_COLOR;
        }

        public void SetNormal()
        {
            lblElementPrimaryType.ForeColor = AppDefs.CLIPBOARD_ELEMENT_NORMAL_COLOR;
        }

        private void lblElementPrimaryType_Click(object sender, EventArgs e)
        {
            SwitchFoundNotFound();
        }

        /// <summary>
        /// Only the exact color red counts as marked. Any other color, whichever SetFound or
        /// SetNormal applied, becomes red, and red becomes black.
        /// </summary>
        public void SwitchFoundNotFound()
        {
            if (lblElementPrimaryType.ForeColor.Equals(Color.Red)) lblElementPrimaryType.ForeColor = Color.Black;
            else lblElementPrimaryType.ForeColor = Color.Red;
        }

        private void pictureElementType_Click(object sender, EventArgs e)
        {
            SwitchFoundNotFound();
        }

        /// <summary>
        /// The extra argument carries the tile's AppClipboardElement, so a handler knows which
        /// entry was clicked.
        /// </summary>
        public delegate void FunctionToHandle(object sender, EventArgs e, object extra);

        public event FunctionToHandle ClickedUpView;

        public event FunctionToHandle ClickedUpSave;

        #region public properties

        /// <summary>
        /// The setter only stores the element; nothing is shown until RefreshProperties is called.
        /// </summary>
        public AppClipboardElement ClipboardElement
        {
            get { return _appClipboardElement; }
            set { _appClipboardElement = value; }
        }

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// A value set here holds only until the next RefreshProperties with an element, which
        /// overwrites it.
        /// </summary>
        public string GUID
        {
            get { return guid; }
            set { guid = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// The gradient setters don't invalidate the tile; a new color appears on the next paint.
        /// </summary>
        public Color GradientColor
        {
            get { return _clrGradientColor; }
            set { _clrGradientColor = value; }
        }

        public Color GradientContentColor
        {
            get { return _clrGradientContentColor; }
            set { _clrGradientContentColor = value; }
        }

        /// <summary>
        /// Whatever sender and arguments the picture command passes are dropped. Listeners get this
        /// tile as sender, a fresh EventArgs and the element.
        /// </summary>
        private void ucPictureCommandEdit_ClickedUp(object sender, EventArgs e, object extra)
        {
            if (ClickedUpView != null)
                ClickedUpView(this, new EventArgs(), _appClipboardElement);
        }

        private void ucPictureCommandSave_ClickedUp(object sender, EventArgs e, object extra)
        {
            if (ClickedUpSave != null)
                ClickedUpSave(this, new EventArgs(), _appClipboardElement);
        }
        /// <summary>
        /// Assigning replaces only the field: the new command is neither placed in pnlTopRight nor
        /// wired to the click handlers.
        /// </summary>
        public ucPictureCommand PictureCommandEdit
        {
            get { return ucPictureCommandEdit; }
            set { ucPictureCommandEdit = value; }
        }
        public ucPictureCommand PictureCommandSave
        {
            get { return ucPictureCommandSave; }
            set { ucPictureCommandSave = value; }
        }
        /// <summary>
        /// As with the commands, assigning swaps only the field that RefreshProperties writes to,
        /// not the label on screen.
        /// </summary>
        public Label LblText
        {
            get { return lblText; }
            set { lblText = value; }
        }

        #endregion
    }
}
