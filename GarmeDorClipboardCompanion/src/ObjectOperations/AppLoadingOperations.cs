/*
 * Runs the main window's start-up and shut-down work behind a small loading window shown on the
 * calling thread. Run shows the window and reloads the clipboard history into the main window's
 * history list. It then deserializes the stored listeners and adds each one to the main window's
 * listener list view. RunClose shows the window in closing mode and saves the history. MainWindow
 * must be set before either call, since both reach the main form through it. Each run reports its
 * own failures through AppError and, on every exit, closes the window and clears IsRunning or
 * IsRunningClose.
 */
using System;
using System.IO;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using System.Windows.Forms;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
	public class AppLoadingOperations : AppGeneralOperations
	{
		/// <summary>
		/// Cleared by Run and StopThread; only the IsRunning setter ever sets it to true.
		/// </summary>
		private		bool		_bIsRunning;
		private		frmMain				_frmMainWindow;
		/// <summary>
		/// Plays the same role for RunClose, and is cleared by RunClose and StopThreadClose.
		/// </summary>
		private		bool		_bIsRunningClose;

		public AppLoadingOperations()
		{
		}

		/// <summary>
		/// Creates the loading window in the given mode on the calling thread and shows it, letting
		/// it paint once. A window that cannot be initialized reports its error and stays hidden.
		/// </summary>
		private static frmLoadingForm ShowLoadingWindow(AppDefs.LOADINGWINDOWINITIALIZE spec)
		{
			frmLoadingForm loadingForm = new frmLoadingForm();
			if(!loadingForm.InitializeForm(spec))
			{
				// A failed initialization with ErrorNumber 0 has nothing recorded to report, so
				// the hidden window is returned silently.
				if(loadingForm.Error.ErrorNumber != 0)
					loadingForm.Error.HandleError(true,false);
			}
			else
			{
				loadingForm.Show();
				// Pumps pending messages once so the window paints before the caller starts
				// blocking work on this same thread.
				System.Windows.Forms.Application.DoEvents();
			}
			// The form is returned even when it was never shown, so the caller's finally block can
			// still close it.
			return loadingForm;
		}

		public void StopThread()
		{
			this._bIsRunning = false;
		}

		public void StopThreadClose()
		{
			this._bIsRunningClose = false;
		}

		public void Run()
		{
			frmLoadingForm loadingForm	= null;
			try
			{
				loadingForm = ShowLoadingWindow(AppDefs.LOADINGWINDOWINITIALIZE.START);

				#region "load the history"
				
				string sCompletePath = AppCurrentContext.GetInstance().File_Path_For_Clipboard_History;
				// Either the file or its _BAK copy counts as present, but only the base path is
				// passed to the loader.
				if(File.Exists(sCompletePath) || File.Exists(sCompletePath+ "_BAK"))
				{
					try
					{
						int iCount = 0;
						// Runs 11 times (0 through 10), giving about 110 ms of message pumping so
						// the loading window keeps painting around the load.
						for(; iCount <= 10; iCount++)
						{
							System.Windows.Forms.Application.DoEvents();
							System.Threading.Thread.Sleep(10);
						}
						// A new empty list replaces the raw history before loading.
						MainWindow.ClipboardRawHistoryElements	= new System.Collections.Generic.List<AppClipboardElement>();
						int iItemsLoaded = MainWindow.LoadClipboardHistory(true, sCompletePath);
					   // Row 0 is selected and scrolled into view only when the loader reports at
					   // least one item, so Items[0] is not read on an empty history.
					   if(iItemsLoaded>0)
					   {
						   MainWindow.NextRowIntoView=0;
						   MainWindow.LstViewHistory.Items[MainWindow.NextRowIntoView].Selected=true;
						   MainWindow.LstViewHistory.Items[MainWindow.NextRowIntoView].EnsureVisible();
					   }
						iCount = 0;
						for(; iCount <= 10; iCount++)
						{
							System.Windows.Forms.Application.DoEvents();
							System.Threading.Thread.Sleep(10);
						}
					}
					catch(System.Exception ex)
					{
						// A history failure is reported only as a warning, and the listeners below
						// still load.
						AppError error = new AppError(	AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY,
															AppPrimaryDefs.ERROR_TYPE_WARNING,
															AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_DETAILS,
															ex.StackTrace + " " + ex.Message,
															AppDefs.ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_TEXT
														);
						error.HandleError(true,false);
					}
				}

				#endregion

				#region "load the listeners"
				string sListenersPath = AppCurrentContext.GetInstance().File_Path_For_Clipboard_Listeners;
				try
				{
					if(File.Exists(sListenersPath) || File.Exists(sListenersPath+ "_BAK"))
					{
						AppClipboardSerializationOperations SerializationOps	= new AppClipboardSerializationOperations();
						System.Collections.ArrayList	objRegister;
						if(SerializationOps.DeserializeClipboardListeners(out objRegister, sListenersPath) == false)
						{
							// A false result with ErrorNumber 0 carries no error, so nothing is
							// shown.
							if(SerializationOps.error.ErrorNumber != 0)
							{
								SerializationOps.error.HandleError(true,false);
							}
						
						}
						else
						{
							bool	bOK						= true;
							AppListViewOperations listViewOps	= new AppListViewOperations();
							if(objRegister != null)
							{
								foreach(object o in objRegister)
								{
									bool bResult = listViewOps.PopulateListViewWithListener(_frmMainWindow.LstView, o);
									// One failed listener does not stop the loop: the rest are
									// still added, and a single error afterwards covers every
									// failure.
									if(bResult == false)bOK = bResult;
								}
							}
							if(bOK == false)
							{
								this.error = new AppError(	AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS,
															AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_DETAILS,
															AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_DETAILS,
															AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_TEXT
														);
								this.error.HandleError(true,false);
							}
						}
					}
				}
				catch(System.Exception ex)
				{
					this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS,
													AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_DETAILS,
													ex.StackTrace + " " + ex.Message,
													AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_TEXT
												);
					this.error.HandleError(true,false);
				}
				#endregion
			}
			catch(System.Exception ex)
			{
				// Reached only by failures outside the two inner try blocks, such as showing the
				// window; the finally block still runs after the return.
				AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RUN_LOADING_WINDOW,
														AppDefs.ERROR_GUI_COULD_NOT_RUN_LOADING_WINDOW_DETAILS,
														ex.StackTrace + " " + ex.Message,
														AppDefs.ERROR_GUI_COULD_NOT_RUN_LOADING_WINDOW_TEXT
													);
					error.HandleError(true,false);
				return;
			}
			finally
			{
				// The loading window is closed and IsRunning is cleared on every exit path,
				// including errors, so anything waiting on it is released.
				if(loadingForm != null)
					loadingForm.Close();
				this._bIsRunning	= false;
			}
		}

		public void RunClose()
		{
			frmLoadingForm loadingForm	= null;
			try
			{
				try
				{
					loadingForm = ShowLoadingWindow(AppDefs.LOADINGWINDOWINITIALIZE.CLOSE);
					// Saving runs on the same thread after the window is shown, so the window
					// stays up for the whole save.
					_frmMainWindow.SaveClipboardHistory(true,null);
				}
				catch(System.Exception ex)
				{
					AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RUN_CLOSING_WINDOW,
														AppDefs.ERROR_GUI_COULD_NOT_RUN_CLOSING_WINDOW_DETAILS,
														ex.StackTrace + " " + ex.Message,
														AppDefs.ERROR_GUI_COULD_NOT_RUN_CLOSING_WINDOW_TEXT
													);
					error.HandleError(true,false);
					return;
				}
			}
			finally
			{
				// The closing window is closed and IsRunningClose is cleared even when saving
				// fails, so closing can go on.
				if(loadingForm != null)
					loadingForm.Close();
				this._bIsRunningClose	= false;
			}
		}

		public  bool		IsRunning	{set	{this._bIsRunning		= value;}		get	{return this._bIsRunning;}}
		public  bool		IsRunningClose	{set	{this._bIsRunningClose	= value;}		get	{return this._bIsRunningClose;}}
		public	frmMain			MainWindow	{set	{this._frmMainWindow	= value;}		get	{return this._frmMainWindow;}}
	}
}
