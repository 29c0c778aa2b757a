/*
 * Turns values held by AppCurrentContext into key=value text and writes each group to its own
 * settings file in the working folder from AppPrimaryCurrentContext. Each Save method calls its
 * matching Build method and passes the text to a new AppFileOperations instance's CreateTextFile.
 * When that instance reports an error, the Save method copies it. Lines are joined with
 * AppDefs.NEWLINE, and the last line has none. Any exception is caught and turned into an AppError
 * specific to that settings group, and the method returns false.
 */
using System;
using System.IO;
using System.Text;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
	/// <summary>
	/// Summary description for AppSettingsOperations.
	/// </summary>
	public class AppSettingsOperations : AppGeneralOperations
	{
		#region Default
		public AppSettingsOperations () : base()
		{
		}
		#endregion

		#region Normal Settings
		/// <summary>
		/// Normal Settings File
		/// </summary>
		/// <returns></returns>
		public StringBuilder BuildNormalSettings()
		{
			StringBuilder sbNormal = new StringBuilder();
			// Produces a single line with no trailing newline; a value such as True is written as
			// true because of ToLower.
			sbNormal.Append(AppDefs.NORMAL_SETTING_READ_HTML + "=" + AppCurrentContext.GetInstance().Read_Html.ToString().ToLower());
			return sbNormal;
		}

		/// <summary>
		/// Saves the Normal Settings file
		/// </summary>
		/// <returns></returns>
		public bool SaveNormalSettings()
		{
			try
			{
				StringBuilder sbNormalSettings = this.BuildNormalSettings();
				AppFileOperations nFileOps = new AppFileOperations();
				// The target folder and the written values come from two different context
				// singletons.
				string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
				string normalFile = AppDefs.NORMAL_SETTINGS_FILE;
				string normalFilePath = Path.Combine(workingFolder,normalFile);
				bool created = nFileOps.CreateTextFile(normalFilePath,sbNormalSettings.ToString());
				// A false result counts as failure only when the helper's error number is nonzero;
				// false with error number 0 falls through, and the method returns true.
				if(created == false)
				{
					if(nFileOps.Error.ErrorNumber != 0)
					{
						this.error = nFileOps.Error;
						return false;
					}
				}
			}
			catch(Exception exc)
			{
				// The catch also covers failures while building the text, since
				// BuildNormalSettings runs inside the try.
				this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE_TEXT);
				return false;
			}
			return true;
		}
		#endregion

		#region Text Settings
		/// <summary>
		/// Text Settings File
		/// </summary>
		/// <returns></returns>
		public StringBuilder BuildContextSettings()
		{
			StringBuilder sbContext = new StringBuilder();
			// Writes four key=value lines in this order: text, HTML, file and binary
			// magnification. Only the last lacks a trailing NEWLINE, so splitting the file on
			// NEWLINE yields exactly four entries.
			sbContext.Append(AppDefs.APPLICATION_SETTING_TEXT_MAGNIFICATION + "=" + AppCurrentContext.GetInstance().TextMagnification.ToString().ToLower() + AppDefs.NEWLINE);
			sbContext.Append(AppDefs.APPLICATION_SETTING_HTML_MAGNIFICATION + "=" + AppCurrentContext.GetInstance().HtmlMagnification.ToString().ToLower() + AppDefs.NEWLINE);
			sbContext.Append(AppDefs.APPLICATION_SETTING_FILE_MAGNIFICATION + "=" + AppCurrentContext.GetInstance().FileMagnification.ToString().ToLower() + AppDefs.NEWLINE);
			sbContext.Append(AppDefs.APPLICATION_SETTING_BINARY_MAGNIFICATION + "=" + AppCurrentContext.GetInstance().BinaryMagnification.ToString().ToLower());
			return sbContext;
		}

		/// <summary>
		/// Saves the Context Settings file
		/// </summary>
		/// <returns></returns>
		public bool SaveContextSettings()
		{
			try
			{
				StringBuilder sbContextSettings = this.BuildContextSettings();
				AppFileOperations cFileOps = new AppFileOperations();
				string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
				string contextFile = AppDefs.CONTEXT_SETTINGS_FILE;
				string contextFilePath = Path.Combine(workingFolder,contextFile);
				bool created = cFileOps.CreateTextFile(contextFilePath,sbContextSettings.ToString());
				if(created == false)
				{
					// Same rule as the other Save methods: false with error number 0 still returns
					// true.
					if(cFileOps.Error.ErrorNumber != 0)
					{
						this.error = cFileOps.Error;
						return false;
					}
				}
			}
			catch(Exception exc)
			{
				this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_CONTEXT_SETTINGS_TO_FILE,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_CONTEXT_SETTINGS_TO_FILE_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_CONTEXT_SETTINGS_TO_FILE_TEXT);
				return false;
			}
			return true;
		}
		#endregion

		#region Audio Settings
		/// <summary>
		/// Audio Settings File
		/// </summary>
		/// <returns></returns>
		public StringBuilder BuildAudioSettings()
		{
			StringBuilder sbAudio = new StringBuilder();
			// Keys in this group are literal strings rather than AppDefs constants, so anything
			// reading this file must match these exact names.
			sbAudio.Append("ENABLE_AUDIO=" + AppCurrentContext.GetInstance().Enable_Audio.ToString().ToLower() + AppDefs.NEWLINE);
			// Sound file values are written as given, with no ToLower, so their case is kept; only
			// ENABLE_AUDIO is lowered.
			sbAudio.Append("TEXT_AUDIO=" + AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_TEXT + AppDefs.NEWLINE);
			sbAudio.Append("HTML_AUDIO=" + AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_HTML + AppDefs.NEWLINE);
			sbAudio.Append("IMAGE_AUDIO=" + AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_IMAGE + AppDefs.NEWLINE);
			sbAudio.Append("AUDIO_AUDIO=" + AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_AUDIO + AppDefs.NEWLINE);
			sbAudio.Append("FILE_AUDIO=" + AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_FILE + AppDefs.NEWLINE);
			// The sixth and last line has no trailing NEWLINE.
			sbAudio.Append("BINARY_AUDIO=" + AppCurrentContext.GetInstance().PLAY_SOUND_FILE_NEW_BINARY);
			return sbAudio;
		}

		/// <summary>
		/// Saves the Audio Settings file
		/// </summary>
		/// <returns></returns>
		public bool SaveAudioSettings()
		{
			try
			{
				StringBuilder sbAudioSettings = this.BuildAudioSettings();
				AppFileOperations nFileOps = new AppFileOperations();
				string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
				string audioFile = AppDefs.AUDIO_SETTINGS_FILE;
				string audioFilePath = Path.Combine(workingFolder,audioFile);
				bool created = nFileOps.CreateTextFile(audioFilePath,sbAudioSettings.ToString());
				if(created == false)
				{
					if(nFileOps.Error.ErrorNumber != 0)
					{
						this.error = nFileOps.Error;
						return false;
					}
				}
			}
			catch(Exception exc)
			{
				this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE_TEXT);
				return false;
			}
			return true;
		}
		#endregion

		#region Application Settings

		/// <summary>
		/// Application Settings File
		/// </summary>
		/// <returns></returns>
		public StringBuilder BuildApplicationSettings()
		{
			StringBuilder sbApp = new StringBuilder();
			// HoveringOverTray is written without ToLower, unlike the other settings, so its text
			// keeps whatever case ToString gives, for example True for a bool.
			sbApp.Append(AppDefs.APPLICATION_SETTING_HOVERING_OVER + "=" + AppCurrentContext.GetInstance().HoveringOverTray.ToString());
			return sbApp;
		}

		/// <summary>
		/// Saves the Application Settings file
		/// </summary>
		/// <returns></returns>
		public bool SaveApplicationSettings()
		{
			try
			{
				StringBuilder sbApplicationSettings = this.BuildApplicationSettings();
				AppFileOperations nFileOps = new AppFileOperations();
				string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
				string appSettingsFile = AppDefs.APPLICATION_SETTINGS_FILE;
				string appSettingsFilePath = Path.Combine(workingFolder,appSettingsFile);
				bool created = nFileOps.CreateTextFile(appSettingsFilePath,sbApplicationSettings.ToString());
				if(created == false)
				{
					if(nFileOps.Error.ErrorNumber != 0)
					{
						this.error = nFileOps.Error;
						return false;
					}
				}
			}
			catch(Exception exc)
			{
				// This error is specific to the application settings group, so callers can tell
				// which of the four files failed from the error number alone.
				this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT);
				return false;
			}
			return true;
		}
		#endregion

	}
}
