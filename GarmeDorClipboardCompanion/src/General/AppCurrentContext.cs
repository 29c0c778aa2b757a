using System;
using System.Collections.Generic;
using System.IO;

using GarmeDor.PrimaryProjects;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion.ObjectOperations;

namespace GarmeDor.ClipboardCompanion.General
{
	/// <summary> This is a singleton structure consisting of the current
    /// Application Context of the GUI for the Clipboard Companion.
    /// </summary>
    public class AppCurrentContext
    {
        #region Private Members

        //General
        private AppError error;                      //Error const
        /// <summary>
        /// Shared by every caller of GetInstance; the constructor is private, so this is the only
        /// way to get an instance.
        /// </summary>
        private static AppCurrentContext _appCurrentInstance; //Instance of the current app context

        //Image Files
        private int _iImageNextNumber; //NExt Number of the Image File
        /// <summary>
        /// Like the image counter, this starts at 1 and is advanced only by callers through its
        /// property.
        /// </summary>
        private int _iAudioNextNumber; //NExt Number of the Audio File
        private int _iHtmlNextNumber; //NExt Number of the Html File
        private int _iFileDropNextNumber; //NExt Number of the FileDrop File
        private int _iBinaryNextNumber; //NExt Number of the Binary File

        //App Active License Key
        private string _sActiveLicenseKey;

        //Files where serializable objects will be written into
        //Each one of these objects is part of the Clipboard Companion GUI
        //They are defaulted in the constructor
        private string _sFile_Path_For_Clipboard_History;
        private string _sFile_Path_For_Clipboard_Listeners;
        private string _sFile_Path_For_Clipboard_State;

        //Where Images and Texts will be saved for history
        private string _sFolder_Path_For_Images;
        private string _sFolder_Path_For_Audios;
        private string _sFolder_Path_For_Binaries;

        //File that is used to "Mark" files for deletion
        private string _sFile_Path_For_Marked_Files_For_Deletion;
        /// <summary>
        /// Kept as a count rather than a bool, so several deletions can be tracked at once; it
        /// starts at 0.
        /// </summary>
        private int _iMultipleDeletionsInProgress;
        private List<string> _lstFiles_Marked_For_Deletion;

        /// <summary>
        /// Static so that the static key interception methods can read and write it without an
        /// instance. The instance constructor also resets it to false.
        /// </summary>
        private static bool _bKeyInterceptionIsActive; //Should Listen For KEY Presses (Shift, Control, Alt, etc)
        private bool _bEnableKeyListener; //Should Listen For KEY Presses (Shift, Control, Alt, etc)
        private bool _bCHSCHG_CTRL_UP; //Key Pressed in Combination with KEY_UP
        private bool _bCHSCHG_CTRL_DOWN; //Key PRessed in Combination with KEY_DOWN
        private bool _bCHSCHG_SHIFT_UP; //Key PRessed in Combination with KEY_UP
        private bool _bCHSCHG_SHIFT_DOWN; //Key PRessed in Combination with KEY_DOWN
        /// <summary>
        /// Defaults to the arrow keys. GetKeyFromString turns the stored setting text back into
        /// these values.
        /// </summary>
        private Keys _keyCHSCHG_KEY_UP; //UP KEY Pressed in Combination with x
        private Keys _keyCHSCHG_KEY_DOWN; //DOWN KEY Pressed in Combination with x

        private bool _bCHSADD_CTRL; //Key PRessed in Combination with KEY_C
        private bool _bCHSADD_SHIFT; //Key PRessed in Combination with KEY_C
        private Keys _keyCHSADD_KEY_C; //C KEY Pressed in Combination with x

        private bool _bCHSAPP_CTRL; //Key PRessed in Combination with KEY_A
        private bool _bCHSAPP_SHIFT; //Key PRessed in Combination with KEY_A
        private Keys _keyCHSAPP_KEY_A; //A KEY Pressed in Combination with x

        private bool _bCSSINF_CTRL; //Key PRessed in Combination with KEY_I
        private bool _bCSSINF_SHIFT; //Key PRessed in Combination with KEY_I
        private Keys _keyCSSINF_KEY_I; //I KEY Pressed in Combination with x

        private bool _bCSCLR_CTRL; //Key PRessed in Combination with KEY_L
        private bool _bCSCLR_SHIFT; //Key PRessed in Combination with KEY_L
        private Keys _keyCSCLR_KEY_L; //L KEY Pressed in Combination with x

        private bool _bClipboard_History_Browse_With_Add;//Indicates whether to browse for next clipboard history item wiht add
        private bool _bRead_Html;//Indicates whether to read HTML items In addition to text

        //Sound Definitions
        private bool _bEnable_Audio;

        /// <summary>
        /// Full path built from the working folder's Sounds subfolder. GetAudioBuffer reads it when
        /// asked for the TEXT type.
        /// </summary>
        private string _sPLAY_SOUND_FILE_NEW_TEXT;     // Which file to play to announce a new object
        /// <summary>
        /// Holds the whole file content read at load time, or null if reading failed.
        /// </summary>
        private byte[] _byteTextAudioBuffer; //Audio Buffer for Text Sound

        private string _sPLAY_SOUND_FILE_NEW_HTML;     // Which file to play to announce a new object
        private byte[] _byteHtmlAudioBuffer; //Audio Buffer for Html Sound

        private string _sPLAY_SOUND_FILE_NEW_AUDIO;     // Which file to play to announce a new object
        private byte[] _byteAudioAudioBuffer; //Audio Buffer for Audio Sound

        private string _sPLAY_SOUND_FILE_NEW_IMAGE;     // Which file to play to announce a new object
        private byte[] _byteImageAudioBuffer; //Audio Buffer for Image Sound

        private string _sPLAY_SOUND_FILE_NEW_FILE;     // Which file to play to announce a new object
        private byte[] _byteFileAudioBuffer; //Audio Buffer for File Sound

        private string _sPLAY_SOUND_FILE_NEW_BINARY;     // Which file to play to announce a new object
        private byte[] _byteBinaryAudioBuffer; //Audio Buffer for Binary Sound

        //Default sound file paths
        private string _sPLAY_SOUND_FILE_NEW_TEXTDefault;     // Which file to play to announce a new object
        /// <summary>
        /// Keeps the starting path so a custom sound choice can be set back to it.
        /// </summary>
        private string _sPLAY_SOUND_FILE_NEW_HTMLDefault;     // Which file to play to announce a new object
        private string _sPLAY_SOUND_FILE_NEW_IMAGEDefault;     // Which file to play to announce a new object
        private string _sPLAY_SOUND_FILE_NEW_AUDIODefault;     // Which file to play to announce a new object
        private string _sPLAY_SOUND_FILE_NEW_FILEDefault;     // Which file to play to announce a new object
        private string _sPLAY_SOUND_FILE_NEW_BINARYDefault;     // Which file to play to announce a new object
        

        private string _sInternalVersion;
        //Tray Haovering Information
        private int _iHoveringOverTray;

        //Viewer Magnification
        private int _iTextMagnification;
        private int _iHtmlMagnification;
        private int _iFileMagnification;
        private int _iBinaryMagnification;
        

        #endregion

        #region Constructor

        /// <summary> Constructor to create an singleton instance of the
        /// Application Current Context.</summary>
        /// <returns> This operation does not return anything.</returns>

        private AppCurrentContext()
        {
            // Numbering for each kind of stored item starts at 1, not 0, and each kind counts on
            // its own.
            _iImageNextNumber = 1;//First Image
            _iAudioNextNumber = 1;//First Audio
            _iHtmlNextNumber = 1;//First Html
            _iFileDropNextNumber = 1;//First FileDrop
            _iBinaryNextNumber = 1;//First Binary

            // Building the instance clears the shared static flag, even if interception was set up
            // before.
            _bKeyInterceptionIsActive = false;//Interception not active yet

            _bEnableKeyListener = false;
            // By default every shortcut wants both Ctrl and Shift held down with its key.
            _bCHSCHG_CTRL_UP = true;
            _bCHSCHG_CTRL_DOWN = true;
            _bCHSCHG_SHIFT_UP = true;
            _bCHSCHG_SHIFT_DOWN = true;
            _keyCHSCHG_KEY_UP = Keys.Up;
            _keyCHSCHG_KEY_DOWN = Keys.Down;

            _bCHSADD_CTRL = true;
            _bCHSADD_SHIFT = true;
            _keyCHSADD_KEY_C = Keys.C;

            _bCHSAPP_CTRL = true;
            _bCHSAPP_SHIFT = true;
            _keyCHSAPP_KEY_A = Keys.A;

            _bCSSINF_CTRL = true;
            _bCSSINF_SHIFT = true;
            _keyCSSINF_KEY_I = Keys.I;
            
            _bCSCLR_CTRL = true;
            _bCSCLR_SHIFT = true;
            _keyCSCLR_KEY_L = Keys.L;

            _bClipboard_History_Browse_With_Add = false;
            _bRead_Html = true;

            _bEnable_Audio = true;

            _iHoveringOverTray = (int)EnumHoveringOverTrayIcon.ShowClipboardState;

            //Temporariliy initilizing file pahts
            string sDefaultTempFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            // These are defaults only. Callers may point the properties at other files after
            // construction.
            this._sFile_Path_For_Clipboard_History = System.IO.Path.Combine(sDefaultTempFolder, "ClipboardHistory.cdt");
            this._sFile_Path_For_Clipboard_Listeners = System.IO.Path.Combine(sDefaultTempFolder, "ClipboardListeners.cli");
            this._sFile_Path_For_Clipboard_State = System.IO.Path.Combine(sDefaultTempFolder, "ClipboardState.cls");

            this._sFolder_Path_For_Images = System.IO.Path.Combine(sDefaultTempFolder, "ClipstoryImages");
            this._sFolder_Path_For_Binaries = System.IO.Path.Combine(sDefaultTempFolder, "ClipstoryBinaries");
            this._sFolder_Path_For_Audios = System.IO.Path.Combine(sDefaultTempFolder, "ClipstoryAudios");

            this._sFile_Path_For_Marked_Files_For_Deletion = System.IO.Path.Combine(sDefaultTempFolder, "markedFiles.txt");
            // Starts empty, never null, so callers can add to it without a null check unless the
            // setter later replaces it.
            this._lstFiles_Marked_For_Deletion = new List<string>();
            this._sInternalVersion = "1.0.0 SEPTEMBER 2008";
            this._iMultipleDeletionsInProgress = 0;
            //Initialize the default Sound Streams
            this.InitializeDefaultSoundStreams(sDefaultTempFolder);
            
            //Initializing Viewer Magnifications
            this._iTextMagnification = 1;
            this._iHtmlMagnification = 1;
            this._iFileMagnification = 1;
            this._iBinaryMagnification = 1;
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Initializes a Sound Stream for Text
        /// </summary>
        /// <param name="path">Full path of the sound file</param>
        /// <returns></returns>
        public bool InitializeSoundStreamForText(string path)
        {
            try
            {
                // The type is passed as null so that GetAudioBuffer reads the given path instead
                // of the stored TEXT path.
                this._byteTextAudioBuffer = this.GetAudioBuffer(null, path);
            }
            catch (Exception e)
            {
                // The failure is kept in the Error property for the caller to inspect instead of
                // being raised. The method then reports false.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Initializes a Sound Stream for HTML
        /// </summary>
        /// <param name="path">Full path of the sound file</param>
        /// <returns></returns>
        public bool InitializeSoundStreamForHTML(string path)
        {
            try
            {
                // The type is passed as null so the given path is read; on an exception the error
                // is stored and false is returned.
                this._byteHtmlAudioBuffer = this.GetAudioBuffer(null, path);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Initializes a Sound Stream for Image
        /// </summary>
        /// <param name="path">Full path of the sound file</param>
        /// <returns></returns>
        public bool InitializeSoundStreamForImage(string path)
        {
            try
            {
                // The type is passed as null so the given path is read; on an exception the error
                // is stored and false is returned.
                this._byteImageAudioBuffer = this.GetAudioBuffer(null, path);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Initializes a Sound Stream for Audio
        /// </summary>
        /// <param name="path">Full path of the sound file</param>
        /// <returns></returns>
        public bool InitializeSoundStreamForAudio(string path)
        {
            try
            {
                // The type is passed as null so the given path is read; on an exception the error
                // is stored and false is returned.
                this._byteAudioAudioBuffer = this.GetAudioBuffer(null, path);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Initializes a Sound Stream for File
        /// </summary>
        /// <param name="path">Full path of the sound file</param>
        /// <returns></returns>
        public bool InitializeSoundStreamForFile(string path)
        {
            try
            {
                // The type is passed as null so the given path is read; on an exception the error
                // is stored and false is returned.
                this._byteFileAudioBuffer = this.GetAudioBuffer(null, path);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Initializes a Sound Stream for Binary
        /// </summary>
        /// <param name="path">Full path of the sound file</param>
        /// <returns></returns>
        public bool InitializeSoundStreamForBinary(string path)
        {
            try
            {
                // The type is passed as null so the given path is read; on an exception the error
                // is stored and false is returned.
                this._byteBinaryAudioBuffer = this.GetAudioBuffer(null, path);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Initializes the Default Sound Streams
        /// </summary>
        /// <param name="workingFolder"></param>
        /// <returns></returns>
        public bool InitializeDefaultSoundStreams(string workingFolder)
        {
            //Initialize Text
            try
            {
                // Each path has to be set before its GetAudioBuffer call. That call finds the file
                // through the matching PLAY_SOUND_FILE_NEW_* property, not through a parameter.
                this._sPLAY_SOUND_FILE_NEW_TEXT = System.IO.Path.Combine(workingFolder, "Sounds");
                this._sPLAY_SOUND_FILE_NEW_TEXT = System.IO.Path.Combine(this._sPLAY_SOUND_FILE_NEW_TEXT, AppDefs.SOUND_TEXT);
                this._byteTextAudioBuffer = this.GetAudioBuffer("TEXT", null);

                this._sPLAY_SOUND_FILE_NEW_HTML = System.IO.Path.Combine(workingFolder, "Sounds");
                this._sPLAY_SOUND_FILE_NEW_HTML = System.IO.Path.Combine(this._sPLAY_SOUND_FILE_NEW_HTML, AppDefs.SOUND_HTML);
                this._byteHtmlAudioBuffer = this.GetAudioBuffer("HTML", null);

                this._sPLAY_SOUND_FILE_NEW_AUDIO = System.IO.Path.Combine(workingFolder, "Sounds");
                this._sPLAY_SOUND_FILE_NEW_AUDIO = System.IO.Path.Combine(this._sPLAY_SOUND_FILE_NEW_AUDIO, AppDefs.SOUND_AUDIO);
                this._byteAudioAudioBuffer = this.GetAudioBuffer("AUDIO", null);

                this._sPLAY_SOUND_FILE_NEW_IMAGE = System.IO.Path.Combine(workingFolder, "Sounds");
                this._sPLAY_SOUND_FILE_NEW_IMAGE = System.IO.Path.Combine(this._sPLAY_SOUND_FILE_NEW_IMAGE, AppDefs.SOUND_IMAGE);
                this._byteImageAudioBuffer = this.GetAudioBuffer("IMAGE", null);

                this._sPLAY_SOUND_FILE_NEW_FILE = System.IO.Path.Combine(workingFolder, "Sounds");
                this._sPLAY_SOUND_FILE_NEW_FILE = System.IO.Path.Combine(this._sPLAY_SOUND_FILE_NEW_FILE, AppDefs.SOUND_FILE);
                this._byteFileAudioBuffer = this.GetAudioBuffer("FILE", null);

                this._sPLAY_SOUND_FILE_NEW_BINARY = System.IO.Path.Combine(workingFolder, "Sounds");
                this._sPLAY_SOUND_FILE_NEW_BINARY = System.IO.Path.Combine(this._sPLAY_SOUND_FILE_NEW_BINARY, AppDefs.SOUND_BINARY);
                this._byteBinaryAudioBuffer = this.GetAudioBuffer("BINARY", null);

                // The Default copies are taken only after all six paths are built. If any earlier
                // step throws, none of the Default fields are set.
                this._sPLAY_SOUND_FILE_NEW_TEXTDefault = this._sPLAY_SOUND_FILE_NEW_TEXT;
                this._sPLAY_SOUND_FILE_NEW_HTMLDefault = this._sPLAY_SOUND_FILE_NEW_HTML;
                this._sPLAY_SOUND_FILE_NEW_IMAGEDefault = this._sPLAY_SOUND_FILE_NEW_IMAGE;
                this._sPLAY_SOUND_FILE_NEW_AUDIODefault = this._sPLAY_SOUND_FILE_NEW_AUDIO;
                this._sPLAY_SOUND_FILE_NEW_FILEDefault = this._sPLAY_SOUND_FILE_NEW_FILE;
                this._sPLAY_SOUND_FILE_NEW_BINARYDefault = this._sPLAY_SOUND_FILE_NEW_BINARY;
            }
            catch (Exception e)
            {
                // Every outcome, including an exception, reports true, so callers cannot tell from
                // the result whether the defaults were loaded.
                return true;
            }

            return true;
        }


        /// <summary>
        /// Reads the whole content of a sound file into a buffer.
        /// </summary>
        /// <param name="audioType">The kind of sound (TEXT, HTML, AUDIO, IMAGE, FILE, BINARY); null to use the full path</param>
        /// <param name="fullPath">The full path of the sound file (used when no type is given)</param>
        /// <returns>Returns the file content or null if it could not be read</returns>
        public byte[] GetAudioBuffer(string audioType, string fullPath)
        {
            System.IO.FileStream fileStream = null;
            try
            {
                string sSelectedFile = string.Empty;

                // A non-null type takes precedence and fullPath is then ignored. An unknown type
                // string, a case mismatch, or both arguments being null leaves the selection empty
                // and gives null.
                if(audioType!=null)
                {
                    if (audioType.Equals("TEXT"))
                        sSelectedFile = PLAY_SOUND_FILE_NEW_TEXT;
                    if (audioType.Equals("HTML"))
                        sSelectedFile = PLAY_SOUND_FILE_NEW_HTML;
                    if (audioType.Equals("AUDIO"))
                        sSelectedFile = PLAY_SOUND_FILE_NEW_AUDIO;
                    if (audioType.Equals("IMAGE"))
                        sSelectedFile = PLAY_SOUND_FILE_NEW_IMAGE;
                    if (audioType.Equals("FILE"))
                        sSelectedFile = PLAY_SOUND_FILE_NEW_FILE;
                    if (audioType.Equals("BINARY"))
                        sSelectedFile = PLAY_SOUND_FILE_NEW_BINARY;
                }
                else if (fullPath!=null)
                {
                    sSelectedFile = fullPath;
                }

                // An empty selection skips the file access altogether and falls through to return
                // null.
                if (sSelectedFile != string.Empty)
                {
                    //Get a stream
                    fileStream = new FileStream(sSelectedFile, FileMode.Open, FileAccess.Read);
                    // The buffer is sized to the whole file, and the length is cast to int. A file
                    // larger than the int range does not fit and ends up in the catch.
                    byte[] buffer = new byte[fileStream.Length];
                    fileStream.Position = 0;
                    fileStream.Read(buffer, 0, (int)fileStream.Length);
                    fileStream.Position = 0;

                   // The stream is still closed by the finally block after this return.
                   return buffer;
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                //Perform reseource reelease
                try
                {
                    // The stream is null when the file was never opened, so this release runs only
                    // after a successful open. Errors raised while closing are also swallowed.
                    if (fileStream != null)
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                    }
                }
                catch (Exception e)
                {
                }
            }

            return null;
        }

        /// <summary> Retrieves the current instance of the program
        /// or, alternatively creates an instance if it does not exist.
        /// </summary>
        /// <returns> An instance to self if an instance of the class
        /// was succesfully created.
        /// </returns>
        public static AppCurrentContext GetInstance()
        {
            // Created lazily on first use, which means the working folder and sound files are read
            // at that moment.
            if (_appCurrentInstance == null)
                _appCurrentInstance = new AppCurrentContext();

             return _appCurrentInstance;
        }

        /// <summary>
        /// Converts a string that identifies a KEY (Shift, Alt, Ctrl) into the appropriate key
        /// </summary>
        /// <param name="keyStr">The string to be translated</param>
        /// <returns>A Valid Key that was Translated</returns>
        public static Keys GetKeyFromString(string keyStr)
        {
            // Returns Keys.None for an empty string. A null keyStr throws on ToLower, so callers
            // must pass a string.
            Keys decodedKey = Keys.None;

            // The checks are plain substring tests without case. Later matches overwrite earlier
            // ones, so a string holding both the up and right words yields Keys.Right.
            if (keyStr.ToLower().Contains(AppDefs.KEY_DEFINITIONS_UP_IN_SETTINGS.ToLower()))
                decodedKey = Keys.Up;

            if (keyStr.ToLower().Contains(AppDefs.KEY_DEFINITIONS_DOWN_IN_SETTINGS.ToLower()))
                decodedKey = Keys.Down;

            if (keyStr.ToLower().Contains(AppDefs.KEY_DEFINITIONS_LEFT_IN_SETTINGS.ToLower()))
                decodedKey = Keys.Left;

            if (keyStr.ToLower().Contains(AppDefs.KEY_DEFINITIONS_RIGHT_IN_SETTINGS.ToLower()))
                decodedKey = Keys.Right;

            if (decodedKey.Equals(Keys.None))
            {
                // Without an arrow word, only the last character counts and is cast to its
                // character code. For example, "Ctrl+C" gives 'C' (67), which is Keys.C.
                if (keyStr.Length >= 1)
                {
                    char[] c = keyStr.Substring(keyStr.Length - 1).ToCharArray();
                    if (c.Length > 0)
                    {
                        decodedKey = (System.Windows.Forms.Keys)c[0];
                    }
                }
            }
            return decodedKey;
        }
        
        /// <summary>
        /// Sets to intercept keystrokes on the main window
        /// </summary>
        public static void SetUpKeyInterception()
        {
            try
            {
                // The flag is set only after the interception call returns without throwing. On
                // failure the flag keeps its old value and the error is handled at once.
                AppInterceptKeysOperations.setUpKeyInterception();
                _bKeyInterceptionIsActive = true;
            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION, AppDefs.ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Sets to stop intercepting keystrokes on the main window
        /// </summary>
        public static void UnSetUpKeyInterception()
        {
            try
            {
                // The flag is cleared only when unhooking succeeds. If it throws, the flag still
                // reports interception as active.
                AppInterceptKeysOperations.unSetUpInterception();
                _bKeyInterceptionIsActive = false;
            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION, AppDefs.ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion


        #region Public Properties

		/// <summary>
		/// Gets or sets the Primary Error of the Current Context
		/// </summary>
        public AppError Error { get { return this.error; } set { this.error = value; } }

        /// <summary>
        /// Next Number available in the session for next image
        /// </summary>
        public int ImageNextNumber { get { return this._iImageNextNumber; } set { this._iImageNextNumber = value; } }

        /// <summary>
        /// Next Number available in the session for next Audio
        /// </summary>
        public int AudioNextNumber { get { return this._iAudioNextNumber; } set { this._iAudioNextNumber = value; } }

        /// <summary>
        /// Next Number available in the session for next Html Items
        /// </summary>
        public int HtmlNextNumber { get { return this._iHtmlNextNumber; } set { this._iHtmlNextNumber = value; } }

        /// <summary>
        /// Next Number available in the session for next FileDrop Items
        /// </summary>
        public int FileDropNextNumber { get { return this._iFileDropNextNumber; } set { this._iFileDropNextNumber = value; } }
        
        /// <summary>
        /// Next Number available in the session for next Binary Items
        /// </summary>
        public int BinaryNextNumber { get { return this._iBinaryNextNumber; } set { this._iBinaryNextNumber = value; } }

		/// <summary>
		/// Gets or sets the system path where the Clipboard History will be stored
		/// </summary>
        public string File_Path_For_Clipboard_History { get { return this._sFile_Path_For_Clipboard_History; } set { this._sFile_Path_For_Clipboard_History= value; } }

        /// <summary>
        /// Gets or sets the system path where the Clipboard Listeners will be stored
        /// </summary>
        public string File_Path_For_Clipboard_Listeners { get { return this._sFile_Path_For_Clipboard_Listeners; } set { this._sFile_Path_For_Clipboard_Listeners = value; } }

        /// <summary>
        /// Gets or sets the system path where the Clipboard State will be stored
        /// </summary>
        public string File_Path_For_Clipboard_State { get { return this._sFile_Path_For_Clipboard_State; } set { this._sFile_Path_For_Clipboard_State = value; } }

		/// <summary>
		/// Gets or sets the system folder where the Clipboard Images will be stored
		/// </summary>
        public string Folder_Path_For_Images { get { return this._sFolder_Path_For_Images; } set { this._sFolder_Path_For_Images = value; } }
        
        /// <summary>
		/// Gets or sets the system folder where the Clipboard Audios will be stored
		/// </summary>
        public string Folder_Path_For_Audios { get { return this._sFolder_Path_For_Audios; } set { this._sFolder_Path_For_Audios = value; } }

        /// <summary>
		/// Gets or sets the system folder where the Clipboard Binaries will be stored
		/// </summary>
        public string Folder_Path_For_Binaries { get { return this._sFolder_Path_For_Binaries; } set { this._sFolder_Path_For_Binaries = value; } }

        /// <summary>
        /// Gets or sets the system file where marked files will be stored
        /// </summary>
        public string File_Path_For_Marked_Files_For_Deletion 
        { get { return this._sFile_Path_For_Marked_Files_For_Deletion; } set { this._sFile_Path_For_Marked_Files_For_Deletion = value; } }

        /// <summary>
        /// Gets or sets the Internal Version of Clipstory
        /// </summary>
        public string InternalVersion
        { get { return this._sInternalVersion; } set { this._sInternalVersion = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the CTRL UP is active
        /// </summary>
        public bool CHSCHG_CTRL_UP { get { return this._bCHSCHG_CTRL_UP; } set { this._bCHSCHG_CTRL_UP = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the CTRL DOWN is active
        /// </summary>
        public bool CHSCHG_CTRL_DOWN { get { return this._bCHSCHG_CTRL_DOWN; } set { this._bCHSCHG_CTRL_DOWN = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the SHIFT UP is active
        /// </summary>
        public bool CHSCHG_SHIFT_UP { get { return this._bCHSCHG_SHIFT_UP; } set { this._bCHSCHG_SHIFT_UP = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the SHIFT DOWN is active
        /// </summary>
        public bool CHSCHG_SHIFT_DOWN { get { return this._bCHSCHG_SHIFT_DOWN; } set { this._bCHSCHG_SHIFT_DOWN = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the CTRL is active
        /// </summary>
        public bool CHSADD_CTRL { get { return this._bCHSADD_CTRL; } set { this._bCHSADD_CTRL = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the SHIFT is active
        /// </summary>
        public bool CHSADD_SHIFT { get { return this._bCHSADD_SHIFT; } set { this._bCHSADD_SHIFT = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the CTRL is active
        /// </summary>
        public bool CHSAPP_CTRL { get { return this._bCHSAPP_CTRL; } set { this._bCHSAPP_CTRL = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the SHIFT is active
        /// </summary>
        public bool CHSAPP_SHIFT { get { return this._bCHSAPP_SHIFT; } set { this._bCHSAPP_SHIFT = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the CTRL is active
        /// </summary>
        public bool CSSINF_CTRL { get { return this._bCSSINF_CTRL; } set { this._bCSSINF_CTRL = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the SHIFT is active
        /// </summary>
        public bool CSSINF_SHIFT { get { return this._bCSSINF_SHIFT; } set { this._bCSSINF_SHIFT = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the CTRL is active
        /// </summary>
        public bool CSCLR_CTRL { get { return this._bCSCLR_CTRL; } set { this._bCSCLR_CTRL = value; } }

        /// <summary>
        /// Gets or sets the value indicating whether the SHIFT is active
        /// </summary>
        public bool CSCLR_SHIFT { get { return this._bCSCLR_SHIFT; } set { this._bCSCLR_SHIFT = value; } }
        
        /// <summary>
        /// Enables the KEY Listener in the GUI
        /// </summary>
        public bool EnableKeyListener { get { return this._bEnableKeyListener; } set { this._bEnableKeyListener = value; } }
        /// <summary>
        /// Gets or sets the UP Key associated with Clipboard History Change Up
        /// </summary>
        public Keys CHSCHG_KEY_UP { get { return this._keyCHSCHG_KEY_UP; } set { this._keyCHSCHG_KEY_UP = value; } }

        /// <summary>
        /// Gets or sets the DOWN Key associated with Clipboard History Change Down
        /// </summary>
        public Keys CHSCHG_KEY_DOWN { get { return this._keyCHSCHG_KEY_DOWN; } set { this._keyCHSCHG_KEY_DOWN = value; } }

        /// <summary>
        /// Gets or sets the C Key associated with Clipboard Add
        /// </summary>
        public Keys CHSADD_KEY_C { get { return this._keyCHSADD_KEY_C; } set { this._keyCHSADD_KEY_C = value; } }

        /// <summary>
        /// Gets or sets the A Key associated with Clipboard Add
        /// </summary>
        public Keys CHSAPP_KEY_A { get { return this._keyCHSAPP_KEY_A; } set { this._keyCHSAPP_KEY_A = value; } }

        /// <summary>
        /// Gets or sets the I Key associated with Clipboard Size Info
        /// </summary>
        public Keys CSSINF_KEY_I { get { return this._keyCSSINF_KEY_I; } set { this._keyCSSINF_KEY_I = value; } }

        /// <summary>
        /// Gets or sets the L Key associated with Clipboard CLEAR
        /// </summary>
        public Keys CSCLR_KEY_L { get { return this._keyCSCLR_KEY_L; } set { this._keyCSCLR_KEY_L = value; } }

        /// <summary>
        /// Gets a value indicating whether key interception is currently active
        /// </summary>
        public static bool KeyInterceptionIsActive { get { return _bKeyInterceptionIsActive; } }

        /// <summary>
        /// Gets or sets a value indicting if Clipboard History browse uses ADD or uses global
        /// </summary>
        public bool Clipboard_History_Browse_With_Add { get { return this._bClipboard_History_Browse_With_Add; } set { this._bClipboard_History_Browse_With_Add = value; } }
        
        /// <summary>
        /// Gets or sets a value indicting if Clipboard History reads HTML files besides text
        /// </summary>
        public bool Read_Html { get { return this._bRead_Html; } set { this._bRead_Html = value; } }

        /// <summary>
        /// Defaults to true in the constructor, so announcement sounds are on until changed.
        /// </summary>
        public bool Enable_Audio { get { return this._bEnable_Audio; } set { this._bEnable_Audio = value; } }
      
        /// <summary>
        /// Gets or Sets the Active License Key for the user
        /// </summary>
        public string ActiveLicenseKey { get { return this._sActiveLicenseKey; } set { this._sActiveLicenseKey = value; } }

        /// <summary>
        /// Gets or sets a list of files marked for deletion (for NT Directories)
        /// </summary>
        public List<string> Files_Marked_For_Deletion { get { return this._lstFiles_Marked_For_Deletion; } set { this._lstFiles_Marked_For_Deletion = value; } }

        /// <summary>
        ///  Gets or sets a number indicating whether multiple deletions are in progress
        /// </summary>
        public int MultipleDeletionsInProgress { get { return this._iMultipleDeletionsInProgress; } set { this._iMultipleDeletionsInProgress = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_TEXT { get { return this._sPLAY_SOUND_FILE_NEW_TEXT; } set { this._sPLAY_SOUND_FILE_NEW_TEXT = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_HTML { get { return this._sPLAY_SOUND_FILE_NEW_HTML; } set { this._sPLAY_SOUND_FILE_NEW_HTML = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_AUDIO { get { return this._sPLAY_SOUND_FILE_NEW_AUDIO; } set { this._sPLAY_SOUND_FILE_NEW_AUDIO = value; } }
        
        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_IMAGE { get { return this._sPLAY_SOUND_FILE_NEW_IMAGE; } set { this._sPLAY_SOUND_FILE_NEW_IMAGE = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_FILE { get { return this._sPLAY_SOUND_FILE_NEW_FILE; } set { this._sPLAY_SOUND_FILE_NEW_FILE = value; } }
        
        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_BINARY { get { return this._sPLAY_SOUND_FILE_NEW_BINARY; } set { this._sPLAY_SOUND_FILE_NEW_BINARY = value; } }

        /// <summary>
        /// Gets or sets the audio buffer for Text
        /// </summary>
        public byte[] TextAudioBuffer { get { return this._byteTextAudioBuffer; } set { this._byteTextAudioBuffer = value; } }

        /// <summary>
        /// Gets or sets the audio buffer for Html
        /// </summary>
        public byte[] HtmlAudioBuffer { get { return this._byteHtmlAudioBuffer; } set { this._byteHtmlAudioBuffer = value; } }

        /// <summary>
        /// Gets or sets the audio buffer for Audio
        /// </summary>
        public byte[] AudioAudioBuffer { get { return this._byteAudioAudioBuffer; } set { this._byteAudioAudioBuffer = value; } }
        
        /// <summary>
        /// Gets or sets the audio buffer for Image
        /// </summary>
        public byte[] ImageAudioBuffer { get { return this._byteImageAudioBuffer; } set { this._byteImageAudioBuffer = value; } }

        /// <summary>
        /// Gets or sets the audio buffer for File
        /// </summary>
        public byte[] FileAudioBuffer { get { return this._byteFileAudioBuffer; } set { this._byteFileAudioBuffer = value; } }
        
        /// <summary>
        /// Gets or sets the audio buffer for Binary
        /// </summary>
        public byte[] BinaryAudioBuffer { get { return this._byteBinaryAudioBuffer; } set { this._byteBinaryAudioBuffer = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_TEXTDefault { get { return this._sPLAY_SOUND_FILE_NEW_TEXTDefault; } set { this._sPLAY_SOUND_FILE_NEW_TEXTDefault = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_HTMLDefault { get { return this._sPLAY_SOUND_FILE_NEW_HTMLDefault; } set { this._sPLAY_SOUND_FILE_NEW_HTMLDefault = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_IMAGEDefault { get { return this._sPLAY_SOUND_FILE_NEW_IMAGEDefault; } set { this._sPLAY_SOUND_FILE_NEW_IMAGEDefault = value; } }
        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_AUDIODefault { get { return this._sPLAY_SOUND_FILE_NEW_AUDIODefault; } set { this._sPLAY_SOUND_FILE_NEW_AUDIODefault = value; } }

        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_FILEDefault { get { return this._sPLAY_SOUND_FILE_NEW_FILEDefault; } set { this._sPLAY_SOUND_FILE_NEW_FILEDefault = value; } }
        
        /// <summary>
        /// Gets or sets the Path to file PLAY_SOUND_FILE
        /// </summary>
        public string PLAY_SOUND_FILE_NEW_BINARYDefault { get { return this._sPLAY_SOUND_FILE_NEW_BINARYDefault; } set { this._sPLAY_SOUND_FILE_NEW_BINARYDefault = value; } }

        /// <summary>
        /// Gets or sets the hovering state of the tray icon
        /// </summary>
        public int HoveringOverTray { get { return this._iHoveringOverTray; } set { this._iHoveringOverTray = value; } }

        /// <summary>
        /// Gets or sets the Text Viewing Magnification
        /// </summary>
        public int TextMagnification { get { return this._iTextMagnification; } set { this._iTextMagnification = value; } }

        /// <summary>
        /// Gets or sets the Html Viewing Magnification
        /// </summary>
        public int HtmlMagnification { get { return this._iHtmlMagnification; } set { this._iHtmlMagnification = value; } }

        /// <summary>
        /// Gets or sets the File Viewing Magnification
        /// </summary>
        public int FileMagnification { get { return this._iFileMagnification; } set { this._iFileMagnification = value; } }
        
        /// <summary>
        /// Gets or sets the Binary Viewing Magnification
        /// </summary>
        public int BinaryMagnification { get { return this._iBinaryMagnification; } set { this._iBinaryMagnification = value; } }
        #endregion
    }
}
