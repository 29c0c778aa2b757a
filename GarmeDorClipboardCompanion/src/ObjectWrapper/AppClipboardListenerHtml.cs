/*
 * Holds the settings of one HTML clipboard listener: its name, element type, whether captured data
 * stays in memory or goes to a folder and file pattern, an enabled switch, and whether an HTML
 * clipboard header is added. Persistence is by ISerializable: GetObjectData writes each field
 * under a fixed string key and the serialization constructor reads the same keys back, so both
 * must change together. The header flag is the only key read tolerantly, letting streams written
 * without it still load. The version string records the application's internal version at creation
 * and is carried through serialization unchanged.
 */
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectOperations;

namespace GarmeDor.ClipboardCompanion.ObjectWrapper
{
    using System;
    using System.Text;
    using System.Runtime.Serialization;

	#region CLASS AppClipboardListenerHtml
	[ Serializable( ) ]
	public class AppClipboardListenerHtml : ISerializable
	{
		#region Private Member Vars
		private string _sVersion;
 		private string _sName;
        private AppDefs.CLIPBOARDELEMENT _appElementType;
		private bool _bStoreInMemory;
		private string _sFolderPath;
		private string _sFilePattern;
		private bool _bEnabled;	
        private bool _bAddHtmlClipboardHeader;
		#endregion

		#region Constructor - Constructs an Instance with default values
		/// <summary>
		/// Defaults: HTML element type, enabled, kept in memory, empty folder and pattern, no
		/// header; the version comes from the current application context.
		/// </summary>
		public AppClipboardListenerHtml()
		{
			_sName = string.Empty;
            _appElementType = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML;
			_bStoreInMemory = true;
			_sFolderPath = string.Empty;
			_sFilePattern = string.Empty;
			_bEnabled = true;
			_sVersion = AppCurrentContext.GetInstance().InternalVersion;
            _bAddHtmlClipboardHeader = false;
		}
		#endregion

		#region Constructor - Construct An Instance From SerializationInfo
		public AppClipboardListenerHtml( SerializationInfo info, StreamingContext context )
		{
			_sName			    = info.GetString( "NAME" );
            // The element type is stored under "DESCR" and read back as object, then unboxed to
            // the enum.
            _appElementType = (AppDefs.CLIPBOARDELEMENT) info.GetValue( "DESCR", typeof(object) );
			_bStoreInMemory		= info.GetBoolean( "STOREINMEMORY" );
			_sFolderPath		= info.GetString( "FOLDERPATH" );
			_sFilePattern		= info.GetString( "FILEPATTERN" );
			_bEnabled			= info.GetBoolean( "ENABLED" );
            try
            {
                // GetBoolean throws SerializationException when the key is absent; catching it
                // leaves the field at its default false.
                _bAddHtmlClipboardHeader = info.GetBoolean("ADDHTMLCLIPHEADER");
            }
            catch (Exception)
            {
            }
			// Read without a guard, so a stream lacking "VERSION" fails deserialization.
			_sVersion		    = info.GetString( "VERSION" );
		}
		#endregion	

		#region Public Method GetInfoData - used by Serializtion to get Object info
		/// <summary>
		/// Keys written here are the ones the serialization constructor expects;
		/// "ADDHTMLCLIPHEADER" is always written, so re-saved objects no longer rely on its
		/// tolerant read.
		/// </summary>
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "NAME", _sName );
			info.AddValue( "DESCR", _appElementType );
			info.AddValue( "STOREINMEMORY", _bStoreInMemory);
			info.AddValue( "FOLDERPATH", _sFolderPath);
			info.AddValue( "FILEPATTERN", _sFilePattern);
			info.AddValue( "ENABLED", _bEnabled);
            info.AddValue("ADDHTMLCLIPHEADER", _bAddHtmlClipboardHeader);
			info.AddValue( "VERSION", _sVersion );
		}
		#endregion
		#region Public Overrides EXPAND FOR DEBUGING PURPOSES - Equals, GetHashcode ToString
		/// <summary>
		/// Both overrides defer to object, so equality and hash code stay by reference.
		/// </summary>
		public override bool Equals( Object obj )
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override string ToString()
		{
			// A null name falls back to the type name, so list displays never show an empty entry
			// from null.
			if ( _sName != null )
				return _sName;
			else
				return base.ToString();
		}
		#endregion

		#region Properties Name
		public string Name
		{
			get
			{
				return _sName;
			}
			set
			{
				_sName = value;
			}
		}
		#endregion
        #region Properties TYPE - HTML
        /// <summary>
        /// Defaults to CLIPBOARD_HTML but the setter accepts any element type without checking.
        /// </summary>
        public AppDefs.CLIPBOARDELEMENT ElementType
		{
			get
			{
                return _appElementType;
			}
			set
			{
                _appElementType = value;
			}
		}
		#endregion	
		#region Properties Enabled
		public bool Enabled
		{
			get
			{
				return _bEnabled;
			}
			set
			{
				_bEnabled = value;
			}
		}
		#endregion
		#region Properties StoreInMemory
		public bool StoreInMemory
		{
			get
			{
				return _bStoreInMemory;
			}
			set
			{
				_bStoreInMemory = value;
			}
		}
		#endregion		
		
		#region Properties FolderPath
		/// <summary>
		/// Stored as given; no path validation happens here.
		/// </summary>
		public string FolderPath
		{
			get
			{
				return _sFolderPath;
			}
			set
			{
				_sFolderPath = value;
			}
		}
		#endregion			
			#region Properties FilePattern
		public string FilePattern
		{
			get
			{
				return _sFilePattern;
			}
			set
			{
				_sFilePattern = value;
			}
		}
		#endregion

        #region Properties HTML Clipboard Header
        /// <summary>
        /// Defaults to false both for new objects and for streams without the "ADDHTMLCLIPHEADER"
        /// key.
        /// </summary>
        public bool AddHtmlClipboardHeader
        {
            get
            {
                return _bAddHtmlClipboardHeader;
            }
            set
            {
                _bAddHtmlClipboardHeader = value;
            }
        }
        #endregion
		}
	#endregion
}
