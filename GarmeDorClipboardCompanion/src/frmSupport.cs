/*
 * Runs a support window with rows of buttons for a contact web page, a "How To" web page, the help
 * file, an About dialog and quitting. Each row is a panel listed in _arrPanels. Moving the mouse
 * over a row's label or button calls ActivatePanel, which highlights that row and recolors the
 * other listed rows. After construction, callers must call InitializeForm and check its result
 * before showing the form, because failures there are returned as false with the details stored in
 * the inherited error field. Click handlers start an external process or dialog, and report
 * failures through an AppError and HandleError.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;

namespace GarmeDor.ClipboardCompanion
{
	/// <summary>
	/// Inherits toolTip1, imgListGeneral2020 and the error field from AppGeneralForm, since none of
	/// them is declared here but all are used.
	/// </summary>
	public class frmSupport : AppGeneralForm
	{
        #region Variable Declarations

        /// <summary>
        /// The panels contained within the form
        /// that have buttons.
        /// </summary>
        private ArrayList _arrPanels;
        
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlUseContact;
        private System.Windows.Forms.Panel grpTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private System.Windows.Forms.Panel pnlUseThird;
        private System.Windows.Forms.Panel pnlUseSecond;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private System.Windows.Forms.Label lblUseSecond;
        private System.Windows.Forms.Label lblUseContact;
        private System.Windows.Forms.Label lblCloseForm;
        private System.Windows.Forms.Label lblUseThird;
        private System.Windows.Forms.Panel pnlFourthCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucContact;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
        private GarmeDor.PrimaryProjects.ucPanel ucHelp;
        private System.Windows.Forms.Panel pnlThirdCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucAfterInstall;
        private System.Windows.Forms.PictureBox pictureBoxName;
        private System.Windows.Forms.Panel pnlUseFourth;
        private System.Windows.Forms.Label lblUseFourth;
        private System.Windows.Forms.Panel panel2;
        private GarmeDor.PrimaryProjects.ucPanel ucAbout;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public frmSupport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Set an icon for this form
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            // Add the panels contained in this form
            // to the panel array.
            _arrPanels = new ArrayList();
            // List order only sets the order in which panels are recolored, because ActivatePanel
            // visits every entry whatever the order. grpTop is the Quit row at the top of the
            // window, even though it is added last.
            _arrPanels.Add(pnlUseContact);
            _arrPanels.Add(pnlUseSecond);
            _arrPanels.Add(pnlUseThird);
            _arrPanels.Add(pnlUseFourth);
            _arrPanels.Add(grpTop);
        }

        #region Initialization Code

        /// <summary>
        /// Initialize the form.
        /// </summary>
        public bool InitializeForm()
        {
            // Any exception from the button setup or the tooltip call is caught below. It leaves
            // the form partly set up, and the method returns false instead of throwing.
            try
            {
                // Window title
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - Support";

                // Buttons
                ucAfterInstall.SetUpPanel(
                    30,
                    31,
                    32, 
                    ""
                    );

                ucContact.SetUpPanel(
                    21,
                    22,
                    23, 
                    ""
                    );
                ucHelp.SetUpPanel(
                    24,
                    25,
                    26,
                    ""
                    );

                ucAbout.SetUpPanel(
                    24,
                    25,
                    26,
                    ""
                    );

                // Activate the first panel.
                ActivatePanel(_arrPanels, grpTop);

                // Tooltips
                this.toolTip1.SetToolTip(pictureBoxName, AppPrimaryDefs.APPLICATION_POWERED_BY);
            }
            catch (Exception error)
            {
                // The third argument joins the stack trace and the message with a single space, so
                // both reach the error record.
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_DETAILS,
                    error.StackTrace + " " + error.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_TEXT
                    );

                // Callers read this.error for the reason, since the return value only tells
                // success from failure.
                return false;
            }

            // All is well
            return true;

        }
        #endregion

        #region GUI Event Handlers

        /// <summary>
        /// Close ends the window; any modal caller resumes after this returns.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Exit
            this.Close();
        }


        #endregion

        #region GUI Support Code

        /// <summary>
        /// Changes the background color of the given
        /// panel that is in the collection of panels,
        /// to LemonChiffon signifying that it's active,
        /// relative to the rest of the inactive panels.
        /// </summary>
        /// <param name="panels">
        /// The collection of panels to search.
        /// </param>
        /// <param name="activePanel">
        /// The panel to make active.
        /// </param>
        public void ActivatePanel(ArrayList panels, Panel activePanel)
        {
            // Every exception is swallowed. For example, a list element that is not a Panel makes
            // the foreach cast throw, so panels before it are recolored and the rest keep their
            // old color.
            try
            {
                if (panels != null)
                {
                    // Each element is cast to Panel as it is read, which is why the list may hold
                    // only Panel objects.
                    foreach (Panel panel in panels)
                    {
                        // With a target panel, that panel becomes LemonChiffon and the others pale
                        // cyan RGB(192,255,255). Hovering lblUseThird, for example, turns
                        // pnlUseThird yellow and the other four pale cyan. A null target instead
                        // sets every listed panel to LightBlue, a different shade from the
                        // inactive color.
                        if (activePanel != null)
                        {
                            // Change the active panel
                            // Turn it yellow.
                            if (panel.Equals(activePanel))
                                panel.BackColor = Color.LemonChiffon;
                                // Turn the others back to the default color.
                            else
                                panel.BackColor = Color.FromArgb(192, 255, 255);
                        }
                        else
                        {
                            // Set the panel to the default color.
                            panel.BackColor = Color.LightBlue;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, not on the finalizer
            // path. The base class runs in both cases.
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wired to grpTop's MouseMove but does nothing. The top row is highlighted only through
        /// lblCloseForm and ucExit, which cover the panel.
        /// </summary>
        private void grpTop_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof (frmSupport));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlUseFourth = new System.Windows.Forms.Panel();
            this.pictureBoxName = new System.Windows.Forms.PictureBox();
            this.lblUseFourth = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucAbout = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlUseThird = new System.Windows.Forms.Panel();
            this.lblUseThird = new System.Windows.Forms.Label();
            this.pnlFourthCommand = new System.Windows.Forms.Panel();
            this.ucHelp = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlUseSecond = new System.Windows.Forms.Panel();
            this.lblUseSecond = new System.Windows.Forms.Label();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucAfterInstall = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlUseContact = new System.Windows.Forms.Panel();
            this.lblUseContact = new System.Windows.Forms.Label();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucContact = new GarmeDor.PrimaryProjects.ucPanel();
            this.grpTop = new System.Windows.Forms.Panel();
            this.lblCloseForm = new System.Windows.Forms.Label();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlUseFourth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlUseThird.SuspendLayout();
            this.pnlFourthCommand.SuspendLayout();
            this.pnlUseSecond.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlUseContact.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.grpTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            this.toolTip1.ToolTipTitle = "";
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlUseFourth);
            this.pnlMain.Controls.Add(this.pnlUseThird);
            this.pnlMain.Controls.Add(this.pnlUseSecond);
            this.pnlMain.Controls.Add(this.pnlUseContact);
            this.pnlMain.Controls.Add(this.grpTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(643, 271);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlUseFourth
            // 
            this.pnlUseFourth.Controls.Add(this.pictureBoxName);
            this.pnlUseFourth.Controls.Add(this.lblUseFourth);
            this.pnlUseFourth.Controls.Add(this.panel2);
            this.pnlUseFourth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseFourth.Location = new System.Drawing.Point(0, 216);
            this.pnlUseFourth.Name = "pnlUseFourth";
            this.pnlUseFourth.Size = new System.Drawing.Size(643, 54);
            this.pnlUseFourth.TabIndex = 5;
            // 
            // pictureBoxName
            // 
            this.pictureBoxName.Image = global::GarmeDor.ClipboardCompanion.Properties.Resources.Clipstory;
            this.pictureBoxName.Location = new System.Drawing.Point(64, 2);
            this.pictureBoxName.Name = "pictureBoxName";
            this.pictureBoxName.Size = new System.Drawing.Size(375, 48);
            this.pictureBoxName.TabIndex = 8;
            this.pictureBoxName.TabStop = false;
            // 
            // lblUseFourth
            // 
            this.lblUseFourth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseFourth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUseFourth.ForeColor = System.Drawing.Color.Blue;
            this.lblUseFourth.Location = new System.Drawing.Point(61, 0);
            this.lblUseFourth.Name = "lblUseFourth";
            this.lblUseFourth.Size = new System.Drawing.Size(582, 54);
            this.lblUseFourth.TabIndex = 7;
            this.lblUseFourth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseFourth.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseFourth_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucAbout);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(61, 54);
            this.panel2.TabIndex = 6;
            // 
            // ucAbout
            // 
            this.ucAbout.BackColor = System.Drawing.Color.Transparent;
            this.ucAbout.ButtonCaption = "About";
            this.ucAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAbout.ForeColor = System.Drawing.Color.Gray;
            this.ucAbout.ImageIndexActive = 0;
            this.ucAbout.ImageIndexInactive = 1;
            this.ucAbout.Location = new System.Drawing.Point(0, 0);
            this.ucAbout.Name = "ucAbout";
            this.ucAbout.Size = new System.Drawing.Size(60, 53);
            this.ucAbout.SizeX = 60;
            this.ucAbout.SizeY = 53;
            this.ucAbout.TabIndex = 8;
            this.ucAbout.ToolTip = "";
            this.ucAbout.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucAbout_ClickedUp);
            // 
            // pnlUseThird
            // 
            this.pnlUseThird.Controls.Add(this.lblUseThird);
            this.pnlUseThird.Controls.Add(this.pnlFourthCommand);
            this.pnlUseThird.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseThird.Location = new System.Drawing.Point(0, 162);
            this.pnlUseThird.Name = "pnlUseThird";
            this.pnlUseThird.Size = new System.Drawing.Size(643, 54);
            this.pnlUseThird.TabIndex = 4;
            // 
            // lblUseThird
            // 
            this.lblUseThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseThird.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUseThird.ForeColor = System.Drawing.Color.Blue;
            this.lblUseThird.Location = new System.Drawing.Point(61, 0);
            this.lblUseThird.Name = "lblUseThird";
            this.lblUseThird.Size = new System.Drawing.Size(582, 54);
            this.lblUseThird.TabIndex = 7;
            this.lblUseThird.Text = "Access the application Help files.";
            this.lblUseThird.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseThird.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseThird_MouseMove);
            // 
            // pnlFourthCommand
            // 
            this.pnlFourthCommand.Controls.Add(this.ucHelp);
            this.pnlFourthCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFourthCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlFourthCommand.Name = "pnlFourthCommand";
            this.pnlFourthCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFourthCommand.TabIndex = 6;
            // 
            // ucHelp
            // 
            this.ucHelp.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp.ButtonCaption = "Help";
            this.ucHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHelp.ForeColor = System.Drawing.Color.Gray;
            this.ucHelp.ImageIndexActive = 0;
            this.ucHelp.ImageIndexInactive = 1;
            this.ucHelp.Location = new System.Drawing.Point(0, 0);
            this.ucHelp.Name = "ucHelp";
            this.ucHelp.Size = new System.Drawing.Size(60, 53);
            this.ucHelp.SizeX = 60;
            this.ucHelp.SizeY = 53;
            this.ucHelp.TabIndex = 8;
            this.ucHelp.ToolTip = "";
            this.ucHelp.MouseMovedOver += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandleMouseMovedOver(this.ucHelp_MouseMovedOver);
            this.ucHelp.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucHelp_ClickedUp);
            // 
            // pnlUseSecond
            // 
            this.pnlUseSecond.Controls.Add(this.lblUseSecond);
            this.pnlUseSecond.Controls.Add(this.pnlThirdCommand);
            this.pnlUseSecond.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseSecond.Location = new System.Drawing.Point(0, 108);
            this.pnlUseSecond.Name = "pnlUseSecond";
            this.pnlUseSecond.Size = new System.Drawing.Size(643, 54);
            this.pnlUseSecond.TabIndex = 3;
            // 
            // lblUseSecond
            // 
            this.lblUseSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseSecond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUseSecond.ForeColor = System.Drawing.Color.Blue;
            this.lblUseSecond.Location = new System.Drawing.Point(61, 0);
            this.lblUseSecond.Name = "lblUseSecond";
            this.lblUseSecond.Size = new System.Drawing.Size(582, 54);
            this.lblUseSecond.TabIndex = 6;
            this.lblUseSecond.Text = "Read the \"How To\" web page for the application.";
            this.lblUseSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseSecond.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseSecond_MouseMove);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucAfterInstall);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlThirdCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlThirdCommand.TabIndex = 5;
            // 
            // ucAfterInstall
            // 
            this.ucAfterInstall.BackColor = System.Drawing.Color.Transparent;
            this.ucAfterInstall.ButtonCaption = "How To";
            this.ucAfterInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAfterInstall.ForeColor = System.Drawing.Color.Gray;
            this.ucAfterInstall.ImageIndexActive = 0;
            this.ucAfterInstall.ImageIndexInactive = 1;
            this.ucAfterInstall.Location = new System.Drawing.Point(0, 0);
            this.ucAfterInstall.Name = "ucAfterInstall";
            this.ucAfterInstall.Size = new System.Drawing.Size(60, 53);
            this.ucAfterInstall.SizeX = 60;
            this.ucAfterInstall.SizeY = 53;
            this.ucAfterInstall.TabIndex = 7;
            this.ucAfterInstall.ToolTip = "";
            this.ucAfterInstall.MouseMovedOver += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandleMouseMovedOver(this.ucAfterInstall_MouseMovedOver);
            this.ucAfterInstall.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucAfterInstall_ClickedUp);
            // 
            // pnlUseContact
            // 
            this.pnlUseContact.Controls.Add(this.lblUseContact);
            this.pnlUseContact.Controls.Add(this.pnlSecondCommand);
            this.pnlUseContact.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseContact.Location = new System.Drawing.Point(0, 54);
            this.pnlUseContact.Name = "pnlUseContact";
            this.pnlUseContact.Size = new System.Drawing.Size(643, 54);
            this.pnlUseContact.TabIndex = 2;
            // 
            // lblUseContact
            // 
            this.lblUseContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseContact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUseContact.ForeColor = System.Drawing.Color.Blue;
            this.lblUseContact.Location = new System.Drawing.Point(61, 0);
            this.lblUseContact.Name = "lblUseContact";
            this.lblUseContact.Size = new System.Drawing.Size(582, 54);
            this.lblUseContact.TabIndex = 5;
            this.lblUseContact.Text = "Go to contact information web page.";
            this.lblUseContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseContact.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseContact_MouseMove);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucContact);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlSecondCommand.TabIndex = 4;
            // 
            // ucContact
            // 
            this.ucContact.BackColor = System.Drawing.Color.Transparent;
            this.ucContact.ButtonCaption = "Contact";
            this.ucContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContact.ForeColor = System.Drawing.Color.Gray;
            this.ucContact.ImageIndexActive = 0;
            this.ucContact.ImageIndexInactive = 1;
            this.ucContact.Location = new System.Drawing.Point(0, 0);
            this.ucContact.Name = "ucContact";
            this.ucContact.Size = new System.Drawing.Size(60, 53);
            this.ucContact.SizeX = 60;
            this.ucContact.SizeY = 53;
            this.ucContact.TabIndex = 6;
            this.ucContact.ToolTip = "";
            this.ucContact.MouseMovedOver += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandleMouseMovedOver(this.ucContact_MouseMovedOver);
            this.ucContact.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucContact_ClickedUp);
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.lblCloseForm);
            this.grpTop.Controls.Add(this.pnlFirstCommand);
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(643, 54);
            this.grpTop.TabIndex = 1;
            this.grpTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grpTop_MouseMove);
            // 
            // lblCloseForm
            // 
            this.lblCloseForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCloseForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCloseForm.ForeColor = System.Drawing.Color.Blue;
            this.lblCloseForm.Location = new System.Drawing.Point(0, 0);
            this.lblCloseForm.Name = "lblCloseForm";
            this.lblCloseForm.Size = new System.Drawing.Size(582, 54);
            this.lblCloseForm.TabIndex = 6;
            this.lblCloseForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCloseForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCloseForm_MouseMove);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(582, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFirstCommand.TabIndex = 3;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ForeColor = System.Drawing.Color.Gray;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.ucExit.MouseMovedOver += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandleMouseMovedOver(this.ucExit_MouseMovedOver);
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // frmSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 271);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSupport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fast WhoIs - Support";
            this.pnlMain.ResumeLayout(false);
            this.pnlUseFourth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlUseThird.ResumeLayout(false);
            this.pnlFourthCommand.ResumeLayout(false);
            this.pnlUseSecond.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlUseContact.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.grpTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Opens the configured contact address through Process.Start, which starts whatever
        /// program the system associates with it. No browser is chosen here.
        /// </summary>
        private void ucContact_ClickedUp(object sender, EventArgs e, object extra)
        {
            // The contact information web page.
            try
            {
                Process.Start(AppDefs.APPLICATION_CONTACT_WEB_PAGE);
            }
            catch (Exception error)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    error.StackTrace + " " + error.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT
                    );
                // The AppError is kept in the inherited field after HandleError, so the last
                // failure stays readable on the form.
                this.error.HandleError(true, false);
            }
        }

        private void ucAfterInstall_ClickedUp(object sender, EventArgs e, object extra)
        {
            // The "How to" web page.
            try
            {
                // Same pattern as the contact button, with the "How To" address and the same
                // browser error codes.
                Process.Start(AppDefs.APPLICATION_AFTER_INSTALL_WEB_PAGE);
            }
            catch (Exception error)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    error.StackTrace + " " + error.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT
                    );
                this.error.HandleError(true, false);
            }

        }

        private void ucHelp_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Open the help file
            try
            {
                // The help path is built as WorkingFolder\Help\<help file>. With a working folder
                // X, the file opened is X\Help\<CLIPSTORY_HELP_FILE>. If the file name constant
                // were itself rooted, Path.Combine would return it unchanged.
                string workingFolder =
                    AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                string helpFile = Path.Combine(workingFolder, "Help");
                helpFile = Path.Combine(helpFile, AppDefs.CLIPSTORY_HELP_FILE);
                // The file is opened by its associated viewer. A missing file or missing
                // association throws, and the help-file error below reports it.
                Process.Start(helpFile);
            }
            catch (Exception error)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION,
                    AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_DETAILS,
                    error.StackTrace + " " + error.Message,
                    AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_TEXT
                    );
                this.error.HandleError(true, false);
            }
        }

        private void ucAbout_ClickedUp(object sender, EventArgs e, object extra)
        {
            // The About dialog needs its own InitializeForm to succeed before it is shown. On
            // failure its Error is reported and the handler returns without showing it.
            frmAbout dlg = new frmAbout();
            if (!dlg.InitializeForm())
            {
                dlg.Error.HandleError(true, false);
                return;
            }
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed when
            // closed, so Dispose is called explicitly afterwards.
            dlg.ShowDialog();
            dlg.Dispose();
            dlg = null;
        }

        private void lblUseFourth_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the label highlights the About row. ucAbout has no MouseMovedOver handler
            // wired, so hovering the button leaves the highlight where it was.
            ActivatePanel(_arrPanels, pnlUseFourth);
        }

        #region Event Handlers

        private void ucExit_MouseMovedOver(object sender, EventArgs e, object extra)
        {
            // The Quit button and lblCloseForm both map to grpTop, so the top row lights up
            // whichever part is hovered.
            ActivatePanel(_arrPanels, grpTop);
        }

        private void lblCloseForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ActivatePanel(_arrPanels, grpTop);
        }

        /// <summary>
        /// Each label and the button beside it pass the same row panel, so the highlight does not
        /// flicker between them.
        /// </summary>
        private void lblUseSecond_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ActivatePanel(_arrPanels, pnlUseSecond);
        }

        private void lblUseThird_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ActivatePanel(_arrPanels, pnlUseThird);
        }

        private void lblUseContact_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ActivatePanel(_arrPanels, pnlUseContact);
        }

        private void ucAfterInstall_MouseMovedOver(object sender, EventArgs e, object extra)
        {
            // The "How To" button sits in pnlUseSecond, so that row is highlighted and not
            // pnlThirdCommand, the panel that directly holds the button.
            ActivatePanel(_arrPanels, pnlUseSecond);
        }

        private void ucContact_MouseMovedOver(object sender, EventArgs e, object extra)
        {
            ActivatePanel(_arrPanels, pnlUseContact);
        }

        private void ucHelp_MouseMovedOver(object sender, EventArgs e, object extra)
        {
            // The Help button lives in pnlFourthCommand inside pnlUseThird, so the outer row
            // pnlUseThird is the one passed for highlighting.
            ActivatePanel(_arrPanels, pnlUseThird);
        }
        #endregion

    }
}
