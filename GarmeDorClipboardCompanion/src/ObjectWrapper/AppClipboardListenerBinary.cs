/*
 * Holds the settings of one binary clipboard listener: its name, element kind, in-memory flag,
 * folder, file pattern, enabled flag and a version string. ISerializable is implemented by hand.
 * GetObjectData writes each field under a fixed key, and the matching constructor reads the same
 * keys back, so the two must stay in step.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;

#region Assemblies

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using GarmeDor.ClipboardCompanion.General;

#endregion

namespace GarmeDor.ClipboardCompanion.ObjectWrapper
{
	[Serializable]
	public class AppClipboardListenerBinary : ISerializable
	{
		#region Private members

		private string						_sVersion			= "";
		private string						_sName				= "";

		private AppDefs.CLIPBOARDELEMENT	_appElementType		= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY;
		
		private bool						_bStoreInMemory		= true;
		private string						_sFolderPath		= "";
		private string						_sFilePattern		= "";

		private bool						_bEnabled			= true;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public AppClipboardListenerBinary() 
		{
			// This repeats the field initializers. The version is the only value the initializers
			// leave unset; it is taken from the current context instance when the object is built.
			_sName			= string.Empty;
			_appElementType	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY;
			_bStoreInMemory	= true;
			_sFolderPath	= string.Empty;
			_sFilePattern	= string.Empty;
			_bEnabled		= true;
			_sVersion		= AppCurrentContext.GetInstance().InternalVersion;
		}

		/// <summary>
		/// Specialized Constructor for Serialization
		/// </summary>
		public AppClipboardListenerBinary(SerializationInfo info,StreamingContext context)
		{
			// Keys must match those written in GetObjectData. SerializationInfo throws
			// SerializationException for a key absent from the stream, so any key read here must
			// also have been written.
			_sName			= info.GetString("NAME");
			// The element kind travels under the key DESCR, not under a name matching its
			// property.
			_appElementType	= (AppDefs.CLIPBOARDELEMENT)	info.GetValue("DESCR",	typeof(AppDefs.CLIPBOARDELEMENT)	);

			_bStoreInMemory	= info.GetBoolean("STOREINMEMORY");
			_sFolderPath	= info.GetString("FOLDERPATH");
			_sFilePattern	= info.GetString("FILEPATTERN");

			_bEnabled		= info.GetBoolean("ENABLED");
			_sVersion		= info.GetString("VERSION");
		}

		#endregion
		
		#region Serialization implementation

		/// <summary>
		/// Implementation of ISerializable interface to manage the serialization of
		/// this object
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			info.AddValue("NAME",			_sName);
			info.AddValue("DESCR",			_appElementType);

			info.AddValue("STOREINMEMORY",	_bStoreInMemory);
			info.AddValue("FOLDERPATH",		_sFolderPath);
			info.AddValue("FILEPATTERN",	_sFilePattern);

			info.AddValue("ENABLED",		_bEnabled);
			info.AddValue("VERSION",		_sVersion);
		}

		#endregion

		#region Override 

		public override bool Equals(Object obj)
		{
			// Both overrides defer to System.Object. Two listeners are therefore equal only when
			// they are the same instance, whatever their settings.
			return base.Equals (obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override string ToString()
		{
			// An empty name is returned as is; only a null name falls back to the type name.
			if (_sName != null)
				return _sName;
			else
				return base.ToString ();
		}

		#endregion

		#region Accessor Methods

		/// <summary>
		/// Gets or sets the name of this listener
		/// </summary>
		public string Name
		{
			get { return _sName; }
			set { _sName = value; }
		}

		/// <summary>
		/// Gets or sets the kind of clipboard element this listener will store
		/// </summary>
		public AppDefs.CLIPBOARDELEMENT ElementType
		{
			get { return _appElementType; }
			// The default constructor sets CLIPBOARD_BINARY, but this setter accepts any value,
			// and that value is what gets serialized.
			set { _appElementType = value; }
		}

		/// <summary>
		/// Gets or sets whether this listener is enabled or not returning/
		/// specifiying a boolean value
		/// </summary>
		public bool Enabled
		{
			get { return _bEnabled; }
			set { _bEnabled = value; }
		}

		public bool StoreInMemory
		{
			get { return _bStoreInMemory; }
			set { _bStoreInMemory = value; }
		}
		
		public string FolderPath
		{
			get { return _sFolderPath; }
			set { _sFolderPath = value; }
		}
		
		public string FilePattern
		{
			get { return _sFilePattern; }
			set { _sFilePattern = value; }
		}

		#endregion
	}
}
