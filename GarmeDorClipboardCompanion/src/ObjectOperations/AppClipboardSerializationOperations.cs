/*
 * Saves and loads the clipboard listener list and lists of clipboard elements as BinaryFormatter
 * files. When listeners are saved to the context's default path, the existing file is first
 * renamed to a "_BAK" copy. When listeners are loaded and the default file is missing, that copy
 * is read instead, so both methods rely on the same suffix. Each method catches any exception,
 * closes the stream if it was opened and stores an AppError in the inherited error field, then
 * returns false or null.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
	/// <summary>
	/// Summary description for AppClipboardSerializationOperations.
	/// </summary>
	class AppClipboardSerializationOperations:AppGeneralOperations
	{
		#region Default
		public AppClipboardSerializationOperations():base()
		{
		}
		#endregion
		/// <summary>
		/// Serializes the clipboard listeners
		/// </summary>
		/// <returns></returns>
		public bool SerializeClipboardListeners(ArrayList listeners, string file)
		{
			FileStream fs = null;
			try
			{
				string toFile = AppCurrentContext.GetInstance().File_Path_For_Clipboard_Listeners;
				// A null file means the path from AppCurrentContext is used; any other value
				// overrides it.
				if(file != null) toFile = file;
				// Only the default listener file gets a backup; a path given by the caller is
				// overwritten with no copy kept.
				if(toFile.Equals(AppCurrentContext.GetInstance().File_Path_For_Clipboard_Listeners))
				{
					// back up the current file
					try
					{
						// File.Move throws when the destination exists, so any older backup is
						// deleted first; failures here are ignored.
						if(File.Exists(toFile + "_BAK"))
						{
							File.Delete( toFile + "_BAK");
						}
					}
					catch
					{}
					try
					{
						// If the rename fails the save still goes on, and FileMode.Create below
						// overwrites the current file.
						if(File.Exists(toFile))
							File.Move(toFile,toFile + "_BAK");
					}
					catch
					{}
				}
				BinaryFormatter b = new BinaryFormatter();
				fs = new FileStream(toFile, FileMode.Create);
				b.Serialize(fs, listeners);
				fs.Flush();
				fs.Close();
			}
			catch(Exception exc)
			{
				// The stream is still null here if the FileStream constructor itself threw.
				if(fs != null)
					fs.Close();
				this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_CLIPBOARD_LISTENERS,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TEXT);
				return false;
			}
			return true;
		}
 
		/// <summary>
		/// Deserialize the clipboard listeners
		/// </summary>
		/// <returns></returns>
		public bool DeserializeClipboardListeners(out ArrayList listeners, string file)
		{
			FileStream fs = null;
			listeners = null;
			try
			{
				string fromFile = AppCurrentContext.GetInstance().File_Path_For_Clipboard_Listeners;
				if(file != null) fromFile = file;
				if(fromFile.Equals( AppCurrentContext.GetInstance().File_Path_For_Clipboard_Listeners)) 
				{
					// A missing default file, for example after a save that renamed it to "_BAK"
					// and then failed to write, makes the load read the backup instead.
					if(!File.Exists(fromFile))
					{
						fromFile = fromFile + "_BAK";
					}
				}
				// With neither file present the method returns true with listeners still null, so
				// callers must handle a null list.
				if(File.Exists(fromFile))
				{
					FileInfo fInfo = new FileInfo(fromFile);
					// An empty file also returns true with a null list instead of letting
					// Deserialize throw on it.
					if(fInfo.Length == 0) 
						return true;
					BinaryFormatter b = new BinaryFormatter();
					fs = new FileStream(fromFile, FileMode.Open);
					fs.Position = 0;
					// A stream holding something other than an ArrayList throws
					// InvalidCastException here, which lands in the catch and returns false.
					listeners = (ArrayList)b.Deserialize(fs);
					fs.Close();
				}
			}
			catch(Exception exc)
			{
				if(fs != null)
					fs.Close();
				this.error = new AppError(AppDefs.ERROR_OPERATIONS_COULD_NOT_LOAD_CLIPBOARD_LISTENERS,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_OPERATIONS_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_TEXT);
				listeners = null;
				return false;
			}
			return true;
		}
		#region Binary Serialization

		/// <summary>
		/// Serializes the AppClipboardElement
		/// </summary>
		/// <returns></returns>
		public bool SaveClipboardBinaryElement(string toFile, List<AppClipboardElement> clipElementList)
		{
			FileStream fs = null;
			try
			{
				BinaryFormatter b = new BinaryFormatter();
				fs = new FileStream(toFile, FileMode.Create);
				b.Serialize(fs, clipElementList);
				fs.Flush();
				fs.Close();
			}
			catch(Exception exc)
			{
				if(fs != null)
					fs.Close();
				this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SERIALIZE_FOR_SAVE_BINARY_CLIP_ELEMENT,
					AppDefs.ERROR_GUI_COULD_NOT_SERIALIZE_FOR_SAVE_BINARY_CLIP_ELEMENT_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_GUI_COULD_NOT_SERIALIZE_FOR_SAVE_BINARY_CLIP_ELEMENT_TEXT);
				return false;
			}
			return true;
		}
 
		/// <summary>
		/// Deserializes the clips on hold on screen
		/// </summary>
		/// <returns></returns>
		public List<AppClipboardElement> LoadClipboardBinaryElements(string fromFile)
		{
			FileStream fs = null;
			List<AppClipboardElement> clipElementList = null;
			try
			{
				BinaryFormatter b = new BinaryFormatter();
				// FileMode.Open throws if the file is missing; that case, like an unreadable
				// stream or a wrong type, returns null with the error set.
				fs = new FileStream(fromFile, FileMode.Open);
				fs.Position = 0;
				clipElementList = (List<AppClipboardElement>)b.Deserialize(fs);
				fs.Close();
				return clipElementList;
			}
			catch(Exception exc)
			{
				if(fs != null)
					fs.Close();
				this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DESERIALIZE_FOR_LOAD_BINARY_ELEMENT,
					AppDefs.ERROR_GUI_COULD_NOT_DESERIALIZE_FOR_LOAD_BINARY_ELEMENT_DETAILS,
					exc.StackTrace + " " + exc.Message, 
					AppDefs.ERROR_GUI_COULD_NOT_DESERIALIZE_FOR_LOAD_BINARY_ELEMENT_TEXT);
				return null;
			}
		}
		#endregion
	}
}
