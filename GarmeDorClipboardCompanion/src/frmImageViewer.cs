/*
 * Shows one clipboard image inside a form. RenderImage keeps the object it is given, scales it
 * down by an integer percentage when it overflows the docked PictureBox, and sets the result as
 * the box's centred background image. RenderImageAgain repeats this with the kept object. The form
 * paints a vertical two-color gradient behind everything, and FitInto is a separate static helper
 * that resizes an image onto a square canvas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Printing;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using System.Drawing.Imaging;

namespace GarmeDor.ClipboardCompanion
{
	public class frmImageViewer : AppGeneralForm
	{
		private System.Windows.Forms.PictureBox pictureBox;

		/// <summary>
		/// This is the format of FitInto's square canvas: five bits per color channel and no alpha.
		/// </summary>
		private const PixelFormat PIXEL_FORMAT	= PixelFormat.Format16bppRgb555;
		private Color	 _clrGradientColor;
		private Color	 _clrGradientContentColor;
		/// <summary>
		/// Holds the last object given to RenderImage or MyImage, which RenderImageAgain reuses.
		/// </summary>
		private object	 _objMyImageObject;
		private System.ComponentModel.IContainer components = null;

		public frmImageViewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Icon		= GarmeDor.PrimaryProjects.AppPrimaryDefs.APPLICATION_ICON;

			// With LinearGradientMode.Vertical, the first color lands at the top of the form and
			// the second at the bottom.
			_clrGradientColor		= GarmeDor.ClipboardCompanion.General.AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN;
			_clrGradientContentColor= GarmeDor.ClipboardCompanion.General.AppDefs.COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN;
		}



		#region Form Ini

		public bool InitializeForm()
		{
			try
			{
			}
			catch (Exception ex)
			{
				error = new AppError (AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_VIEWER_WINDOW,
										AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_VIEWER_WINDOW_DETAILS,
										ex.StackTrace + " " + ex.Message,
										AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_VIEWER_WINDOW_TEXT);

				return false;
			}

			return true;
		}

		#endregion

		private void frmImageViewer_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				// A form one pixel wide or high would give a zero-sized rectangle, which
				// LinearGradientBrush rejects.
				if (this.Width - 1 != 0 && this.Height - 1 != 0)
				{
					Rectangle rect	= new Rectangle (0,0,this.Width - 1,this.Height - 1);
					Brush brWhite	= new LinearGradientBrush (rect,
																				_clrGradientColor,
																				_clrGradientContentColor,
																				LinearGradientMode.Vertical);
					e.Graphics.FillRectangle (brWhite,rect);
					brWhite.Dispose ();
					brWhite	= null;
				}
			}
			catch (Exception)
			{
				
			}

		}




		
		public void RenderImageAgain()
		{
			if (_objMyImageObject != null)
				RenderImage(_objMyImageObject);
		}
		
		public void RenderImage (object theImage)
		{
			try
			{
				#region First try

				// The old background is cleared before the cast. Any failure below, such as a
				// theImage that is not a Bitmap, therefore leaves the box empty.
				try
				{
					//Store temporally image
					_objMyImageObject = theImage;
					
					if (pictureBox.BackgroundImage != null)
						pictureBox.BackgroundImage	= null;

					System.Drawing.Image theNewImage = (Bitmap)theImage;
					
					//If the external image fits in the picturebox -> Leave
					int iPercent				= 0;

					// iPercent stays 0 when the image fits, and 0 later means no scaling.
					if (theNewImage.Width <= pictureBox.Width && theNewImage.Height <= pictureBox.Height)
					{
					}
					else
					{
						// Example with a 649 by 300 box and a 1298 by 900 image: 1298*300 = 389400
						// does not exceed 900*649 = 584100. The height decides, giving 300*100/900
						// = 33.
						if (theNewImage.Width >= pictureBox.Width && theNewImage.Height >= pictureBox.Height)
						{
							// The side that overflows the box the most decides: an image wider
							// than the box's own shape is fitted by its width.
							if (theNewImage.Width * pictureBox.Height <= theNewImage.Height * pictureBox.Width)
							{
								//Calculate for the height
								iPercent				= ( (pictureBox.Height) * 100) / theNewImage.Height;					
							}
							else
							{
								//Calculate for the width
								iPercent				= ( (pictureBox.Width) * 100) / theNewImage.Width;									
							}
						}
						else
						{
							// Exactly one side overflows here, and that side sets the percentage.
							// For example, a 1000 by 200 image in a 649 by 300 box gives
							// 649*100/1000 = 64.
							if (theNewImage.Width >= pictureBox.Width)
							{
								//Calculate for the width
								iPercent				= ( (pictureBox.Width) * 100) / theNewImage.Width;										
							}
							else
							{
								//Calculate for the height
								iPercent				= ( (pictureBox.Height) * 100) / theNewImage.Height;					
							}
						}
					}

					System.Drawing.Image theResizedImage	= theNewImage;

					try
					{
						// Integer division yields 0 for a side over 100 times the box, so such an
						// image is shown unscaled. The same happens when ScaleByPercent throws.
						if (iPercent != 0)
							theResizedImage			= AppGeneralOperations.ScaleByPercent(theNewImage,iPercent);
					}
					catch
					{

					}

					pictureBox.BackgroundImage	= theResizedImage;
				}
				catch (Exception)
				{
				}

				#endregion
			}
			finally
			{
			}
		}

		public static System.Drawing.Image FitInto (System.Drawing.Image image,
													int minSize,
													int maxSize, 
													Color borderColor,
													bool thumbnail)
		{
			if (minSize <= 0 && maxSize <= 0)
				throw new Exception("Min or max size not strict pos values");
			
			int _width	= image.Width;
			int _height	= image.Height;
			// Shrinking to maxSize wins, and growing to minSize happens only when both sides are
			// below it. For example, 400 by 200 with maxSize 100 becomes 100 by 50 by integer
			// arithmetic.
			if (maxSize > 0 && (maxSize < _width || maxSize < _height))
			{
				if (_width >= _height)
				{
					_height		= _height * maxSize / _width;
					_width		= maxSize;
				}
				else
				{
					_width		= _width * maxSize / _height;
					_height		= maxSize;
				}
			}
			else if (minSize > 0 && (minSize > _width && minSize > _height))
			{
				if (_width >= _height)
				{
					_height		= _height * minSize / _width;
					_width		= minSize;
				}
				else
				{
					_width		= _width * minSize / _height;
					_height		= minSize;
				}
			}
			// Integer division can round a thin side down to 0, while GetThumbnailImage needs at
			// least one pixel.
			if (_width <= 0) _width = 1;
			if (_height <= 0) _height = 1;

			Image tempImage		= image.GetThumbnailImage(_width, _height, null, IntPtr.Zero);
			// The canvas is always maxSize square, so this branch needs a positive maxSize. In the
			// 100 by 50 example, the image is drawn at (0, 25).
			if (_width != _height || _width < maxSize)
			{
				System.Drawing.Image	_out			= new Bitmap(	maxSize,
																			maxSize,
																			PIXEL_FORMAT);
				using (Graphics _g	= Graphics.FromImage(_out))
				{
					// Thumbnails get a white fill whatever borderColor is, plus a Gainsboro frame
					// drawn after the image.
					SolidBrush b	= new SolidBrush(thumbnail ? Color.White : borderColor);
					using (Region r = new Region(new Rectangle(0, 0, maxSize, maxSize)))
						_g.FillRegion(b, r);
					b.Dispose();
					_g.DrawImage(tempImage,
						new Rectangle((maxSize - _width) / 2, (maxSize - _height) / 2, _width, _height),
						0, 0, _width, _height, GraphicsUnit.Pixel);
					if (thumbnail)
					{
						Pen _p = new Pen(Color.Gainsboro, 1.0F);
							_g.DrawRectangle(_p, 0, 0, maxSize - 1, maxSize - 1);
						_p.Dispose();
					}
				}
				// The intermediate thumbnail is disposed once copied. The caller owns the returned
				// image, and the input image is left undisposed.
				tempImage.Dispose();
				tempImage	= _out;
			}
			return tempImage;
		}

		public object MyImage
		{
			get{
				return _objMyImageObject;
			}
			set{
				_objMyImageObject	= value;
			}
		}

		private void pictureBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// PictureBox paints its BackgroundImage before raising Paint, so the frame and
			// captions sit on top of the image. The second caption is drawn 20 pixels above the
			// bottom edge.
			Pen p		= new Pen (Color.Gray,1.0f);

			p.DashStyle	= DashStyle.Dash;
			e.Graphics.DrawRectangle (p,0,0,pictureBox.Width-1,pictureBox.Height-1);

			Font f		= new Font ("Arial",10.0f);
			e.Graphics.DrawString ("Image Clip Viewer",f,Brushes.Gray,0,0);
			e.Graphics.DrawString ("Image Clip Viewer",f,Brushes.Gray,0,pictureBox.Height-20);

			p.Dispose ();
			f.Dispose ();
		}

		#region Dispose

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

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImageViewer));
			this.pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(649, 300);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
			// 
			// frmImageViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(178)), ((System.Byte)(223)), ((System.Byte)(252)));
			this.ClientSize = new System.Drawing.Size(649, 300);
			this.Controls.Add(this.pictureBox);
			this.Name = "frmImageViewer";
			this.Text = "frmImageViewer";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmImageViewer_Paint);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
