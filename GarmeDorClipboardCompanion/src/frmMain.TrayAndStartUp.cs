using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.UserControls;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.ObjectOperations;


namespace GarmeDor.ClipboardCompanion
{
	public partial class frmMain : AppGeneralForm
	{

		#region Range Windows Form Handler

        /// <summary>
        /// Minimize the aplpication when the user clicks on the minimize button of the form
        /// in order to easy access to the application from the system tray.
        /// If there was an error trying to minimize the application then show an alert error message.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			try
			{
				if(WindowState == FormWindowState.Minimized && !notifyIcon1.Visible)
				{
					// Minimising hides the form from the taskbar and leaves only the tray icon for
					// getting back to it. A form already in the tray is left alone: under Mono,
					// Show raises Resize while the form is still minimised.
					this.Hide();
					notifyIcon1.Visible = true;
				} // if

				try
				{
                    // A visible image viewer is redrawn to fit the new size; any failure here is
                    // ignored so that it cannot block the tray handling.
                    if (_frmImageViewer.Visible) _frmImageViewer.RenderImageAgain();
				} // try
				catch 
				{
					// Do Nothing.
				} // catch	
			} // try
			catch(Exception err)
			{
				error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY,
					AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS,
					err.StackTrace + " " + err.Message,
					AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT);

				error.HandleError(true);
				return;
			} // catch
		} // frmMain_Resize
        #endregion


		#region Range Start Up Handler

        /// <summary>
        /// Useful from a separate tread in order to allow the application's user to run the application 
        /// on windows start up.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        public void CallRunOnSTARTUPToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // This is a public entry point so that code outside the form can run the same toggle
            // as the menu item.
            runOnSTARTUPToolStripMenuItem_Click(sender, e);
        } // CallRunOnSTARTUPToolStripMenuItem_Click


        /// <summary>
        /// Allows the application to run on windows start up. 
        /// If there was an error trying to create the shortcut then show 
        /// an alert error message.
        /// </summary>
        private void runOnSTARTUPToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string Folder = AppPrimaryCurrentContext.GetInstance().StartUpFolder;

            // The status is read again before deciding, so the toggle follows the shortcut on disk
            // rather than what the menu last showed.
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

            // When a shortcut exists the option turns startup off; both the shortcut file and the
            // batch file are removed so that neither one starts the application.
            if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
            {
                try
                {
                    string filename = Path.Combine(Folder,
                        AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME);

                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    } // if

                    filename = Path.Combine(Folder,
                        AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);

                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    } // if

                } // try
                catch (Exception err)
                {
                    error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS,
                        err.StackTrace + " " + err.Message,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT);
                    error.HandleError(true);
                    return;
                } // catch  

            } // outer if
            else
            {
                // When no shortcut exists the option turns startup on by creating the shortcut in
                // the startup folder.
                AppShortcutOperations shortcut = new AppShortcutOperations();
                bool ret = shortcut.CreateShortcut(Folder,
                    AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME,
                     AppPrimaryDefs.APPLICATION_STARTUP_MODE.APPLICATION_STARTUP_SHORTCUT_PATH);

                if (!ret)
                {
                    // A false result with error number 0 is not reported, and the menu is still
                    // refreshed from the status on disk.
                    if (shortcut.Error.ErrorNumber != 0)
                    {
                        shortcut.Error.HandleError(true);
                        return;
                    } // if
                } // if
            } // else

            // The status is read a third time so that the text and icon show what the delete or
            // create really left behind.
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            ShowStartUpOptionText();
            ShowImageAccordingToRunningOnStartUp();
        } // runOnSTARTUPToolStripMenuItem_Click


        /// <summary>
        /// Updates the start up icon on the menu taking of the startup shortcut exists.
        /// </summary>
        public void ShowImageAccordingToRunningOnStartUp()
        {
            if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
                runOnSTARTUPToolStripMenuItem.Image = imgListGeneral2020.Images[32];
            else
                runOnSTARTUPToolStripMenuItem.Image = imgListGeneral2020.Images[33];
        } // ShowImageAccordingToRunningOnStartUp


        /// <summary>
        /// Changes the start up option according to whether the shortcut exists.
        /// </summary>
        public void ShowStartUpOptionText()
        {
            if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
            {
                mnuStartup.Items["runOnSTARTUPToolStripMenuItem"].Text =
                    "Don't Run on START UP";
            } // if
            else
            {
                mnuStartup.Items["runOnSTARTUPToolStripMenuItem"].Text =
                    "Run on START UP";
            } // else

            // An empty active licence key puts the form into trial mode; this check runs every
            // time the startup text is refreshed.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                isTrial = true;
            } // if
        } // ShowStartUpOptionText
		#endregion


		#region Range Clipboard State Handler

        /// <summary>
        /// Exits the application. 
        /// If there was an error exitting the application then show an alert error message.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void mnuExit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The tray icon is hidden before closing so that it does not stay in the
				// notification area after exit.
				notifyIcon1.Visible = false;
				Close();
			} // try
			catch(Exception err)
			{
				error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION,
					AppPrimaryDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_DETAILS,
					err.StackTrace + " " + err.Message,
					AppPrimaryDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_TEXT);
				error.HandleError(true);
				return;
			} // catch
		} // mnuExit_Click


        /// <summary>
        /// Removes the clipboard element from the clipboard state.
        /// If there was an error removing the element from the clipboard state 
        /// then show an alert error message.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void removeFromClipboardStateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Control source = ctxMenuClipboardState.SourceControl;

				// The context menu can open over other controls; only a ucClipboardElement carries
				// an element to remove.
				if(source == null)
					return;

				if(!(source is ucClipboardElement))
					return;

				ucClipboardElement clipControl = (ucClipboardElement)source;
				AppClipboardElement clipElement = clipControl.ClipboardElement;			
				
				AppGenericObject genericObj = GetCurrentStateOfClipboard();

				// When no state comes back and no error number is set, execution continues with an
				// empty DataObject, which clears the clipboard.
				if(genericObj == null)
				{
					if(error.ErrorNumber != 0)
					{
						error.HandleError(true);
						return;
					} // if
				} // if
								
				DataObject data = new DataObject();

				if(genericObj != null)
				{				
					// The clipboard is rebuilt with every format it currently holds except the one
					// matching the chosen element's Description, so the element is removed by
					// leaving its format out; text and HTML are dropped together when the element
					// is text.
					if(clipElement.Description != AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
					{
						if(genericObj.Object1 != null)
						{
							data.SetData(DataFormats.Text, true, genericObj.Object1.ToString());
						} // if

						if(genericObj.Object6 != null)
						{
							data.SetData(DataFormats.Html, true, genericObj.Object6.ToString());
						} // if
					} // if

					if(clipElement.Description != AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
						if(genericObj.Object2 != null)
						{
							System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)genericObj.Object2;
							data.SetData(DataFormats.Bitmap, true, bitmap);
						} // if

					if(clipElement.Description != AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
						if(genericObj.Object3 != null)
						{
							string[] arrFiles = (string[])genericObj.Object3;
							data.SetData(DataFormats.FileDrop, true, arrFiles);
						} // if

					if(clipElement.Description != AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
						if(genericObj.Object4 != null)
						{
							System.IO.Stream dupMemory = (System.IO.Stream) genericObj.Object4;
							data.SetData(DataFormats.WaveAudio, true, dupMemory);
						} // if						
				} // if

                // The skip counter is set before SetDataObject so that the clipboard-change
                // notifications this call raises are already marked to be ignored and the rebuilt
                // state is not recorded as a new clip; Interlocked is used because the counter is
                // shared with the clipboard listener.
                Interlocked.Exchange(ref _iSkipClipboardTwice, AppDefs.CLIPBOARD_CHANGED_EVENT_SKIP_TWICE);
                // Passing true asks Windows to keep the data on the clipboard after this process
                // exits.
                Clipboard.SetDataObject(data, true);
				// The state panel is rebuilt from the clipboard just written, so it shows what
				// really remains.
				PopulateCurrentStateOfClipboard();
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ELEMENT_FROM_CLIPBOARD_STATE,
					AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ELEMENT_FROM_CLIPBOARD_STATE_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ELEMENT_FROM_CLIPBOARD_STATE_TEXT);

				error.HandleError(true);
				return;
			} // catch
		} // removeFromClipboardStateToolStripMenuItem_Click
        #endregion


		#region Range Listeners

        /// <summary>
        /// Displays the main form when the tray icon is double clicked.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void notifyIcon1_DoubleClick(object sender, System.EventArgs e)
		{
            // A double-click on the tray icon runs the same code as the Show menu item.
            mnuShow_Click(null, null);
        } // notifyIcon1_DoubleClick


        /// <summary>
        /// Removes the selected listener from the listview of listeners.
        /// If there was an error removing the listener then show an alert error message.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void btnRemoveListener_Click(System.Object sender, System.EventArgs e)
		{
			try
			{	
				// Remove the selected Listeners.
				if (lstView.SelectedItems.Count > 0)
				{					
					System.Windows.Forms.ListView.SelectedListViewItemCollection oCol = 
						lstView.SelectedItems;
					// The selected items are copied into an array first, because removing items
					// from lstView changes SelectedItems while it is being walked.
					object[] val = new object[oCol.Count];
					oCol.CopyTo(val,0);
				
					// nextRow starts at Items.Count and ends as the smallest selected index; for
					// selected rows 4 and 7 it ends at 4.
					int nextRow=lstView.Items.Count;   // the bottom one
					foreach (int i in lstView.SelectedIndices) 
					{
						if (nextRow > i) 
							nextRow = i;
					} // foreach
				
					if (val.Length > 0)
					{
						int len = val.Length;
						int n=0;
				
						while (n < len) 
						{
							System.Windows.Forms.ListViewItem olistViewItem = 
								(System.Windows.Forms.ListViewItem)val[n];
									lstView.Items.Remove(olistViewItem);
							n = n + 1;
						} // while
				
						try
						{
							int nextRow_INT = 0;
							if((nextRow-1)<0)
								nextRow_INT=0;
							else
								nextRow_INT=nextRow-1;
						
							lstView.Items[nextRow_INT].Selected=true;
							lstView.Items[nextRow_INT].EnsureVisible();
						} // try
						catch(Exception)
						{
							// Do Nothing.
						} // catch
					} // if					
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LISTENER,
					AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LISTENER_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LISTENER_TEXT);

				error.HandleError(true);
				return;
			} // catch

            // A collection is forced after each removal, and also after a removal that failed and
            // was reported.
            RunGCCollect();
        } // btnRemoveListener_Click


        /// <summary>
        /// Removes the listener which the ucser has selected from the context menu.
        /// If there was an error removing the listener then show an alert error message.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void ctxListenersremove_Click(object sender, System.EventArgs e)
		{
			try
			{
				Control source = ctxListeners.SourceControl;

				if(source is ListView)
				{
					if (lstView.SelectedItems.Count > 0)
					{
						// The context-menu remove reuses the button handler, so both follow the
						// same rules.
						btnRemoveListener_Click(null, null);
					} // if
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LISTENER,
					AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LISTENER_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LISTENER_TEXT);

				error.HandleError(true);
			} // catch
		} // ctxListenersremove_Click

		
        /// <summary>
        /// Updates the selected listener from the listview of listeners.
        /// If there was an error removing the updating then show an alert error message.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void updateListenerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Control source = ctxListeners.SourceControl;

				if(source is ListView)
				{
					if (lstView.SelectedItems.Count > 0)
					{
						// Update opens the same editor as double-clicking a listener.
						lstView_DoubleClick(null, null);
					} // if
				} // if
			} // try
			catch(Exception err)
			{
                error = new AppError(AppDefs.ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION,
					AppDefs.ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION_TEXT);

				error.HandleError(true);
			} // catch
		} // updateListenerToolStripMenuItem_Click
        #endregion


        public void SerializeListeners(string param)
		{
			try
			{
                ArrayList checkListeners = new ArrayList();

                foreach (ListViewItem item in lstView.Items)
                {
                    // Listeners are saved as the Tag objects of the list items, in list order.
                    checkListeners.Add(item.Tag);
                } // foreach

                AppClipboardSerializationOperations checkListenersOP = new AppClipboardSerializationOperations();
                bool ret = checkListenersOP.SerializeClipboardListeners(checkListeners, null);
			} // try
			catch
			{
				// Do Nothing.
			} // catch
		} // SerializeListeners


        private void RunGCCollect()
		{
			try
			{
                GC.Collect();
			} // outer try
			catch 
			{
				// Do Nothing.
			} // catch
		} // RunGCCollect


        private void RunGCCollectOnActionCount()
        {
            try
            {
                // The counter is incremented on every get action and reset to 0 once it passes the
                // limit; with a limit of 10 the collection runs on the 11th call.
                System.Threading.Interlocked.Increment(ref _iGetActionCount);

                if (_iGetActionCount >
                    AppDefs.GET_CLIP_COUNT_RUN_GC_COLLECTION)
                {
                    System.Threading.Interlocked.Exchange(ref _iGetActionCount, 0);
                    RunGCCollect();
                } // if

            } // outer try
            catch
            {
                // Do Nothing.
            } // catch
        } // RunGCCollectOnActionCount

		

		#region Range Clipboard History Content Handler
        /// <summary>
        /// Hides or show the clipboard history to the user to separate
        /// more space when it is necessary.
        /// </summary>
        /// <param name="sender">Required by Windsw form handler.</param>
        /// <param name="e">Optional argument required by the Windows form handler.
        /// This arguments passed in the handler object.</param>
        private void btnShowHideClipHistoryHorizontal_Click(object sender, System.EventArgs e)
		{
			// A first panel narrower than 50 pixels counts as collapsed; the splitter toggles
			// between 293 pixels, with the command panel shown, and 26 pixels, with it hidden.
			if(splitContainer1.Panel1.Width<50)
			{
				splitContainer1.SplitterDistance=293;				
				pnlTopCommandHistoryContent.Visible=true;
				btnShowHideClipHistoryHorizontal.Image=this.imgListHistoryUpDown.Images[4];
			} 
			else 
			{
				splitContainer1.SplitterDistance=26;								
				pnlTopCommandHistoryContent.Visible=false;
				btnShowHideClipHistoryHorizontal.Image=this.imgListHistoryUpDown.Images[5];
				// Focus goes back to the history list once the panel collapses.
				lstViewHistory.Focus();
			} // else			
		}// btnShowHideClipHistoryHorizontal_Click
        #endregion


		void btnAddHtmlFilter_Click(object sender, EventArgs e)
		{
            // The dialog receives lstView and works on it directly, so nothing needs to be added
            // here after OK.
            frmClipboardListenerHtml frm = new frmClipboardListenerHtml();

            bool ret = frm.InitializeForm();
            if (!ret)
            {
                if (frm.Error.ErrorNumber != 0)
                {
                    frm.Error.HandleError(true);
                } // if
            } // if
            else
            {
                frm.LstView = lstView;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    if(frm.ListenerToAdd != null)
                    {                    
                    } // if
                } // if
            } // else

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
            frm = null;
		} // btnAddHtmlFilter_Click


		private void pnlClipboardState_Paint(object sender, PaintEventArgs e)
		{
		} // pnlClipboardState_Paint


        private void btnHideCommonInfo_Click_1(object sender, EventArgs e)
        {
            if (!pnlInfoHistoryElement.Visible)
            {
                if (clipboardRawHistoryElements != null)
                {
                    if (clipboardRawHistoryElements.Count > 0)
                    {
                        btnHideCommonInfo.Image = this.imgListHistoryUpDown.Images[1];
                        pnlInfoHistoryElement.Visible = true;
                        if (_frmImageViewer.Visible) _frmImageViewer.RenderImageAgain();
                        pnlMiddleViewer.Refresh();
                    } // if
                    else
                    {                        
                        // With an empty history the info pane is shown only while a form hosted in
                        // the middle viewer is visible.
                        foreach (Control cnt in pnlMiddleViewer.Controls)
                        {
                            if (cnt is Form)
                            {
                                if (cnt.Visible)
                                {
                                    pnlInfoHistoryElement.Visible = true;
                                    btnHideCommonInfo.Image = this.imgListHistoryUpDown.Images[1];
                                } // if
                            } // if
                        } // foreach
                    } // else
                } // if
            } // if
            else
            {
                btnHideCommonInfo.Image = this.imgListHistoryUpDown.Images[0];
                pnlInfoHistoryElement.Visible = false;
                if (_frmImageViewer.Visible) _frmImageViewer.RenderImageAgain();
                pnlMiddleViewer.Refresh();
            } // else
        } // btnHideCommonInfo_Click


		private void joinDescriptionToTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Current element should be only text type.
				Control source = ctxMenuClipboardElement.SourceControl;

				if(source is ListView)
				{
					if (lstViewHistory.SelectedItems.Count > 0)
					{					
						System.Windows.Forms.ListView.SelectedListViewItemCollection oCol = 
							lstViewHistory.SelectedItems;					

						foreach(ListViewItem olistViewItemElement in oCol)
						{							
							if(oCol.Count > 0)
							{
								// Text.				
								AppClipboardElement selectedElement = 
									(AppClipboardElement)olistViewItemElement.Tag;

								if(selectedElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
								{
                                    // Each click appends the user description again, so clicking
                                    // twice adds it twice; non-text clips are left unchanged.
                                    selectedElement.ClipboardText += selectedElement.UserDescription;
									// Only the first selected clip refreshes the info panes, so
									// they show one clip even when several are selected.
									if(oCol.IndexOf(olistViewItemElement) == 0)
									{
										UpdateElementInfo(selectedElement);
										UpdateCommonInfo(selectedElement);									
									} // if
								} // if

							} // if
						} // foreach
					} // if
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPEND_OBJECT_DESCRIPTION_TO_TEXT,
					AppDefs.ERROR_GUI_COULD_NOT_APPEND_OBJECT_DESCRIPTION_TO_TEXT_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_APPEND_OBJECT_DESCRIPTION_TO_TEXT_TEXT);

				error.HandleError(true);				
			} // catch
		} // joinDescriptionToTextToolStripMenuItem_Click
		

		private void addKeyToTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Current element should be only text type.
				Control source = ctxMenuClipboardElement.SourceControl;

				if(source is ListView)
				{
					if (lstViewHistory.SelectedItems.Count > 0)
					{					
						System.Windows.Forms.ListView.SelectedListViewItemCollection oCol = 
							lstViewHistory.SelectedItems;					

						foreach(ListViewItem olistViewItemElement in oCol)
						{							
							if(oCol.Count > 0)
							{
								// Text.				
								AppClipboardElement selectedElement = 
									(AppClipboardElement)olistViewItemElement.Tag;

								if(selectedElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
								{
                                    // The user key is appended in the same way: once per click, to
                                    // text clips only.
                                    selectedElement.ClipboardText += selectedElement.UserKey;
									if(oCol.IndexOf(olistViewItemElement) == 0)
									{
										UpdateElementInfo(selectedElement);
										UpdateCommonInfo(selectedElement);
									} // if
								} // if
							} // if
						} // foreach
					} // if
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPEND_OBJECT_KEY_TO_TEXT,
					AppDefs.ERROR_GUI_COULD_NOT_APPEND_OBJECT_KEY_TO_TEXT_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_APPEND_OBJECT_KEY_TO_TEXT_TEXT);

				error.HandleError(true);
			} // catch
		} // addKeyToTextToolStripMenuItem_Click


		private void joinSelectedTextClipsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Only text elements are joined.
				Control source = ctxMenuClipboardElement.SourceControl;

				if(source is ListView)
				{
					if (lstViewHistory.SelectedItems.Count > 0)
					{					
						System.Windows.Forms.ListView.SelectedListViewItemCollection oCol = 
							lstViewHistory.SelectedItems;

						System.Text.StringBuilder text_ = new System.Text.StringBuilder();
						AppClipboardElement selectedElement_ = null;

						foreach(ListViewItem olistViewItemElement in oCol)
						{							
							if(oCol.Count > 0)
							{
								AppClipboardElement selectedElement = 
									(AppClipboardElement)olistViewItemElement.Tag;
								if(selectedElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
								{
									// Selected texts are joined with a newline between them and
									// none after the last; "A", "B" and "C" become "A", newline,
									// "B", newline, "C".
									if(oCol.IndexOf(olistViewItemElement) == oCol.Count - 1)
										// The last clipboard element
										text_.Append(selectedElement.ClipboardText);
									else
										text_.Append(selectedElement.ClipboardText + AppDefs.NEWLINE);

									// The first selected clip is remembered so that the info panes
									// show it again after the new clip is added.
									if(oCol.IndexOf(olistViewItemElement) == 0)
									{
										selectedElement_ = selectedElement;
									} // if
								} // if
							} // if
						} // foreach

						AppClipboardElement clipElementNew;

						// The joined text becomes a new clip, with no formats; the selected clips
						// are kept.
						AppClipboardOperations.BuildTextObject(
							text_.ToString(), out clipElementNew, null);

						GetClipboardElement(clipElementNew);

						if(selectedElement_ != null)
						{
							UpdateElementInfo(selectedElement_);
							UpdateCommonInfo(selectedElement_);									
						} // if
					} // if
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_JOIN_SELECTED_TEXT_CLIPS,
					AppDefs.ERROR_GUI_COULD_NOT_JOIN_SELECTED_TEXT_CLIPS_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_JOIN_SELECTED_TEXT_CLIPS_TEXT);

				error.HandleError(true);
			} // catch
		} // joinSelectedTextClipsToolStripMenuItem_Click


		private void selectColorForThisItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Control source = ctxMenuClipboardElement.SourceControl;

				if(source is ListView)
				{
					if (lstViewHistory.SelectedItems.Count > 0)
					{					
						System.Windows.Forms.ListView.SelectedListViewItemCollection oCol = 
							lstViewHistory.SelectedItems;

						if(oCol.Count > 0)
						{							
							AppColorOperationsPrimary colors = new AppColorOperationsPrimary();
							Color color = colors.SelectColor();

							// Black also signals a failed colour selection; when black comes back
							// with no error number it is applied as a real choice.
							if(color == Color.Black)
							{
								if(colors.Error.ErrorNumber != 0)
								{                                    
									colors.Error.HandleError(true);
									return;
								} // if
							} // if

							foreach(ListViewItem olistViewItemElement in oCol)
							{
								olistViewItemElement.ForeColor = color;
								AppClipboardElement selectedElement = 
									(AppClipboardElement)olistViewItemElement.Tag;
								// Only the red, green and blue parts are stored with the element;
								// alpha is not kept.
								selectedElement.MarkedRed = color.R;
								selectedElement.MarkedGreen = color.G;
								selectedElement.MarkedBlue = color.B;
							} // foreach
						} // if
					} // if
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_CLIP_ELEMENT,
					AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_CLIP_ELEMENT_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_CLIP_ELEMENT_TEXT);

				error.HandleError(true);
			} // catch
		} // selectColorForThisItemToolStripMenuItem_Click


		private void notifyIcon1_MouseMove(Object sender, MouseEventArgs e)
		{
            // Hover notifications are suppressed while multiple deletions are running.
            if (AppCurrentContext.GetInstance().MultipleDeletionsInProgress == 0)
            {
                try
                {                    
                    if (_frmShowNotification != null)
                    {
                        if (!_frmShowNotification.Visible)
                        {
                            // HoveringOverTray decides which notification is shown: the current
                            // clipboard state or the selected history clip.
                            if (AppCurrentContext.GetInstance().HoveringOverTray == (int)EnumHoveringOverTrayIcon.ShowClipboardState)
                            {
                                WarnTheUserClipboardHistorySelectionHasChanged(
                                    null, AppDefs.NOTIFIER_COMMANDS.SHOW_CURRENT_CLIPBOARD_STATE);
                            } // if
                            else if (AppCurrentContext.GetInstance().HoveringOverTray == (int)EnumHoveringOverTrayIcon.ShowCurrentSelection)
                            {
                                // With no history selection there is nothing to show.
                                if (this.lstViewHistory.SelectedIndices.Count == 0) return;
                                int index = this.lstViewHistory.SelectedIndices[0];
                                AppClipboardElement clip = (AppClipboardElement)this.lstViewHistory.Items[index].Tag;

                                WarnTheUserClipboardHistorySelectionHasChanged(
                                    clip, AppDefs.NOTIFIER_COMMANDS.
                                        CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION);
                            } // else if
                        } // if
                    } // if
                } // try
                catch (Exception)
                {
                    // Do nothing.
                } // catch
            } // if
		} // notifyIcon1_MouseMove


		private void saveClipAsImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The firing control is recorded when a submenu opens; saving is allowed only when
				// it was the history list.
				if (_ctrlFiringControlForSubmenus != null)
				{					
					if (_ctrlFiringControlForSubmenus is ListView)
					{
						System.Windows.Forms.ListView.SelectedListViewItemCollection oCol = 
							lstViewHistory.SelectedItems;
						if(oCol.Count > 0)
						{
							// Only the first selected clip is saved, even when several are
							// selected.
							int nElement = lstViewHistory.SelectedIndices[0];
							AppClipboardElement selectedElement = 
								(AppClipboardElement)lstViewHistory.Items[nElement].Tag;
							SaveClipAsImage(selectedElement);			 			
						} // if
					} // if
				} // if
			} // try
			catch(Exception err)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP,
					AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_DETAILS,
					err.StackTrace + " " + err.Message,
					AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_TEXT);

				error.HandleError(true);
			} // catch			
		} // saveClipAsImageToolStripMenuItem_Click


		public void SaveClipAsImage(AppClipboardElement clipElement)
		{
			// The stored image file, named by the clip's CLASS_GUID, is tried first; the in-memory
			// DataElement is used only when that file cannot be loaded.
			string path = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, 
				clipElement.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
			Bitmap image = null;

			try
			{
				// Bitmap.FromFile keeps the source file open for as long as the image exists.
				image = (Bitmap)Bitmap.FromFile(path);
			} // try
			catch
			{
				// Do nothing.
			} // catch

			// With neither a file nor DataElement there is nothing to save, and an error is shown.
			if (image == null)
			{
				if(clipElement.DataElement == null)
				{
					error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP,
						AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_DETAILS,
						AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_DETAILS,
						AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_TEXT);

					error.HandleError(true);
					return;
				} // if
				image = (Bitmap)clipElement.DataElement;
			} // if

			string fileName = String.Empty;
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = 
				"BMP (*.bmp)|*.bmp|JPG (*.jpg)|*.jpg|PNG (*.png)|*.png|TIFF (*.tiff)|*.tiff|All files (*.*)|*.*";
			sfd.FilterIndex = 1 ;
			sfd.RestoreDirectory = true ;

			if(sfd.ShowDialog() == DialogResult.OK)
			{				
				fileName = sfd.FileName;
				System.Drawing.Imaging.ImageFormat pictFormat = 
					System.Drawing.Imaging.ImageFormat.Bmp; 
				string extension = "bmp";

				// FilterIndex is 1-based and follows the order of the Filter string; "All files"
				// and any other index save as BMP.
				if(sfd.FilterIndex == 1)
				{
					pictFormat = System.Drawing.Imaging.ImageFormat.Bmp; 
					extension = "bmp";
				} // if
				else if(sfd.FilterIndex == 2)
				{
					pictFormat = System.Drawing.Imaging.ImageFormat.Jpeg; 
					extension = "jpg";
				} // else if
				else if(sfd.FilterIndex == 3)
				{
					pictFormat = System.Drawing.Imaging.ImageFormat.Png; 
					extension = "png";
				} // else if
				else if (sfd.FilterIndex == 4)
				{
					pictFormat = System.Drawing.Imaging.ImageFormat.Tiff; 
					extension = "tiff";
				} // else if
				else
				{
					pictFormat = System.Drawing.Imaging.ImageFormat.Bmp; 
					extension = "bmp";
				} // else

				if (image != null) 
				{
					// The extension test ignores case, so "clip.PNG" is kept as it is, while
					// "clip" saved as PNG becomes "clip.png".
					if(!fileName.ToUpper().EndsWith(extension.ToUpper()))
					{
						fileName = fileName + "." + extension;											
					} // if
                    
					image.Save(fileName, pictFormat);
				} // if
			} // if
			sfd.Dispose();
			// The element's own bitmap stays; one read from its file is released with the file.
			if (image != clipElement.DataElement)
				image.Dispose();
		} // SaveClipAsImage
	} // frmMain
} // GarmeDor.ClipboardCompanion
