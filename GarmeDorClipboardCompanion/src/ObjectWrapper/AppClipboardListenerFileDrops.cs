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
	/// <summary>
	/// Settings for the file drop kind of captured content: the dropped files are copied
	/// into FolderPath, or into its subfolder named by the parsed FolderPattern. It is saved through ISerializable with
	/// string keys, so the keys in the serialization constructor and in GetObjectData must stay
	/// identical.
	/// </summary>
	[Serializable]
	public class AppClipboardListenerFileDrops : ISerializable
	{
		#region Private members

		private string						_sVersion			= "";
		private string						_sName				= "";

		private AppDefs.CLIPBOARDELEMENT	_appElementType		= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP;
		
		private bool						_bStoreInMemory		= true;
		private string						_sFolderPath		= "";
		private string						_sFilePattern		= "";

		private bool						_bEnabled			= true;
		private string						_sFolderPattern		= "";
		private bool						_bStoreInNormalOrPatternFolder = true;
		private bool						_bStoreFileContent	= true;
		private long						_lFileSizeLimit		= 1048576;
		private bool						_bOverwriteFile		= false;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public AppClipboardListenerFileDrops() 
		{
			_sName			= string.Empty;
			_appElementType	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP;
			_bStoreInMemory	= true;
			_sFolderPath	= string.Empty;
			_sFilePattern	= string.Empty;
			_bEnabled		= true;
			_sFolderPattern	= string.Empty;
			_bStoreInNormalOrPatternFolder = true;
			_bStoreFileContent = true;
			_lFileSizeLimit	= 1048576;
			_bOverwriteFile	= false;
			// Only a newly made listener takes the running version. A deserialized one keeps the
			// version it was saved with, read from "VERSION".
			_sVersion		= AppCurrentContext.GetInstance().InternalVersion;
		}

		/// <summary>
		/// Specialized Constructor for Serialization
		/// </summary>
		public AppClipboardListenerFileDrops(SerializationInfo info,StreamingContext context)
		{
			// Every key is read without a fallback, so a stream that lacks any one of them makes
			// deserialization throw.
			_sName			= info.GetString("NAME");
			// The element type is stored under the key "DESCR", not under a name like "TYPE".
			// Renaming the key breaks loading of saved listeners.
			_appElementType	= (AppDefs.CLIPBOARDELEMENT)	info.GetValue("DESCR",	typeof(AppDefs.CLIPBOARDELEMENT)	);

			_bStoreInMemory	= info.GetBoolean("STOREINMEMORY");
			_sFolderPath	= info.GetString("FOLDERPATH");
			_sFilePattern	= info.GetString("FILEPATTERN");

			_bEnabled		= info.GetBoolean("ENABLED");
			_sVersion		= info.GetString("VERSION");
			_sFolderPattern	= info.GetString("FOLDERPATTERN");
			_bStoreInNormalOrPatternFolder = info.GetBoolean("STOREINNORMALORPATTERNFOLDER");
			_bStoreFileContent = info.GetBoolean("STOREFILECONTENT");
			_lFileSizeLimit	= info.GetInt64("FILESIZELIMIT");
			_bOverwriteFile	= info.GetBoolean("OVERWRITEFILE");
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
			// The enum is boxed and saved by value. Reordering or renumbering CLIPBOARDELEMENT
			// members would change what older saved data loads as.
			info.AddValue("DESCR",			_appElementType);

			info.AddValue("STOREINMEMORY",	_bStoreInMemory);
			info.AddValue("FOLDERPATH",		_sFolderPath);
			info.AddValue("FILEPATTERN",	_sFilePattern);

			info.AddValue("ENABLED",		_bEnabled);
			info.AddValue("VERSION",		_sVersion);
			info.AddValue("FOLDERPATTERN",	_sFolderPattern);
			info.AddValue("STOREINNORMALORPATTERNFOLDER",	_bStoreInNormalOrPatternFolder);
			info.AddValue("STOREFILECONTENT",	_bStoreFileContent);
			info.AddValue("FILESIZELIMIT",	_lFileSizeLimit);
			info.AddValue("OVERWRITEFILE",	_bOverwriteFile);
		}

		#endregion

		#region Override 

		/// <summary>
		/// Equality and hashing stay reference based, so two listeners with the same settings count
		/// as different objects.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return base.Equals (obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override string ToString()
		{
			// The name appears as the display text in lists. A null name falls back to the type
			// name, while an empty name shows as blank.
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

		/// <summary>
		/// Gets or sets the pattern of the subfolder the files go to when
		/// StoreInNormalOrPatternFolder is false
		/// </summary>
		public string FolderPattern
		{
			get { return _sFolderPattern; }
			set { _sFolderPattern = value; }
		}

		/// <summary>
		/// Gets or sets whether the files go straight into FolderPath (true) or into the
		/// FolderPattern subfolder (false)
		/// </summary>
		public bool StoreInNormalOrPatternFolder
		{
			get { return _bStoreInNormalOrPatternFolder; }
			set { _bStoreInNormalOrPatternFolder = value; }
		}

		/// <summary>
		/// Gets or sets whether the contents of the files are copied; otherwise an empty file of
		/// the same name records each dropped file
		/// </summary>
		public bool StoreFileContent
		{
			get { return _bStoreFileContent; }
			set { _bStoreFileContent = value; }
		}

		/// <summary>
		/// Gets or sets the size in bytes up to which a file's contents are copied
		/// </summary>
		public long FileSizeLimit
		{
			get { return _lFileSizeLimit; }
			set { _lFileSizeLimit = value; }
		}

		/// <summary>
		/// Gets or sets whether a file already in the target folder is overwritten
		/// </summary>
		public bool OverwriteFile
		{
			get { return _bOverwriteFile; }
			set { _bOverwriteFile = value; }
		}

		#endregion
	}
}
