/*
 * Holds one captured clipboard entry: its kind, text, raw data object, an optional Base64 form, a
 * length, creation time, format names, user description and key, a GUID string and three mark
 * values. Serialization is written by hand: GetObjectData stores each field under a fixed string
 * key, and the serialization constructor reads the same keys back, so the two key lists must stay
 * in step. Equality and hashing both rest on the GUID string, so two instances with the same GUID
 * count as equal. Top and Left live only in memory for layout.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Windows.Forms;


using GarmeDor.ClipboardCompanion.General;


namespace GarmeDor.ClipboardCompanion.ObjectWrapper
{
    /// <summary>
    /// ISerializable together with the (SerializationInfo, StreamingContext) constructor replaces
    /// the default field-by-field serialization, so any new field is persisted only if both methods
    /// handle it.
    /// </summary>
    [Serializable]
    public class AppClipboardElement : ISerializable
    {
        AppDefs.CLIPBOARDELEMENT _sDescription;
        string _sClipboardText;
        object _objDataElement;
        /// <summary>
        /// Neither constructor that takes values fills this field, so it stays null until the
        /// property sets it or deserialization reads it.
        /// </summary>
        object _objDataElementBase64;
        long _iDataElementLength;
        DateTime _dtDateCreated;
        string _sUserDescription;
        string _sUserKey;
        string[] _sFormats;
        /// <summary>
        /// Each constructor that builds a new element gets a fresh random GUID; only
        /// deserialization or the setter brings back an earlier identity.
        /// </summary>
        string _sCLASS_GUID;

        /// <summary>
        /// The three mark fields default to 0, which is also what they keep after loading older
        /// data that has no mark keys.
        /// </summary>
        int _iMarkedRed;
        int _iMarkedGreen;
        int _iMarkedBlue;

        // custom properties that have nothing to do with the general
        // definition of this class; they are added for rendering purposes
        // only and are not serialized
        int _iTop;
        int _iLeft;
        
        /// <summary>
        /// Builds an empty text element stamped with the local current time.
        /// </summary>
        public AppClipboardElement()
        {
            _sDescription = General.AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT;
            _sClipboardText = string.Empty;
            _objDataElement = null;
            _objDataElementBase64 = null;
            _iDataElementLength = 0;
            _dtDateCreated = System.DateTime.Now;
            _sFormats = null;
            _sUserDescription = string.Empty;
            _sUserKey = string.Empty;
            _sCLASS_GUID = System.Guid.NewGuid().ToString();
            _iMarkedRed = 0;
            _iMarkedGreen = 0;
            _iMarkedBlue = 0;
        }

        /// <summary>
        /// The length arrives as an int and is widened into the long field.
        /// </summary>
        public AppClipboardElement(
            AppDefs.CLIPBOARDELEMENT paramDescription,
            string paramText,
            object paramDataElement,
            int paramDataElementLength,
            DateTime paramDateCreated,
            string[] paramFormats
            )
        {
            _sDescription = paramDescription;
            _sClipboardText = paramText;
            _objDataElement = paramDataElement;
            _iDataElementLength = paramDataElementLength;
            _dtDateCreated = paramDateCreated;
            _sFormats = paramFormats;
            _sUserDescription = string.Empty;
            _sUserKey = string.Empty;
            _sCLASS_GUID = System.Guid.NewGuid().ToString();
            _iMarkedRed = 0;
            _iMarkedGreen = 0;
            _iMarkedBlue = 0;
        }

        /// <summary>
        /// The serialization constructor for the keys that GetObjectData writes. Top and Left are
        /// not read, so a loaded element starts at 0, 0.
        /// </summary>
        public AppClipboardElement(SerializationInfo info, StreamingContext context)
        {
            // The enum is read as a plain object and then cast back to AppDefs.CLIPBOARDELEMENT.
            _sDescription = (AppDefs.CLIPBOARDELEMENT) info.GetValue("DESCR", typeof(object));
            _sClipboardText = info.GetString("CLIPTEXT");
            _objDataElement = info.GetValue("DATAELEMENT", typeof(object));
            _objDataElementBase64 = info.GetString("DATAELEMENTB64");
            _iDataElementLength = info.GetInt32("DATAELEMENTLENGTH");
            _dtDateCreated = info.GetDateTime("DATECREATED");
            _sUserDescription = info.GetString("USERDESCR");
            _sUserKey = info.GetString("USERKEY");
            _sFormats = (string[]) info.GetValue("FORMATS", typeof(object));
            _sCLASS_GUID = info.GetString("CLASS_GUID");
            // read exclusion marks for clipboard elements
            try
            {
                // If a later mark key is missing after an earlier one was read, the values already
                // read are kept and the rest stay 0.
                _iMarkedRed = info.GetInt32("MARKEDRED");
                _iMarkedGreen = info.GetInt32("MARKEDGREEN");
                _iMarkedBlue = info.GetInt32("MARKEDBLUE");
            }
            catch (Exception)
            {
                // this exception will be matched for clipboard element instances for which
                // there is no exclusion marks information present i.e. all the old
                // clipboard elements
            }
        }

        /// <summary>
        /// Writes every persisted field under its key; the key names must match the ones the
        /// serialization constructor reads.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("DESCR", _sDescription);
            info.AddValue("CLIPTEXT", _sClipboardText);
            info.AddValue("DATAELEMENT", _objDataElement);
            info.AddValue("DATAELEMENTB64", _objDataElementBase64);
            info.AddValue("DATAELEMENTLENGTH", _iDataElementLength);
            info.AddValue("DATECREATED", _dtDateCreated);
            info.AddValue("USERDESCR", _sUserDescription);
            info.AddValue("USERKEY", _sUserKey);
            info.AddValue("FORMATS", _sFormats);
            info.AddValue("CLASS_GUID", _sCLASS_GUID);

            // These mark keys are always written, so data saved by this method includes them.
            info.AddValue("MARKEDRED", _iMarkedRed);
            info.AddValue("MARKEDGREEN", _iMarkedGreen);
            info.AddValue("MARKEDBLUE", _iMarkedBlue);
        }

        /// <summary>
        /// Two elements are equal when this GUID is non-null and matches the other's. Two elements
        /// deserialized from the same saved data compare equal even if one is later edited.
        /// </summary>
        public override bool Equals(object obj)
        {
            AppClipboardElement other = obj as AppClipboardElement;
            if ((_sCLASS_GUID != null) && (other != null))
            {
                if (_sCLASS_GUID.Equals(other._sCLASS_GUID))
                    return true;
            }
            // Any other case, including a non-element argument or a differing GUID, falls back to
            // reference equality.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Equal items share their CLASS_GUID, so they give the same hash code.
            return _sCLASS_GUID != null ? _sCLASS_GUID.GetHashCode() : base.GetHashCode();
        }

        /// <summary>
        /// Returns the base object text, which is the full type name, not the clipboard text.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
            
        public AppDefs.CLIPBOARDELEMENT Description
        {
            get { return _sDescription; }
            set { _sDescription = value; }
        }

        public string ClipboardText
        {
            get { return _sClipboardText; }
            set { _sClipboardText = value; }
        }

        public object DataElement
        {
            get { return _objDataElement;}
            set { _objDataElement = value; }
        }

        /// <summary>
        /// Typed as object, although the serialization constructor stores a string here.
        /// </summary>
        public object DataElementBase64
        {
            get { return _objDataElementBase64; }
            set { _objDataElementBase64 = value; }
        }

        public long DataElementLength
        {
            get { return _iDataElementLength; }
            set { _iDataElementLength = value; }
        }

        public DateTime DateCreated
        {
            get { return _dtDateCreated; }
            set { _dtDateCreated = value; }
        }

        public string[] Formats
        {
            get { return _sFormats; }
            set { _sFormats = value; }
        }

        public string UserDescription
        {
            get { return _sUserDescription; }
            set { _sUserDescription = value; }
        }

        public string UserKey
        {
            get { return _sUserKey; }
            set { _sUserKey = value; }
        }

        /// <summary>
        /// The GUID feeds GetHashCode, so changing it while the element sits in a hash-based
        /// collection leaves it under its old hash.
        /// </summary>
        public string CLASS_GUID
        {
            get { return _sCLASS_GUID; }
            set { _sCLASS_GUID = value; }
        }

        /// <summary>
        /// Top and Left are layout values only and are never persisted.
        /// </summary>
        public int Top
        {
            get { return _iTop; }
            set { _iTop = value; }
        }

        public int Left
        {
            get { return _iLeft; }
            set { _iLeft = value; }
        }

        public int MarkedRed
        {
            get { return _iMarkedRed; }
            set { _iMarkedRed = value; }
        }

        public int MarkedGreen
        {
            get { return _iMarkedGreen; }
            set { _iMarkedGreen = value; }
        }

        public int MarkedBlue
        {
            get { return _iMarkedBlue; }
            set { _iMarkedBlue = value; }
        }
    }
}
