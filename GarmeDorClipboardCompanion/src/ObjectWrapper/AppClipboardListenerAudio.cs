/*
 * Holds the settings of one audio clipboard listener: name, element type, storage flag, folder
 * path, file pattern, enabled flag and a version string. These settings are persisted through
 * ISerializable. GetObjectData writes each field under a fixed key and the deserializing
 * constructor reads the same keys back, so the two must be changed together. New instances take
 * their version from the current context, while deserialized ones keep the version that was
 * stored.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using GarmeDor.ClipboardCompanion.General;

namespace GarmeDor.ClipboardCompanion.ObjectWrapper
{
    [Serializable()]
    public class AppClipboardListenerAudio : ISerializable
    {
        private string _sVersion;
        #region Properties are Private
        private string _sName;
        private AppDefs.CLIPBOARDELEMENT _appElementType;
        private bool _bStoreInMemory;
        private string _sFolderPath;
        private string _sFilePattern;
        private bool _bEnabled;
        #endregion
        #region Init
        /// <summary>
        /// Defaults are set for a new listener: audio type, in-memory storage on, enabled, and
        /// empty strings for the name, folder and file pattern.
        /// </summary>
        public AppClipboardListenerAudio()
        {
            _sName = String.Empty;
            _appElementType = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO;
            _bStoreInMemory = true; // Default
            _sFolderPath = String.Empty;
            _sFilePattern = String.Empty;
            _bEnabled = true; // Default
            _sVersion = AppCurrentContext.GetInstance().InternalVersion;
        }
        #endregion
        #region Serialize
        //Deserialize constructor
        public AppClipboardListenerAudio(SerializationInfo info, StreamingContext context)
        {
            _sName = info.GetString("NAME");
            // The element type is stored under the key "DESCR". It is read back as a boxed object
            // and cast back to the enum. SerializationInfo throws if this key or any other key is
            // absent.
            _appElementType = (AppDefs.CLIPBOARDELEMENT)info.GetValue("DESCR",typeof(object));
            _bStoreInMemory = info.GetBoolean("STOREINMEMORY");
            _sFolderPath = info.GetString("FOLDERPATH");
            _sFilePattern = info.GetString("FILEPATTERN");
            _bEnabled = info.GetBoolean("ENABLED");
            _sVersion = info.GetString("VERSION");
        }
        //Serialize implementation below
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("NAME", _sName);
            // The enum is stored boxed, and its key must match the one the deserializing
            // constructor reads.
            info.AddValue("DESCR", _appElementType);
            info.AddValue("STOREINMEMORY", _bStoreInMemory);
            info.AddValue("FOLDERPATH", _sFolderPath);
            info.AddValue("FILEPATTERN", _sFilePattern);
            info.AddValue("ENABLED", _bEnabled);
            info.AddValue("VERSION", _sVersion);
        }
        #endregion
        #region Members
        /// <summary>
        /// Equals and GetHashCode fall through to the base object, so two listeners with identical
        /// settings are still unequal unless they are the same instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The name serves as the display text. An empty name yields an empty string, and only a
        /// null name falls back to the type name.
        /// </summary>
        public override string ToString()
        {
            if (_sName != null)
                return _sName;
            else
                return base.ToString();
        }
        #endregion

        #region Properties
        public string Name
        {
            get { return _sName; }
            set { _sName = value; }
        }
        public AppDefs.CLIPBOARDELEMENT ElementType
        {
            get { return _appElementType; }
            set { _appElementType = value; }
        }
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
