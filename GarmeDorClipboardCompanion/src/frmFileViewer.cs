/*
 * Shows a list of file and folder paths in a detail list view and lets the user open an entry or
 * enlarge the list's font. A caller assigns FileNames and then calls RefreshProperties, which
 * rebuilds every row from the current state of the disk, so a path that has changed since the last
 * call shows its new kind and size. Double-clicking a row reads the path back from that row's Tag.
 * The vertical track bar, or the TrackBarValue setter, rescales the list font and records the
 * chosen step on the AppCurrentContext instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.PrimaryProjects;
using System.IO;
using System.Diagnostics;


namespace GarmeDor.ClipboardCompanion
{
    #region FileViewer
    public class frmFileViewer : AppGeneralForm
    {
        #region Members
        /// <summary>
        /// Top and bottom colors of the vertical gradient that frmFileViewer_Paint fills over the
        /// whole form background.
        /// </summary>
        Color _clrGradientColor = AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN;
        Color _clrGradientContentColor = AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN;
        /// <summary>
        /// Paths to list. It stays null until FileNames is set, and RefreshProperties does nothing
        /// while it is null.
        /// </summary>
        string[] _strFileNames;
        #endregion
        #region Logic elements
        #region FileViewer
        public frmFileViewer()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }
        #endregion
        #region InitializeForm
        /// <summary>
        /// Returns true. If the body throws, an AppError describing the failure is stored in the
        /// inherited error field and false is returned instead.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FILE_VIEWER_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FILE_VIEWER_WINDOW_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FILE_VIEWER_WINDOW_TEXT);
                return false;
            }

            return true;
        }
        #endregion
        #endregion
        #region Layout elements
        #region Paint
        private void frmFileViewer_Paint( object sender, PaintEventArgs e )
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
        #region RefreshProperties
        /// <summary>
        /// Clears the list and adds one row per path, in array order, duplicates included. Each
        /// row's Tag keeps the raw path for the double-click handler. The empty first cell holds
        /// only the icon, followed by the type, path and details cells. Any exception stops the
        /// loop, keeps the rows already added, and is passed to AppError.HandleError.
        /// </summary>
        public void RefreshProperties()
        {
            try
            {
                // With no paths set, the existing rows are left in place rather than cleared.
                if (_strFileNames != null)
                {
                    lstElements.Items.Clear();
                
                    foreach (string _sPath in this.FileNames)
                    {
                        ListViewItem _lstItem;
                        ListViewItem.ListViewSubItem _lstSDefault;

                        bool _isFile = false;
                        bool _isFolder = false;

                        // Stays -1 for a path that is neither a file nor a folder, so that row
                        // gets no icon, type UNKNOWN and empty details.
                        int _iImageIndex = -1;

                        string _strType = "UNKNOWN";
                        long _lSpecific = 0;

                        // Item
                        _lstItem = new ListViewItem();
                        _lstItem.Tag = _sPath;
                        _lstItem.Text = string.Empty;

                        // Item SubItem Default
                        _lstSDefault = new ListViewItem.ListViewSubItem();
                        if (File.Exists(_sPath))
                        {
                            _isFile = true;
                            // Index 2 is the image list slot keyed filewin2020.gif in
                            // InitializeComponent. Folders below use slot 3, folder2020.gif.
                            _iImageIndex = 2;
                            _strType = "FILE";
                            FileInfo _fInfo = new FileInfo(_sPath);
                            _lSpecific = _fInfo.Length;
                        }
                        else if (Directory.Exists(_sPath))
                        {
                            _isFolder = true;
                            _iImageIndex = 3;
                            _strType = "FOLDER";
                            try
                            {
                                // Counts only the files directly inside the folder, not subfolders
                                // or their contents. If listing fails, the count stays 0 and the
                                // row reads 0 files.
                                _lSpecific = Directory.GetFiles(_sPath).Length;
                            }
                            catch 
                            { 
                                // Do not care
                            }                        
                        }

                        if (_iImageIndex != -1)
                        {
                            _lstItem.ImageIndex = _iImageIndex;
                        }

                        _lstSDefault.Text = _strType;
                        _lstItem.SubItems.Add(_lstSDefault);

                        ListViewItem.ListViewSubItem _lstSPath = new ListViewItem.ListViewSubItem();
                        _lstSPath.Text = _sPath;
                        _lstItem.SubItems.Add(_lstSPath);

                        ListViewItem.ListViewSubItem _lstSDetails = new ListViewItem.ListViewSubItem();
                        string _strDetails = string.Empty;
                        if (_isFile)
                        {
                            _strDetails = "Size: " + _lSpecific.ToString() + " bytes";
                        }
                        else if (_isFolder)
                        {
                            _strDetails = _lSpecific.ToString() + " files";
                        }
                        _lstSDetails.Text = _strDetails;
                        _lstItem.SubItems.Add(_lstSDetails);


                        lstElements.Items.Add(_lstItem);
                    }
                }
            }
            catch (Exception ex)
            {
                AppError _errGetFileProperties = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_FILE_ELEMENTS,
                                                              AppDefs.ERROR_GUI_COULD_NOT_SHOW_FILE_ELEMENTS_DETAILS,
                                                              ex.StackTrace + " " + ex.Message,
                                                              AppDefs.ERROR_GUI_COULD_NOT_SHOW_FILE_ELEMENTS_TEXT);
                _errGetFileProperties.HandleError(true, false);
            }

        }
        #endregion
        #endregion
        #region Internal elements
        public string[] FileNames
        {
            get
            {
                return _strFileNames;
            }
            set
            {
                _strFileNames = value;
            }
        }


        #endregion
        #region lstElements_MouseDoubleClick
        /// <summary>
        /// Opens the first selected row's path with Process.Start, but only if it still exists as a
        /// file or folder at click time. A row whose path has vanished does nothing.
        /// </summary>
        private void lstElements_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstElements.SelectedItems.Count > 0)
            {
                ListViewItem _lst = lstElements.SelectedItems[0];

                if (_lst != null)
                {
                    string _strTag = (string)_lst.Tag;

                    if ( _strTag != null )
                    {
                        if (File.Exists(_strTag))
                        {
                            Process.Start(_strTag);
                        }
                        else if (Directory.Exists(_strTag))
                        {
                            Process.Start(_strTag);
                        }

                    }
                }
                
            }
        }
        #endregion
        #region trackBarFileElements_Scroll
        /// <summary>
        /// Maps the track bar step to a point size of 8.25 plus 0.25 for each step above 1: step 1
        /// gives 8.25, step 5 gives 9.25 and step 50 gives 20.5. Any exception is swallowed, so the
        /// font and the stored magnification can be left unchanged.
        /// </summary>
        private void trackBarFileElements_Scroll(object sender, System.EventArgs e)
        {
            try
            {
                Font _fontOriginal = lstElements.Font;
                Font _newFont = new Font(_fontOriginal.FontFamily, (float)(8.25 + 0.25 * (trackBarFileElements.Value - 1)));
                lstElements.Font = _newFont;
                // The font set by the step before is released; the inherited first font is not.
                if (_fontOriginal != lstElements.Parent.Font)
                    _fontOriginal.Dispose();
                // Records the step on the instance returned by AppCurrentContext.GetInstance.
                AppCurrentContext.GetInstance().FileMagnification = trackBarFileElements.Value;
            }
            catch( Exception )
            {
                // No real need to take care or even register this error.
            }
        }
        #endregion
        #region pnlTop_Paint
        /// <summary>
        /// Draws a gray dashed rectangle, one pixel tall, starting at y = 1 and spanning the full
        /// width of the header panel.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            Pen _pen = new Pen(Color.Gray, 1.0f);
            _pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            e.Graphics.DrawRectangle(_pen, 0, 1, pnlTop.Width, 1);
            _pen.Dispose();
            _pen = null;
        }
        #endregion
        #region TrackBarValue
        /// <summary>
        /// Setting Value in code does not raise the track bar's Scroll event, so the setter calls
        /// the handler itself to apply the font and store the step. A value outside the designer
        /// range of 1 to 50 makes TrackBar throw before the handler runs.
        /// </summary>
        public int TrackBarValue
        {
            get
            {
                return this.trackBarFileElements.Value;
            }
            set
            {
                this.trackBarFileElements.Value = value;
                this.trackBarFileElements_Scroll(null, null);
            }
        }
        #endregion
        #region Designer elements
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblFileClipViewer;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.TrackBar trackBarFileElements;
        private System.Windows.Forms.ListView lstElements;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colFilePath;
        private System.Windows.Forms.ColumnHeader colDetails;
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
        /// Builds a header panel with the title label, a right-hand panel holding the vertical 1 to
        /// 50 track bar, and a detail list view whose small icons come from imgListGeneral2020. The
        /// list is added first so that the docked panels claim their edges before the list fills
        /// the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileViewer));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblFileClipViewer = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.trackBarFileElements = new System.Windows.Forms.TrackBar();
            this.lstElements = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colFilePath = new System.Windows.Forms.ColumnHeader();
            this.colDetails = new System.Windows.Forms.ColumnHeader();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFileElements)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "filewin2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "folder2020.gif");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblFileClipViewer);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(822, 22);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // lblFileClipViewer
            // 
            this.lblFileClipViewer.AutoSize = true;
            this.lblFileClipViewer.ForeColor = System.Drawing.Color.Gray;
            this.lblFileClipViewer.Location = new System.Drawing.Point(4, 4);
            this.lblFileClipViewer.Name = "lblFileClipViewer";
            this.lblFileClipViewer.Size = new System.Drawing.Size(78, 13);
            this.lblFileClipViewer.TabIndex = 1;
            this.lblFileClipViewer.Text = "File Clip Viewer";
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.pnlRight.Controls.Add(this.trackBarFileElements);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(791, 22);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(31, 281);
            this.pnlRight.TabIndex = 3;
            // 
            // trackBarFileElements
            // 
            this.trackBarFileElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarFileElements.Location = new System.Drawing.Point(0, 0);
            this.trackBarFileElements.Maximum = 50;
            this.trackBarFileElements.Minimum = 1;
            this.trackBarFileElements.Name = "trackBarFileElements";
            this.trackBarFileElements.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarFileElements.Size = new System.Drawing.Size(31, 281);
            this.trackBarFileElements.TabIndex = 0;
            this.trackBarFileElements.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarFileElements.Value = 1;
            this.trackBarFileElements.Scroll += new System.EventHandler(this.trackBarFileElements_Scroll);
            // 
            // lstElements
            // 
            this.lstElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colType,
            this.colFilePath,
            this.colDetails});
            this.lstElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstElements.FullRowSelect = true;
            this.lstElements.GridLines = true;
            this.lstElements.Location = new System.Drawing.Point(0, 22);
            this.lstElements.Name = "lstElements";
            this.lstElements.Size = new System.Drawing.Size(791, 281);
            this.lstElements.SmallImageList = this.imgListGeneral2020;
            this.lstElements.TabIndex = 4;
            this.lstElements.UseCompatibleStateImageBehavior = false;
            this.lstElements.View = System.Windows.Forms.View.Details;
            this.lstElements.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstElements_MouseDoubleClick);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 42;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 65;
            // 
            // colFilePath
            // 
            this.colFilePath.Text = "File Path";
            this.colFilePath.Width = 400;
            // 
            // colDetails
            // 
            this.colDetails.Text = "Details";
            this.colDetails.Width = 120;
            // 
            // frmFileViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(178, 223, 252);
            this.ClientSize = new System.Drawing.Size(822, 303);
            this.Controls.Add(this.lstElements);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmFileViewer";
            this.Text = "frmFileViewer";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmFileViewer_Paint);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFileElements)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
    #endregion
}
