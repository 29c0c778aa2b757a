/*
 * Shows the binary parts of a clipboard entry as rows of a details list, with a vertical track bar
 * that enlarges the list font. The caller sets BinaryElements and BinaryFound, then calls
 * RefreshProperties to rebuild the rows. When BinaryFound is false, a single NOT FOUND row is
 * shown instead. InitializeForm hides the track bar panel and clears the elements. TrackBarValue
 * applies a stored magnification by running the scroll handler, which also writes the value back
 * to the shared context.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using System.Drawing.Drawing2D;

namespace GarmeDor.ClipboardCompanion
{
	/// <summary>
	/// Summary description for frmBinaryViewer.
	/// </summary>
	public class frmBinaryViewer : AppGeneralForm
	{
		/// <summary>
		/// Top and bottom colors of the vertical gradient drawn behind the window.
		/// </summary>
		private Color				_clrGradientColor;
		private Color				_clrGradientContentColor;

		/// <summary>
		/// Each element pairs a name in Object1 with its data in Object2.
		/// </summary>
		private AppGenericObject[]	_sBinaryElements;
		/// <summary>
		/// Stays false until the caller sets BinaryFound, so a refresh before that shows the NOT
		/// FOUND row.
		/// </summary>
		private bool				_bBinaryFound;

		private Panel				pnlTop;
		private Label				lblBinaryClipViewer;
		private Panel				pnlRight;
		private TrackBar			trackBarBinaryElements;
		private ListView			lstElements;
		private ColumnHeader		colImage;
		private ColumnHeader		colType;
		private ColumnHeader		colName;
		private ColumnHeader		colDetails;
	
		private System.ComponentModel.IContainer components = null;
		public frmBinaryViewer()
		{
			InitializeComponent();
			this.Icon				= AppPrimaryDefs.APPLICATION_ICON;
			this._clrGradientColor		= AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN;
			this._clrGradientContentColor	= AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN;

			this._bBinaryFound = false;
		}

		public bool	InitializeForm()
		{
			try
			{
				this.pnlRight.Visible		= false;
				this._sBinaryElements		= null;
			}
			catch(System.Exception ex)
			{
				this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_VIEWER_WINDOW,
											AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_VIEWER_WINDOW_DETAILS,
											ex.StackTrace + " " + ex.Message,
											AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_VIEWER_WINDOW_TEXT
										);
				return false;
			}
			return true;
		}

		public void RefreshProperties()
		{
			try
			{
				ListViewItem			li;
				ListViewItem.ListViewSubItem	item;
					
				if(this._bBinaryFound == false)
				{
					this.lstElements.Items.Clear();
					li			= new ListViewItem();
					li.Tag		= null;
					li.Text		= "NOT FOUND";
					item		= new ListViewItem.ListViewSubItem();
					item.Text	= "NOT FOUND";
					li.SubItems.Add(item);
					item		= new ListViewItem.ListViewSubItem();
					item.Text	= "NOT FOUND";
					li.SubItems.Add(item);
					this.lstElements.Items.Add(li);
				}
				else if(this._sBinaryElements != null)
				{
					this.lstElements.Items.Clear();
					foreach(AppGenericObject o in this.BinaryElements)
					{
						// Null entries are skipped rather than shown as empty rows.
						if(o == null) continue;
						li				= new ListViewItem();
						li.Tag			= o;
						// Columns fill in order: the item text stays empty for the icon column,
						// followed by type, name and details.
						li.Text			= string.Empty;
						item			= new ListViewItem.ListViewSubItem();
						
						string		sDetails	= string.Empty;
						// Icon indices follow the key order set on the image list in
						// InitializeComponent: 2 for a memory stream, 4 for a byte array and 3 for
						// anything else.
						int		iIconIndex	= 0;		
						if(o.Object2 is System.IO.MemoryStream)
						{
							sDetails	= "MEMORY STREAM";
							iIconIndex	= 2;
						}
						else if(o.Object2 is byte[])
						{
							sDetails	= "BYTE ARRAY";
							iIconIndex	= 4;
						}
						else
						{
							sDetails	= "OTHER";
							iIconIndex	= 3;
						}
						
						li.ImageIndex = iIconIndex;
						item.Text		= sDetails;
						li.SubItems.Add(item);
						item		= new ListViewItem.ListViewSubItem();
						item.Text		= (o.Object1 == null) ? string.Empty : o.Object1.ToString();
						li.SubItems.Add(item);
						item		= new ListViewItem.ListViewSubItem();
						string sItem = string.Empty;
						if(o.Object2 != null)
						{
							// Streams and byte arrays show their length, so a 2048-byte array
							// shows Size in bytes 2048; any other data shows its ToString text.
							if(o.Object2 is System.IO.MemoryStream) sItem = "Size in bytes " + ((System.IO.MemoryStream)o.Object2).Length.ToString();
							else if(o.Object2 is byte[]) sItem = "Size in bytes " + ((byte[])o.Object2).Length.ToString();
							else sItem = o.Object2.ToString();
						}
						item.Text		= sItem;
						li.SubItems.Add(item);
						this.lstElements.Items.Add(li);
					}
				}
			}
			catch(System.Exception ex)
			{
				AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_BINARY_ELEMENTS,
												AppDefs.ERROR_GUI_COULD_NOT_SHOW_BINARY_ELEMENTS_DETAILS,
												ex.StackTrace + " " + ex.Message,
												AppDefs.ERROR_GUI_COULD_NOT_SHOW_BINARY_ELEMENTS_TEXT
											);
				error.HandleError(true, false);
			}
		}

		private void frmBinaryViewer_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// A window one pixel wide or high would give an empty rectangle, which
			// LinearGradientBrush rejects, so painting is skipped in that case.
			if((this.Width-1) != 0 && (this.Height-1) != 0)
			{
				System.Drawing.Rectangle	rct	= new System.Drawing.Rectangle(0,0,this.Width-1,this.Height-1);
				LinearGradientBrush			br	= new LinearGradientBrush(rct, this._clrGradientColor, this._clrGradientContentColor, LinearGradientMode.Vertical);
				e.Graphics.FillRectangle(br, rct);
				br.Dispose();
				br = null;
			}
		}

		public AppGenericObject[]	BinaryElements
		{
			set	
			{
				this._sBinaryElements	= value;
			}	
			get	{return this._sBinaryElements;}
		}

		private void trackBarBinaryElements_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				Font fnt			= this.lstElements.Font;
				// The size grows by 0.25 points per track bar step from 8.25 at value 1, so value
				// 5 gives 9.25 and the maximum of 50 gives 20.5.
				fnt					= new Font(fnt.FontFamily, (float)(8.25 + ((0.25) * (this.trackBarBinaryElements.Value -1))));
				Font replaced		= this.lstElements.Font;
				this.lstElements.Font	= fnt;
				// The font set by the step before is released; the inherited first font is not.
				if (replaced != this.lstElements.Parent.Font)
					replaced.Dispose();
				// The magnification is saved only after the font change succeeds, and any failure
				// in this handler is ignored.
				AppCurrentContext.GetInstance().BinaryMagnification = this.trackBarBinaryElements.Value;
			}
			catch(System.Exception)
			{
			}
		}

		private void pnlTop_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(this.pnlTop.Width != 0)
			{
				System.Drawing.Pen			pn	= new Pen(Color.Gray,1);
				pn.DashStyle	= DashStyle.Dash;
				// Draws a dashed gray outline one pixel high across the full panel width at y = 1.
				e.Graphics.DrawRectangle(pn,0,1,this.pnlTop.Width,1);
				pn.Dispose();
			}
		}

		public bool	BinaryFound
		{
			get	{return this._bBinaryFound;}
			set	{this._bBinaryFound	= value;}
		}

		public int	TrackBarValue
		{
			get 
			{
				return this.trackBarBinaryElements.Value;
			}
			set
			{
				// A value outside the track bar range of 1 to 50 makes this assignment throw
				// before the handler runs.
				this.trackBarBinaryElements.Value = value;
				// Setting Value in code does not raise Scroll, so the handler is called directly
				// to apply the font.
				this.trackBarBinaryElements_Scroll(null, null);
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBinaryViewer));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblBinaryClipViewer = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.trackBarBinaryElements = new System.Windows.Forms.TrackBar();
			this.lstElements = new System.Windows.Forms.ListView();
			this.colImage = new System.Windows.Forms.ColumnHeader();
			this.colType = new System.Windows.Forms.ColumnHeader();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colDetails = new System.Windows.Forms.ColumnHeader();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBinaryElements)).BeginInit();
			this.SuspendLayout();
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName(2, "binary2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(3, "emptySheet.gif");
			this.imgListGeneral2020.Images.SetKeyName(4, "binary012020.gif");
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblBinaryClipViewer);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(815, 22);
			this.pnlTop.TabIndex = 1;
			this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
			// 
			// lblBinaryClipViewer
			// 
			this.lblBinaryClipViewer.AutoSize = true;
			this.lblBinaryClipViewer.ForeColor = System.Drawing.Color.Gray;
			this.lblBinaryClipViewer.Location = new System.Drawing.Point(4, 4);
			this.lblBinaryClipViewer.Name = "lblBinaryClipViewer";
			this.lblBinaryClipViewer.Size = new System.Drawing.Size(91, 13);
			this.lblBinaryClipViewer.TabIndex = 1;
			this.lblBinaryClipViewer.Text = "Binary Clip Viewer";
			// 
			// pnlRight
			// 
			this.pnlRight.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlRight.Controls.Add(this.trackBarBinaryElements);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(784, 22);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(31, 307);
			this.pnlRight.TabIndex = 2;
			// 
			// trackBarBinaryElements
			// 
			this.trackBarBinaryElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarBinaryElements.Location = new System.Drawing.Point(0, 0);
			this.trackBarBinaryElements.Maximum = 50;
			this.trackBarBinaryElements.Minimum = 1;
			this.trackBarBinaryElements.Name = "trackBarBinaryElements";
			this.trackBarBinaryElements.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarBinaryElements.Size = new System.Drawing.Size(31, 307);
			this.trackBarBinaryElements.TabIndex = 0;
			this.trackBarBinaryElements.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trackBarBinaryElements.Value = 1;
			this.trackBarBinaryElements.Scroll += new System.EventHandler(this.trackBarBinaryElements_Scroll);
			// 
			// lstElements
			// 
			this.lstElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					      this.colImage,
																					      this.colType,
																					      this.colName,
																					      this.colDetails});
			this.lstElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstElements.FullRowSelect = true;
			this.lstElements.GridLines = true;
			this.lstElements.Location = new System.Drawing.Point(0, 22);
			this.lstElements.Name = "lstElements";
			this.lstElements.Size = new System.Drawing.Size(784, 307);
			this.lstElements.SmallImageList = this.imgListGeneral2020;
			this.lstElements.TabIndex = 4;
			this.lstElements.UseCompatibleStateImageBehavior = false;
			this.lstElements.View = System.Windows.Forms.View.Details;
			// 
			// colImage
			// 
			this.colImage.Text = "";
			this.colImage.Width = 42;
			// 
			// colType
			// 
			this.colType.Text = "Type";
			this.colType.Width = 150;
			// 
			// colName
			// 
			this.colName.Text = "Name";
			this.colName.Width = 160;
			// 
			// colDetails
			// 
			this.colDetails.Text = "Details";
			this.colDetails.Width = 600;
			// 
			// frmBinaryViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(178)), ((System.Byte)(223)), ((System.Byte)(252)));
			this.ClientSize = new System.Drawing.Size(815, 329);
			this.Controls.Add(this.lstElements);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlTop);
			this.Name = "frmBinaryViewer";
			this.Text = "frmBinaryViewer";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBinaryViewer_Paint);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBinaryElements)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
}
}
