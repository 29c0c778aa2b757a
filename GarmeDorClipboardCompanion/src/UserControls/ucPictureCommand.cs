using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion.UserControls
{
	public class ucPictureCommand : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlUcMain;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components = null;
		public delegate void FunctionToHandle(Object sender, System.EventArgs e, object extra);
		private AppError error;
		private System.Guid guid;
		private int _iSizeX;
		private int _iSizeY;
		private int _iImageIndexActive;
		private int _iImageIndexInactive;
		private int _iImageIndexPressed;
		private Image activeImage;
		private Image inactiveImage;
		private Image pressedImage;
		private string _sToolTip;
		// This is the user delegate that will be connected to the control CLICKED event internally defined
		// this user would be calling it userPictureCommand.ClickedUp += new ucPictureCommand.FunctionToHandle
		public event FunctionToHandle ClickedUp;
		public delegate void FunctionToHandleMouseMovedOver(Object sender, System.EventArgs e, object extra);
		// This is the user delegate that will be connected to the control MOUSE MOVED OVER event internally defined
		// this user would be calling it userPictureCommand.MouseMovedOver += new ucPictureCommand.FunctionToHandleMouseMovedOver
		public event FunctionToHandleMouseMovedOver MouseMovedOver;
		public event System.EventHandler Click;
		public event System.Windows.Forms.MouseEventHandler MouseClick;
		#region Default
		public ucPictureCommand()
		{
			InitializeComponent();
			this._iSizeX = 24;
			this._iSizeY = 24;
		}

		/// <summary>
		/// Sets up the picture for the control
		/// </summary>
		/// <param name="active"></param>
		/// <param name="inactive"></param>
		/// <param name="pressed"></param>
		/// <param name="tip"></param>
		public void SetUpPicture(int active, int inactive, int pressed, string tip)
		{
			this._iImageIndexActive = active;
			this._iImageIndexInactive = inactive;
			this._iImageIndexPressed = pressed;
			this.activeImage = imgList.Images[active];
			this.inactiveImage = imgList.Images[inactive];
			this.pressedImage = imgList.Images[pressed];
			this._sToolTip = tip;
			this.pictureBox1.Image = this.inactiveImage;
			this.toolTip1.SetToolTip(this.pictureBox1,this._sToolTip);
		}

		/// <summary>
		/// Occurs when the picture is resized
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ucPictureCommand_Resize(object sender, System.EventArgs e)
		{
			this.Width  = this._iSizeX;
			this.Height = this._iSizeY;
		}

		/// <summary>
		/// Occurs when the cursor moves over the picture
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Set image to active image
			this.pictureBox1.Image = this.activeImage;
			
			if(this.MouseMovedOver!=null)
			{
				// call the user MouseMovedOver function delegate
				MouseMovedOver(this,new System.EventArgs(),null);
			}			
		}

		/// <summary>
		/// Occurs when the picture leaves the cursor
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			// Set image to inactive
			this.pictureBox1.Image = this.inactiveImage;
		}

		/// <summary>
		/// Occurs when the cursor is pressed on the picture
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			// Set image to pressed
				this.pictureBox1.Image = this.pressedImage;
		}

		/// <summary>
		/// Occurs when the picture is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			if(this.Click != null)
				Click(this,System.EventArgs.Empty);
		}
		
		/// <summary>
		/// Occurs when the picture is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.MouseClick!=null)
				MouseClick(this, e);
		}
		/// <summary>
		/// Occurs when the cursor is released over the picture
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left )
				
				if(e.X >= this.pictureBox1.Left && e.X <= this.pictureBox1.Left + pictureBox1.Width)

					if(e.Y >= this.pictureBox1.Top && e.Y <= this.pictureBox1.Top + pictureBox1.Height)
			
						if(this.ClickedUp!=null)
						{
							// get rid of the tool tip
							this.toolTip1.Hide(this.pictureBox1);
							this.toolTip1.SetToolTip(this.pictureBox1,this._sToolTip);
							// call the user listener mouse up
							this.ClickedUp(this,new System.EventArgs(),null);
			
						}
						else
						{
							// get rid of the tool tip
							this.toolTip1.Hide(this.pictureBox1);
							this.toolTip1.SetToolTip(this.pictureBox1,this._sToolTip);
						}
			}
			#endregion
		/// <summary>
		/// Gets or sets the error
		/// </summary>
		public AppError Error
		{
			get
			{
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}
		/// <summary>
		/// Gets or sets the uniqueue id of the instance
		/// </summary>
		public Guid GUID
		{
			get
			{
				return this.guid;
			}
			set
			{
				this.guid = value;
			}
		}
		/// <summary>
		/// Gets or set the tooltip
		/// </summary>
		public string ToolTip
		{
			get
			{
				return this._sToolTip;
			}
			set
			{
				this._sToolTip = value;
				this.toolTip1.SetToolTip(this.pictureBox1,this._sToolTip);
			}
		}

		/// <summary>
		/// Gets or sets the x dimension of the control
		/// </summary>
		public int SizeX
		{
			get
			{
				return this._iSizeX;
			}
			set
			{
				this._iSizeX = value;
			}
		}
		/// <summary>
		/// Gets or sets the y dimension of the pciture
		/// </summary>
		public int SizeY
		{
			get
			{
				return this._iSizeY;
			}
			set
			{
				this._iSizeY = value;
			}
		}
		/// <summary>
		/// gets or sets the imageindex for the active image
		/// </summary>
		public int ImageIndexActive
		{
			get
			{
				return this._iImageIndexActive;
			}
			set
			{
				this._iImageIndexActive = value;
				this.activeImage = imgList.Images[value];
			}
		}
		/// <summary>
		/// Gets or sets the imageindex for the inactive image
		/// </summary>
		public int ImageIndexInactive
		{
			get
			{
				return this._iImageIndexInactive;
			}
			set
			{
				this._iImageIndexInactive = value;
				this.inactiveImage = imgList.Images[value];
			}
		}
		/// <summary>
		/// gets or sets the image of the picturebox
		/// </summary>
		public System.Drawing.Image TheImage
		{
			get
			{
				return pictureBox1.Image;
			}
			set
			{
				this.pictureBox1.Image = value;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPictureCommand));
			this.pnlUcMain = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlUcMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlUcMain
			// 
			this.pnlUcMain.Controls.Add(this.pictureBox1);
			this.pnlUcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUcMain.Location = new System.Drawing.Point(0, 0);
			this.pnlUcMain.Name = "pnlUcMain";
			this.pnlUcMain.Size = new System.Drawing.Size(24, 24);
			this.pnlUcMain.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "");
			this.imgList.Images.SetKeyName(1, "");
			this.imgList.Images.SetKeyName(2, "");
			this.imgList.Images.SetKeyName(3, "save2424Active.gif");
			this.imgList.Images.SetKeyName(4, "save2424Pressed.gif");
			this.imgList.Images.SetKeyName(5, "save2424Inactive.gif");
			this.imgList.Images.SetKeyName(6, "view2424Active2.gif");
			this.imgList.Images.SetKeyName(7, "view2424Pressed2.gif");
			this.imgList.Images.SetKeyName(8, "view2424Inactive2.gif");
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 1000;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 100;
			// 
			// ucPictureCommand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlUcMain);
			this.Name = "ucPictureCommand";
			this.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
			this.Resize += new System.EventHandler(this.ucPictureCommand_Resize);
			this.pnlUcMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
