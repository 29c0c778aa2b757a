/*
 * Defines three small data holders with no behavior beyond their properties. AppGenericObject
 * carries a text tag plus fifteen untyped object slots, and shows only its first slot as text.
 * AppCustomMessageWindow stores the picture kind, button kind, user text, user details, developer
 * details and title for a message dialog, plus a flag for the expanded state. AppFile stores one
 * file path. None of the classes check the values given to them, and no property setter changes
 * any other field.
 */
using System;

namespace GarmeDor.PrimaryProjects {
    // here you may store any generic object
    [Serializable]
    public class AppGenericObject {
        /// <summary>
        /// Free-form tag for callers to tell apart what the object slots hold; it starts as an
        /// empty string, not null.
        /// </summary>
        private string _sSpecificator;
        /// <summary>
        /// Typed as object, so any value fits, and value types such as int are boxed when stored;
        /// readers must cast back to the type that was stored.
        /// </summary>
        private object _objObject1;
        private object _objObject2;
        private object _objObject3;
        private object _objObject4;
        private object _objObject5;
        private object _objObject6;
        private object _objObject7;
        private object _objObject8;
        private object _objObject9;
        private object _objObject10;
        private object _objObject11;
        private object _objObject12;
        private object _objObject13;
        private object _objObject14;
        private object _objObject15;
        /// <summary>
        /// Setting the slots to null gives the same state as the field defaults, so after
        /// construction only Specificator differs from default values.
        /// </summary>
        public AppGenericObject() {
            _sSpecificator = "";
            _objObject1 = null;
            _objObject2 = null;
            _objObject3 = null;
            _objObject4 = null;
            _objObject5 = null;
            _objObject6 = null;
            _objObject7 = null;
            _objObject8 = null;
            _objObject9 = null;
            _objObject10 = null;
            _objObject11 = null;
            _objObject12 = null;
            _objObject13 = null;
            _objObject14 = null;
            _objObject15 = null;
        }
        /// <summary>
        /// Object1 is the only slot that ToString looks at, so it sets how the object appears as
        /// text in places that call ToString.
        /// </summary>
        public object Object1 {
            get {
                return this._objObject1;
            }
            set {
                this._objObject1 = value;
            }
        }
        /// <summary>
        /// Returns Object1's own text when it is set and an empty string otherwise, never null; for
        /// example, Object1 = 42 gives "42", and an object with only Object2 set gives "".
        /// </summary>
        public override String ToString() {
            if (this.Object1 != null) {
                return this.Object1.ToString();
            }
            return String.Empty;
        }
        public String Specificator {
            get {
                return this._sSpecificator;
            }
            set {
                this._sSpecificator = value;
            }
        }
        /// <summary>
        /// Object2 through Object15 are plain storage with no effect on ToString or on each other.
        /// </summary>
        public object Object2 {
            get {
                return this._objObject2;
            }
            set {
                this._objObject2 = value;
            }
        }
        public object Object3 {
            get {
                return this._objObject3;
            }
            set {
                this._objObject3 = value;
            }
        }
        public object Object4 {
            get {
                return this._objObject4;
            }
            set {
                this._objObject4 = value;
            }
        }
        public object Object5 {
            get {
                return this._objObject5;
            }
            set {
                this._objObject5 = value;
            }
        }
        public object Object6 {
            get {
                return this._objObject6;
            }
            set {
                this._objObject6 = value;
            }
        }
        public object Object7 {
            get {
                return this._objObject7;
            }
            set {
                this._objObject7 = value;
            }
        }
        public object Object8 {
            get {
                return this._objObject8;
            }
            set {
                this._objObject8 = value;
            }
        }
        public object Object9 {
            get {
                return this._objObject9;
            }
            set {
                this._objObject9 = value;
            }
        }
        public object Object10 {
            get {
                return this._objObject10;
            }
            set {
                this._objObject10 = value;
            }
        }
        public object Object11 {
            get {
                return this._objObject11;
            }
            set {
                this._objObject11 = value;
            }
        }
        public object Object12 {
            get {
                return this._objObject12;
            }
            set {
                this._objObject12 = value;
            }
        }
        public object Object13 {
            get {
                return this._objObject13;
            }
            set {
                this._objObject13 = value;
            }
        }
        public object Object14 {
            get {
                return this._objObject14;
            }
            set {
                this._objObject14 = value;
            }
        }
        /// <summary>
        /// Because the class is marked Serializable, any serializer that honors that attribute
        /// needs every non-null slot value to be serializable too, or serializing the whole object
        /// fails.
        /// </summary>
        public object Object15 {
            get {
                return this._objObject15;
            }
            set {
                this._objObject15 = value;
            }
        }
    }
    // create your own window
    public class AppCustomMessageWindow {
        /// <summary>
        /// Stored as a bare int with no range check; this class gives no meaning to any particular
        /// value.
        /// </summary>
        private int _iPictureType;
        /// <summary>
        /// Like PictureType, an unchecked int whose meaning this class does not fix.
        /// </summary>
        private int _iButtonType;
        private String _sUserText;
        private string _sUserDetails;
        private String _sDeveloperDetails; // used only for developer error messages, example ('File cannot be accessed' = user details; '[Error occured at function ReadFile(), filePath not found]' = developer details)
        private string _sTitle;
        private bool _bIsShowingDetails; // used to expand the window
        /// <summary>
        /// All six parameters are stored as given, nulls included; only the details flag is not a
        /// parameter, so every new window starts collapsed.
        /// </summary>
        public AppCustomMessageWindow(int _iPictureTypeParam, int _iButtonTypeParam, String _sUserTextParam, string _sUserDetailsParam, string _sDeveloperDetailsParam, string _sTitleParam) {
            this._iPictureType = _iPictureTypeParam;
            this._iButtonType = _iButtonTypeParam;
            this._sUserText = _sUserTextParam;
            this._sUserDetails = _sUserDetailsParam;
            this._sDeveloperDetails = _sDeveloperDetailsParam;
            this._sTitle = _sTitleParam;
            this._bIsShowingDetails = false;
        }
        public int PictureType {
            get {
                return this._iPictureType;
            }
            set {
                this._iPictureType = value;
            }
        }
        public int ButtonType {
            get {
                return this._iButtonType;
            }
            set {
                this._iButtonType = value;
            }
        }
        public String UserText {
            get {
                return this._sUserText;
            }
            set {
                this._sUserText = value;
            }
        }
        public string UserDetails {
            get {
                return this._sUserDetails;
            }
            set {
                this._sUserDetails = value;
            }
        }
        public String DeveloperDetails {
            get {
                return this._sDeveloperDetails;
            }
            set {
                this._sDeveloperDetails = value;
            }
        }
        public string Title {
            get {
                return this._sTitle;
            }
            set {
                this._sTitle = value;
            }
        }
        /// <summary>
        /// Changing this flag only updates the stored value; this class has no window code that
        /// reacts to it.
        /// </summary>
        public bool IsShowingDetails {
            get {
                return this._bIsShowingDetails;
            }
            set {
                this._bIsShowingDetails = value;
            }
        }
    }
    // create your own file
    public class AppFile {
        /// <summary>
        /// Starts as an empty string, so FilePath reads as "" rather than null until it is set; no
        /// check is made that the path exists.
        /// </summary>
        private string _filePath;
        public AppFile() {
            this._filePath = string.Empty;
        }
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
            }
        }
    }
}
