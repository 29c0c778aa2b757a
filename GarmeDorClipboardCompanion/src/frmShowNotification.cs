/*
 * Shows a borderless, topmost popup in the bottom-right corner of the primary screen's working
 * area, listing clipboard elements as ucClipboardElement tiles. FormVisibleToUser is the entry
 * point. It picks a caption, a size and the tiles from the notifier command, optionally stamps a
 * preview object with an id, a continue flag and a wait time, and then makes the form opaque and
 * visible and positions it. The form is hidden by the close button or by
 * UpdateOpacityAndSetVisibleToFalse, which a delegate built in the constructor points to. Both of
 * these take the same lock that guards showing. The Load handler raises the HandleIsCreated flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GarmeDor.ClipboardCompanion.UserControls;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.Properties;
using GarmeDor.ClipboardCompanion.ObjectOperations;

namespace GarmeDor.ClipboardCompanion
{
    public class frmShowNotification : PrimaryProjects.AppGeneralForm
    {
        #region  Components

        private Panel pnlMain;
        private Panel pnlBottom;
        private Panel pnlMiddle;
        private Panel pnlTop;
        private Label lblActionTaken;
        private Label lblStatus;
        private Button btnClose;
        private Label lblClipstory;

        #endregion

        #region Local Variables

        // Reference to the main form and notifier thread starter.
        private frmMain _parentForm = null;

        // Current to guid for comparison with all forms.
        private string _strCurrentGuid = string.Empty;
        /// <summary>
        /// Lock shared by the code that shows the form and the two paths that hide it, so Opacity
        /// and Visible are changed under one lock.
        /// </summary>
        private object objOpacityOneThread = new object();

        #endregion

        #region Various events and methods (Dispose, components, constructor ... etc)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowNotification));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblActionTaken = new System.Windows.Forms.Label();
            this.lblClipstory = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(223)))), ((int)(((byte)(252)))));
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(268, 137);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblStatus);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 125);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(268, 12);
            this.pnlBottom.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(0, -1);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(97, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "TRIAL VERSION";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 24);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(268, 101);
            this.pnlMiddle.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblClipstory);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblActionTaken);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(268, 24);
            this.pnlTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::GarmeDor.ClipboardCompanion.Properties.Resources.closeRedX1414;
            this.btnClose.Location = new System.Drawing.Point(249, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.TabIndex = 1;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblActionTaken
            // 
            this.lblActionTaken.AutoSize = true;
            this.lblActionTaken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActionTaken.ForeColor = System.Drawing.Color.Red;
            this.lblActionTaken.Location = new System.Drawing.Point(81, 5);
            this.lblActionTaken.Name = "lblActionTaken";
            this.lblActionTaken.Size = new System.Drawing.Size(0, 13);
            this.lblActionTaken.TabIndex = 0;
            // 
            // lblClipstory
            // 
            this.lblClipstory.BackColor = System.Drawing.Color.White;
            this.lblClipstory.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblClipstory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipstory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(218)))), ((int)(((byte)(3)))));
            this.lblClipstory.Location = new System.Drawing.Point(0, 0);
            this.lblClipstory.Name = "lblClipstory";
            this.lblClipstory.Size = new System.Drawing.Size(75, 24);
            this.lblClipstory.TabIndex = 2;
            this.lblClipstory.Text = "Clipstory";
            this.lblClipstory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmShowNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 137);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmShowNotification";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmShowNotification_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keeps the main form reference, forces topmost with no taskbar entry, and binds the hide
        /// delegate once for the form's lifetime.
        /// </summary>
        public frmShowNotification(frmMain _parentFormParam)
        {
            InitializeComponent();
            this.Icon = PrimaryProjects.AppPrimaryDefs.APPLICATION_ICON;
            _parentForm = _parentFormParam;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            _dlgCloseFormFromThreadDelegate = new CloseFormFromThreadDelegate(UpdateOpacityAndSetVisibleToFalse);
        }
        #endregion

        #region GUI Events

        /// <summary>
        /// Shows the notification window.
        /// </summary>
        public void FormVisibleToUser(object elements, AppDefs.NOTIFIER_COMMANDS command, AppPreviewOperations objPreview)
        {
            // Cleared first, so any command that does not set a status leaves the bottom strip
            // blank.
            lblStatus.Text = string.Empty;

            // Just to cancel.
            _strCurrentGuid = System.Guid.NewGuid().ToString();

            // If the class is classified as a preview operation.
            if (objPreview != null)
            {
                // A fresh id is made on each call, so an id given out earlier no longer matches
                // _strCurrentGuid. Commands not listed below leave the preview's WaitTime
                // unchanged, and SHOW_CURRENT_CLIPBOARD_STATE_CLEARED is one of them.
                objPreview.MyGuid = _strCurrentGuid;
                objPreview.Continue = true;

                // For certain type of events which are important do not set the timing to only 3 seconds.
                if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED)
                    objPreview.WaitTime = 3000;
                else if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION)
                    objPreview.WaitTime = 3000;
                else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE ||
                         command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_ADDED ||
                         command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_APPENDED)
                    objPreview.WaitTime = 5000;
                else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP)
                    objPreview.WaitTime = 5000;
            }

            // Trial notice: the form starts 24 high, which shows only the top caption strip. It
            // stays that size when elements is null or is not an AppClipboardElement.
            if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP)
            {
                this.Width = 268;
                this.Height = 24;

                if (elements != null && elements is AppClipboardElement)
                {
                    AppClipboardElement objClipboardElement = (AppClipboardElement)elements;
                    string strWhat = string.Empty;

                    // An element type with no case here leaves strWhat empty, so the caption reads
                    // "Ignored  element."
                    switch (objClipboardElement.Description)
                    {
                        case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT:
                            strWhat = "TEXT";
                            break;
                        case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO:
                            strWhat = "AUDIO";
                            break;
                        case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY:
                            strWhat = "BINARY";
                            break;
                        case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP:
                            strWhat = "BITMAP";
                            break;
                        case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP:
                            strWhat = "FILE";
                            break;
                    }

                    this.Width = 268;
                    this.Height = 137;
                    // The middle panel gets what remains after the 24-pixel top strip and the
                    // 12-pixel status strip: 137-24-12 = 101.
                    pnlMiddle.Height = this.Height - 24 - 12;

                    // Tiles are cleared only when more than one is present, which leaves either
                    // none or a single tile that is reused below. Disposing a tile also removes it
                    // from the panel, so the loop ends.
                    if (pnlMiddle.Controls.Count > 1)
                        while (pnlMiddle.Controls.Count > 0)
                            pnlMiddle.Controls[0].Dispose();

                    // Text is reported as trimmed and every other type as ignored, and the status
                    // line below follows the same split.
                    if (strWhat.Equals("TEXT"))
                        lblActionTaken.Text = "Trimmed " + strWhat + " element.";
                    else
                        lblActionTaken.Text = "Ignored " + strWhat + " element.";

                    if (strWhat.Equals("TEXT"))
                        lblStatus.Text = "TRIAL VERSION (77 max chars)";
                    else
                        lblStatus.Text = "TRIAL VERSION ";

                    if (pnlMiddle.Controls.Count == 0)
                    {
                        // The tile sits 7 pixels from the left; the computed end position is not
                        // read afterwards.
                        int lastWidthForControls = 7;

                        // Last.
                        ucClipboardElement tmpUserControl = new ucClipboardElement();
                        tmpUserControl.PictureCommandEdit.Visible = false;
                        tmpUserControl.PictureCommandSave.Visible = false;
                        tmpUserControl.X = lastWidthForControls;
                        tmpUserControl.Y = 0;
                        tmpUserControl.Top = tmpUserControl.Y;
                        tmpUserControl.Left = tmpUserControl.X;
                        lastWidthForControls = tmpUserControl.Left + tmpUserControl.Width;
                        tmpUserControl.ClipboardElement = objClipboardElement;
                        tmpUserControl.GUID = System.Guid.NewGuid().ToString();
                        tmpUserControl.RefreshProperties();

                        // Tooltip text is cut at CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS characters.
                        if (tmpUserControl.LblText.Text.Length > AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS)
                        {
                            // A tooltip is set only when the tile's label is longer than the
                            // limit, and then it shows just the first
                            // CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS characters.
                            this.toolTip1.SetToolTip(tmpUserControl.LblText, tmpUserControl.LblText.Text.Substring(0, AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS));
                        }

                        pnlMiddle.Controls.Add(tmpUserControl);
                    }
                    else if (pnlMiddle.Controls.Count == 1)
                    {
                        if (strWhat.Equals("TEXT"))
                            lblActionTaken.Text = "Trimmed " + strWhat + " element.";
                        else
                            lblActionTaken.Text = "Ignored " + strWhat + " element.";

                        if (strWhat.Equals("TEXT"))
                            lblStatus.Text = "TRIAL VERSION (77 max chars)";
                        else
                            lblStatus.Text = "TRIAL VERSION ";

                        // With exactly one tile left over from an earlier call, that tile is
                        // refilled in place instead of being rebuilt. This assumes the panel holds
                        // only ucClipboardElement tiles.
                        ucClipboardElement tmpUserControl = (ucClipboardElement)pnlMiddle.Controls[0];
                        tmpUserControl.ClipboardElement = objClipboardElement;
                        tmpUserControl.GUID = System.Guid.NewGuid().ToString();
                        tmpUserControl.RefreshProperties();

                        if (tmpUserControl.LblText.Text.Length > AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS)
                        {
                            this.toolTip1.SetToolTip(tmpUserControl.LblText, tmpUserControl.LblText.Text.Substring(0, AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS));
                        }
                    }
                }
            }

            #region Sizing

            // Both history-selection commands show a single element in the standard 268 by 137
            // layout and differ only in their caption.
            if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED ||
                command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION)
            {
                this.Width = 268;
                this.Height = 137;
                pnlMiddle.Height = this.Height - 24 - 12;

                // For these commands elements must be an AppClipboardElement; any other type makes
                // this cast throw, and nothing in this method catches it.
                AppClipboardElement objClipboardElement = (AppClipboardElement)elements;

                // Same rule as in the trial branch: clear the tiles only when there is more than
                // one, then either create a tile or reuse the single one.
                if (pnlMiddle.Controls.Count > 1)
                    while (pnlMiddle.Controls.Count > 0)
                        pnlMiddle.Controls[0].Dispose();

                // Last.
                if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED)
                    lblActionTaken.Text = "Selection Changed";
                else if (command == AppDefs.NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION)
                    lblActionTaken.Text = "View History Selection";

                if (pnlMiddle.Controls.Count == 0)
                {
                    int lastWidthForControls = 7;

                    // Last.
                    ucClipboardElement tmpUserControl = new ucClipboardElement();
                    tmpUserControl.PictureCommandEdit.Visible = false;
                    tmpUserControl.PictureCommandSave.Visible = false;
                    tmpUserControl.X = lastWidthForControls;
                    tmpUserControl.Y = 0;
                    tmpUserControl.Top = tmpUserControl.Y;
                    tmpUserControl.Left = tmpUserControl.X;
                    lastWidthForControls = tmpUserControl.Left + tmpUserControl.Width;
                    tmpUserControl.ClipboardElement = objClipboardElement;
                    tmpUserControl.GUID = System.Guid.NewGuid().ToString();
                    tmpUserControl.RefreshProperties();
                    if (tmpUserControl.LblText.Text.Length > AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS)
                    {
                        this.toolTip1.SetToolTip(tmpUserControl.LblText, tmpUserControl.LblText.Text.Substring(0, AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS));
                    }
                    pnlMiddle.Controls.Add(tmpUserControl);
                }
                else if (pnlMiddle.Controls.Count == 1)
                {
                    // Gets a new GUID and refreshes, so the reused tile shows the newly selected
                    // element.
                    ucClipboardElement tmpUserControl = (ucClipboardElement)pnlMiddle.Controls[0];
                    tmpUserControl.ClipboardElement = objClipboardElement;
                    tmpUserControl.GUID = System.Guid.NewGuid().ToString();
                    tmpUserControl.RefreshProperties();
                    if (tmpUserControl.LblText.Text.Length > AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS)
                    {
                        this.toolTip1.SetToolTip(tmpUserControl.LblText, tmpUserControl.LblText.Text.Substring(0, AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS));
                    }
                }
            }
            else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE ||
                command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_CLEARED ||
                command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_ADDED ||
                command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_APPENDED)
            {
                // Any exception in this block, such as elements not being an AppClipboardElement
                // array, is swallowed. The form is then still shown with whatever was set before
                // the failure.
                try
                {
                    AppClipboardElement[] objClipboardElementArray = (AppClipboardElement[])elements;

                    // True only for an empty array. The form then collapses to the 24-pixel
                    // caption strip with no middle area.
                    if (objClipboardElementArray.Length * 268 == 0)
                    {
                        this.Width = 268;
                        this.Height = 24;
                    }
                    else
                    {
                        // With 3 elements the form is 3*101+24+12 = 339 high, and the middle panel
                        // gets 339-36 = 303.
                        this.Height = objClipboardElementArray.Length * 101 + 24 + 12;// 101 because 99+2
                        this.Width = 268;
                        pnlMiddle.Height = this.Height - 24 - 12;
                    }

                    // Here this tracks the vertical offset of the next tile, starting 8 pixels
                    // down.
                    int lastWidthForControls = 8;
                    if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_CLEARED)
                        lblActionTaken.Text = "Clipboard State Cleared";
                    else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE)
                        lblActionTaken.Text = "View Clipboard State";
                    else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_ADDED)
                        lblActionTaken.Text = "Clipboard State Add";
                    else if (command == AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE_APPENDED)
                        lblActionTaken.Text = "Clipboard State Append";

                    // Dispose all first; a disposed tile also leaves the panel.
                    while (pnlMiddle.Controls.Count > 0)
                        pnlMiddle.Controls[0].Dispose();

                    // Tiles stack vertically at X=7, each starting where the previous one ends
                    // (its Top plus its Height).
                    foreach (AppClipboardElement tmpObj in objClipboardElementArray)
                    {
                        ucClipboardElement tmpUserControl = new ucClipboardElement();
                        tmpUserControl.PictureCommandEdit.Visible = false;
                        tmpUserControl.PictureCommandSave.Visible = false;

                        tmpUserControl.X = 7;
                        tmpUserControl.Y = lastWidthForControls;
                        tmpUserControl.Top = tmpUserControl.Y;
                        tmpUserControl.Left = tmpUserControl.X;
                        lastWidthForControls = tmpUserControl.Top + tmpUserControl.Height;

                        tmpUserControl.ClipboardElement = tmpObj;
                        tmpUserControl.GUID = System.Guid.NewGuid().ToString();
                        tmpUserControl.RefreshProperties();
                        if (tmpUserControl.LblText.Text.Length > AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS)
                        {
                            this.toolTip1.SetToolTip(tmpUserControl.LblText, tmpUserControl.LblText.Text.Substring(0, AppDefs.CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS));
                        }

                        pnlMiddle.Controls.Add(tmpUserControl);
                    }

                }
                catch (Exception)
                {

                }
            }
            
            #endregion  // Sizing

            // The working area excludes the taskbar, so the popup lands just above it.
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;

            // The form is made fully opaque before it becomes visible, under the lock shared with
            // the hide paths.
            lock (objOpacityOneThread)
            {
                Opacity = 1;
                Visible = true;
            }

            #region Positioning
            // Always change the position.
            this.Top = rect.Top + rect.Height - this.Height;
            // With a working area of 0,0,1920x1040 and a 268 by 137 form, Left is 1652 and Top is
            // 903.
            this.Left = rect.Left + rect.Width - this.Width;

            // Clamped to 0 so a form larger than the working area stays on screen from its
            // top-left corner.
            if (this.Left < 0)
                this.Left = 0;

            if (this.Top < 0)
                this.Top = 0;
            #endregion
        }

        /// <summary>
        /// Signature used by _dlgCloseFormFromThreadDelegate. The string argument is not used by
        /// the target method.
        /// </summary>
        public delegate void CloseFormFromThreadDelegate(string obj);
        public CloseFormFromThreadDelegate _dlgCloseFormFromThreadDelegate = null;

        /// <summary>
        /// Hides the form but leaves it undisposed, so the next FormVisibleToUser call can show it
        /// again.
        /// </summary>
        public void UpdateOpacityAndSetVisibleToFalse(string obj)
        {
            lock (objOpacityOneThread)
            {
                Visible = false;
            }
        }

        /// <summary>
        /// Hides rather than closes, under the same lock, so the form instance stays reusable.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            lock (objOpacityOneThread)
            {
                Visible = false;
            }
        }

        /// <summary>
        /// Set to true by the Load handler and otherwise changed only through the public setter.
        /// </summary>
        private bool _bHandleIsCreated = false;
        public bool HandleIsCreated
        {
            get { return _bHandleIsCreated; }
            set { _bHandleIsCreated = value; }
        }

        private void frmShowNotification_Load(object sender, EventArgs e)
        {
            this._bHandleIsCreated = true;
        }


        #endregion
    }
}
