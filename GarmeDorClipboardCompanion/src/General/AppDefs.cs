/*
 * Holds the application-wide constants of a clipboard history tool as public static fields of one
 * class. These cover web page addresses, clip sounds, settings file names with their key names and
 * first-run contents, key-binding tokens, colors, file-name pattern tokens, image format names,
 * and numbered message triplets for errors and prompts. The class has no methods beyond an empty
 * constructor, so other code reads these fields directly through the class name. The settings
 * files are key=value text: each FILES_CONTENT_INITIAL_* string is built from lines whose keys
 * repeat the matching key-name fields and whose separator is the matching *_SEPARATOR character.
 * One field, ClipboardChangedEvent, is a live synchronization object shared by every thread that
 * reads it, not a plain value.
 */
using System;
using System.Threading;
using System.Drawing;

using System.Windows.Forms;

namespace GarmeDor.ClipboardCompanion.General
{
	/// <summary>
	/// Summary description for AppDefs.
	/// </summary>
	public class AppDefs
	{
      #region data members declarations
   
      #region APPLICATION - MAIN INFORMATION APPLICATION

      // links
      public static string APPLICATION_CONTACT_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=Clipstory&ver=1&minorver=0&action=contact";
      /// <summary>
      /// The four page strings share everything up to the action query parameter, and only its
      /// value (contact, afterInstall, register, forum) tells them apart, so a change to the app or
      /// version parameters has to be repeated in all four.
      /// </summary>
      public static string APPLICATION_AFTER_INSTALL_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=Clipstory&ver=1&minorver=0&action=afterInstall";
      /// <summary>
      /// The action value register is the only part of this address that differs from the contact
      /// and after-install addresses.
      /// </summary>
      public static string APPLICATION_REGISTER_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=Clipstory&ver=1&minorver=0&action=register";
      /// <summary>
      /// Message 2076 further down is the Yes/No prompt shown before the online forum page is
      /// opened; this is the forum address of the four.
      /// </summary>
      public static string APPLICATION_FORUM_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=Clipstory&ver=1&minorver=0&action=forum";

      // automatic test - to check the application didn't de-register itself from the clipboard chain
      public static int AUTOMATIC_TEST_TEST_TIME_IN_SECONDS = 5;
      /// <summary>
      /// The test period above and this warning window are both 5 seconds. With the defaults, a
      /// user who keeps acting while listening has stopped sees at most one log warning per test
      /// period; three blocked actions inside one such span yield a single warning. Message 2083
      /// describes the same test: checking that the application is still in the chain of clipboard
      /// viewers.
      /// </summary>
      public static int AUTOMATIC_TEST_WARNING_INTERVAL = 5; // warn the user in a log area, only once for each x seconds, if he tries to perform any action
      // which would potentially be ignored because the application silently stopped listening for changes following system events (like log in, lock
      //down, logoff etc.)

            
      // default sounds for adding new clips
      public static string SOUND_TEXT = "DingLing.wav";
      /// <summary>
      /// All six clip kinds default to the same wave file name, which has no folder part. By name,
      /// each default pairs with one AUDIO_SETTING_*_AUDIO key below: text, html, audio, image,
      /// file and binary.
      /// </summary>
      public static string SOUND_HTML = "DingLing.wav";
      public static string SOUND_AUDIO = "DingLing.wav";
      public static string SOUND_IMAGE = "DingLing.wav";
      public static string SOUND_FILE = "DingLing.wav";
      public static string SOUND_BINARY = "DingLing.wav";

      #endregion

      #region APPLICATION - COMMON OPERATIONS

      /// <summary>
      /// Environment.NewLine is read once, when the class is initialized, and is \r\n on Windows.
      /// The FILES_CONTENT_INITIAL_* strings below write \r\n literally instead, so they match this
      /// field only where the platform line ending is \r\n.
      /// </summary>
      public static string NEWLINE = System.Environment.NewLine;

      /// <summary>
      /// A bare file name with no folder, so the directory it is looked up in is decided by the
      /// code that opens it; message 2100 is the one reported when opening the help file fails.
      /// </summary>
      public static string CLIPSTORY_HELP_FILE = "defaultClipstory.html";

      /// <summary>
      /// With 50, a collection runs on the 50th, 100th, 150th call and so on; after 200 calls that
      /// makes four collections. A smaller value collects more often, a larger one less often.
      /// </summary>
      public static int GET_CLIP_COUNT_RUN_GC_COLLECTION = 50; // called every 'x' times
      
      #endregion
      
      #region AUDIO - FILE TYPES which can contain both image and audio

      // file extensions for Audio and Images that can be carried inside one single file, also about Binary data
      public static string EXTENSION_IMAGE_FILE = ".iclps";
      /// <summary>
      /// The three extensions share the clps ending and differ only in the letter before it (i, a,
      /// b). Text, HTML and file-drop clips have no extension field here.
      /// </summary>
      public static string EXTENSION_AUDIO_FILE = ".aclps";
      public static string EXTENSION_BINARY_FILE = ".bclps";

      #endregion

      #region CLIPBOARD STATE FORMAT

      public static string CLIPBOARD_GUI_ELEMENT_FORMAT = "SCROLL DOWN";

      /// <summary>
      /// The two panel indexes are consecutive, DOWN before UP. Code that chooses one of them by
      /// direction needs them to stay distinct if either is changed.
      /// </summary>
      public static int CLIPBOARD_STATE_PANEL_DOWN_INDEX = 11;
      public static int CLIPBOARD_STATE_PANEL_UP_INDEX = 12;

      #endregion

      #region APPLICATION FILES
      
      // all key definitions are put in this file
      public static string FILES_KEY_SETTINGS_FILE = "mainSettings.file";

      /// <summary>
      /// There are five settings files in all, each written as key=value lines: the key file above
      /// holds the key bindings, and these four hold normal, application, context and audio
      /// settings. Each has a first-run content string (FILES_CONTENT_INITIAL_*) and a separator
      /// field below. Renaming a file here changes where settings are read and written, so files
      /// already saved under the old name would no longer be found.
      /// </summary>
      public static string NORMAL_SETTINGS_FILE = "settings.file";
      public static string APPLICATION_SETTINGS_FILE = "application.file";
      public static string CONTEXT_SETTINGS_FILE = "context.file";
      public static string AUDIO_SETTINGS_FILE = "audioSettings.file";

      
      /// <summary>
      /// All five separators are '='. A line such as HOVERING_OVER_TRAY=2 splits at it into the key
      /// HOVERING_OVER_TRAY and the value 2. No default line below contains a second '=', and the
      /// binding values such as CTRL+SHIFT+UP contain none, so each default line splits into
      /// exactly two parts; a value that itself held '=' would give more parts if split on every
      /// separator.
      /// </summary>
      public static char FILES_KEY_SETTINGS_FILE_SEPARATOR = '=';
      public static char NORMAL_SETTINGS_FILE_SEPARATOR = '=';
      public static char APPLICATION_SETTINGS_FILE_SEPARATOR = '=';
      public static char CONTEXT_SETTINGS_FILE_SEPARATOR = '=';
      /// <summary>
      /// Each file has its own separator field, so one could be changed without the others. The
      /// default content strings, however, write '=' into their text directly and would need the
      /// same change by hand.
      /// </summary>
      public static char AUDIO_SETTINGS_FILE_SEPARATOR = '=';   
   
      #endregion

      #region GUI - KEY DEFINITIONS

      /// <summary>
      /// These are the modifier tokens stored inside key-binding values. The defaults in
      /// FILES_CONTENT_INITIAL_KEY_SETTINGS join them with '+', as in CTRL+SHIFT+C, and the '+' has
      /// no field of its own here.
      /// </summary>
      public static string KEY_DEFINITIONS_CTRL_IN_SETTINGS = "CTRL";
      public static string KEY_DEFINITIONS_SHIFT_IN_SETTINGS = "SHIFT";
      public static string KEY_DEFINITIONS_ALT_IN_SETTINGS = "ALT";

      /// <summary>
      /// Arrow-key tokens, used as the last key of a binding: the defaults CTRL+SHIFT+UP and
      /// CTRL+SHIFT+DOWN end with UP and DOWN. Messages 2070 and 2071 tell the user the up and down
      /// history keys may be A..Z, 0..9 or one of these four arrows.
      /// </summary>
      public static string KEY_DEFINITIONS_UP_IN_SETTINGS = "UP";
      public static string KEY_DEFINITIONS_DOWN_IN_SETTINGS = "DOWN";
      public static string KEY_DEFINITIONS_LEFT_IN_SETTINGS = "LEFT";
      public static string KEY_DEFINITIONS_RIGHT_IN_SETTINGS = "RIGHT";

      #endregion

      #region GUI - SETTINGS DEFINITIONS

      // NORMAL SECTION SETTINGS
      public static string NORMAL_SETTING_READ_HTML = "READ_HTML";

      // APPLICATION SECTION SETTINGS      
      public static string APPLICATION_SETTING_HOVERING_OVER = "HOVERING_OVER_TRAY";
      /// <summary>
      /// The four magnification keys are written in FILES_CONTENT_INITIAL_CONTEXT_SETTINGS, while
      /// the application defaults hold only HOVERING_OVER_TRAY. There are magnification keys for
      /// text, HTML, file and binary clips and none for image or audio.
      /// </summary>
      public static string APPLICATION_SETTING_TEXT_MAGNIFICATION = "TEXT_MAGNIFICATION";
      public static string APPLICATION_SETTING_HTML_MAGNIFICATION = "HTML_MAGNIFICATION";
      public static string APPLICATION_SETTING_FILE_MAGNIFICATION = "FILE_MAGNIFICATION";
      public static string APPLICATION_SETTING_BINARY_MAGNIFICATION = "BINARY_MAGNIFICATION";

      // AUIDIO SETTINGS SECTION SETTINGS
      public static string AUDIO_SETTING_ENABLE_AUDIO = "ENABLE_AUDIO";
      /// <summary>
      /// All six per-kind audio keys appear in FILES_CONTENT_INITIAL_AUDIO_SETTINGS after
      /// ENABLE_AUDIO, one for each clip kind that has a SOUND_* default above.
      /// </summary>
      public static string AUDIO_SETTING_TEXT_AUDIO = "TEXT_AUDIO";
      public static string AUDIO_SETTING_HTML_AUDIO = "HTML_AUDIO";
      public static string AUDIO_SETTING_IMAGE_AUDIO = "IMAGE_AUDIO";
      public static string AUDIO_SETTING_AUDIO_AUDIO = "AUDIO_AUDIO";
      public static string AUDIO_SETTING_FILE_AUDIO = "FILE_AUDIO"; 
      public static string AUDIO_SETTING_BINARY_AUDIO = "BINARY_AUDIO";

      // KEY SETTINGS SECTION SETTINGS
      public static string FILES_CONTENT_ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS = "ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS";
      /// <summary>
      /// Each of these key names is the left side of one line in
      /// FILES_CONTENT_INITIAL_KEY_SETTINGS. Message 2066 rejects a selection that uses one key
      /// twice, and 2067 rejects one that leaves an action without a key. The defaults meet both
      /// rules: the six actions end in UP, DOWN, C, A, L and I, all different.
      /// </summary>
      public static string FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_UP = "CLIPBOARD_HISTORY_SELECTION_UP";
      public static string FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_DOWN = "CLIPBOARD_HISTORY_SELECTION_DOWN";
      public static string FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_ADDED = "CLIPBOARD_HISTORY_SELECTION_ADDED";
      public static string FILES_CONTENT_CLIPBOARD_HISTORY_SELECTION_APPEND = "CLIPBOARD_HISTORY_SELECTION_APPEND";
      public static string FILES_CONTENT_CLIPBOARD_HISTORY_STATE_CLEAR = "CLIPBOARD_HISTORY_STATE_CLEAR";
      public static string FILES_CONTENT_CLIPBOARD_HISTORY_STATE_INFO = "CLIPBOARD_HISTORY_STATE_INFO";
      /// <summary>
      /// The text of this field is CLIPBOARD_HISTORY_SELECTION_WITH_ADD, and that text is what the
      /// key file stores. It holds a true/false flag, false by default, rather than a key
      /// combination.
      /// </summary>
      public static string CLIPBOARD_HISTORY_BROWSE_WITH_ADD = "CLIPBOARD_HISTORY_SELECTION_WITH_ADD";

      /// <summary>
      /// Written as the key settings file on first run. Lines are joined with a literal \r\n and
      /// the last one has no line ending, so splitting on \r\n yields eight entries, each keyed by
      /// a field above. Across-application key listening starts off.
      /// </summary>
      public static string FILES_CONTENT_INITIAL_KEY_SETTINGS = 
         "ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS=false" + "\r\n" +
         "CLIPBOARD_HISTORY_SELECTION_UP=CTRL+SHIFT+UP" + "\r\n" +
         "CLIPBOARD_HISTORY_SELECTION_DOWN=CTRL+SHIFT+DOWN" + "\r\n" +
         "CLIPBOARD_HISTORY_SELECTION_ADDED=CTRL+SHIFT+C" + "\r\n" +
         "CLIPBOARD_HISTORY_SELECTION_APPEND=CTRL+SHIFT+A" + "\r\n" +
         "CLIPBOARD_HISTORY_STATE_CLEAR=CTRL+SHIFT+L" + "\r\n" +
         "CLIPBOARD_HISTORY_STATE_INFO=CTRL+SHIFT+I" + "\r\n" +
         "CLIPBOARD_HISTORY_SELECTION_WITH_ADD=false";

      /// <summary>
      /// A single line with no line break, so the file starts with one entry. By name, message 2092
      /// is the one for a failed write of these normal settings.
      /// </summary>
      public static string FILES_CONTENT_INITIAL_NORMAL_SETTINGS = 
         "READ_HTML=true";

      /// <summary>
      /// HOVERING_OVER_TRAY starts at 2. The number is stored as text after the separator, and its
      /// meaning is set by the code that reads it. Message 2101 is the write-failure message for
      /// application settings.
      /// </summary>
      public static string FILES_CONTENT_INITIAL_APPLICATION_SETTINGS = 
         "HOVERING_OVER_TRAY=2";

      /// <summary>
      /// Four lines, with every magnification starting at 1 and keys equal to the
      /// APPLICATION_SETTING_*_MAGNIFICATION texts. Message 2102 is the write-failure message for
      /// this context file.
      /// </summary>
      public static string FILES_CONTENT_INITIAL_CONTEXT_SETTINGS =
         "TEXT_MAGNIFICATION=1" + "\r\n" +
         "HTML_MAGNIFICATION=1" + "\r\n" +
         "FILE_MAGNIFICATION=1" + "\r\n" +
         "BINARY_MAGNIFICATION=1";

      /// <summary>
      /// Seven lines: ENABLE_AUDIO=true, then six per-kind keys with nothing after the separator.
      /// Splitting such a line at '=' yields the key and an empty value. Message 2095 covers a
      /// failed write of these audio settings.
      /// </summary>
      public static string FILES_CONTENT_INITIAL_AUDIO_SETTINGS =
         "ENABLE_AUDIO=true" + "\r\n" +
         "TEXT_AUDIO=" + "\r\n" +
         "HTML_AUDIO=" + "\r\n" +
         "IMAGE_AUDIO=" + "\r\n" +
         "AUDIO_AUDIO=" + "\r\n" +
         "FILE_AUDIO=" + "\r\n" +
         "BINARY_AUDIO=";

      // GUI ELEMENTS
      public static int CLIPBOARD_ELEMENT_TOOLTIP_MAXCHARS = 150; // the maximum number of characters shown in tooltip for an element in Clipboard History(regular font)
      /// <summary>
      /// With 77, a 200-character text clip keeps 77 characters and drops 123. The tooltip cap
      /// above, 150, is a separate and larger limit.
      /// NOTIFIER_COMMANDS.SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP is the notifier command that
      /// carries the trial wording.
      /// </summary>
      public static int TRIAL_VERSION_MAX_TEXT_CHARS = 77; // the trial version keeps this many characters of a text clip
      /// <summary>
      /// Red marks a Clipboard History element that matched a search, and black is the normal
      /// color. The details of message 2047 say that clearing search results sets the normal
      /// element color back, so the two colors must stay different for a match to show.
      /// </summary>
      public static Color CLIPBOARD_ELEMENT_FOUND_COLOR = Color.Red;
      public static Color CLIPBOARD_ELEMENT_NORMAL_COLOR = Color.Black;
      
      #endregion
      
      #region GUI - ELEMENT CLIP COMPONENTS

      /// <summary>
      /// Clip kinds as an enum with implicit values 0 to 6 in declaration order, TEXT = 0 through
      /// HTML = 6. Any code that stores or compares these as numbers depends on that order, so a
      /// new kind added anywhere but the end shifts the numbers of the kinds after it.
      /// </summary>
      public enum CLIPBOARDELEMENT
      {
         /// <summary>
         /// TEXT is 0, the default value of the enum type, so a CLIPBOARDELEMENT field that was
         /// never assigned reads as a text clip.
         /// </summary>
         CLIPBOARD_TEXT,
         /// <summary>
         /// By name, message 2007 covers comparing bitmaps, and EXTENSION_IMAGE_FILE is the image
         /// file ending.
         /// </summary>
         CLIPBOARD_BITMAP,
         /// <summary>
         /// By name, message 2009 covers comparing audio streams, and EXTENSION_AUDIO_FILE is the
         /// audio file ending.
         /// </summary>
         CLIPBOARD_AUDIO,
         /// <summary>
         /// File-drop clips carry file names. Message 2008 covers comparing them, and message 2017
         /// describes the size limit under which dropped files are copied.
         /// </summary>
         CLIPBOARD_FILEDROP,
         CLIPBOARD_BINARY, // not saved to file - can be used programatically
         CLIPBOARD_GENERAL_OBJECT,
         /// <summary>
         /// HTML has its own sound, audio key, magnification key and next-number key above, but no
         /// file extension field.
         /// </summary>
         CLIPBOARD_HTML
      }

      #endregion

      #region GUI - LOADING WINDOW
      
      /// <summary>
      /// Two-value command for the loading window, START = 0 and CLOSE = 1. Messages 2040, 2041 and
      /// 2042 cover failures initializing it, running it and running the closing window.
      /// </summary>
      public enum LOADINGWINDOWINITIALIZE
      {
         /// <summary>
         /// START is 0, so a default LOADINGWINDOWINITIALIZE value means START.
         /// </summary>
         START,
         CLOSE
      }

      #endregion GUI - LOADING WINDOW
      
      #region OPERATIONS - Threads, Events, Timeouts and Additional Information
      
      /// <summary>
      /// An AutoResetEvent created unsignaled. A thread calling WaitOne blocks until another calls
      /// Set, and each Set releases one waiter before the event resets itself. Because the field is
      /// static, every thread that uses it shares this one event. A Set with no thread waiting
      /// stays pending until the next WaitOne, and two Sets before a wait count as one.
      /// </summary>
      public static AutoResetEvent ClipboardChangedEvent = new AutoResetEvent(false);
      public static int CLIPBOARD_CHANGED_EVENT_SKIP_TWICE = 3; // sometimes clipboard changed event is called twice for one single change
      
      // FLAG, HISTORY SELECTION CHANGED EVENT TIMEOUT & LIMITS
      public static int CLIPBOARD_HISTORY_SELECTION_CHANGED_TIMEOUT = 1500;
      /// <summary>
      /// The timeout above carries no unit in its name, so its unit is set by the timer or wait
      /// that reads it. This title shares its words with
      /// NOTIFIER_COMMANDS.CLIPBOARD_HISTORY_SELECTION_CHANGED.
      /// </summary>
      public static string CLIPBOARD_HISTORY_SELECTION_CHANGED_TITLE = "HISTORY SELECTION CHANGED";
      /// <summary>
      /// With 250, a 1,000-character history item shows at most 250 characters in the notifier
      /// popup. This cap is larger than the 150-character tooltip cap.
      /// </summary>
      public static int CLIPBOARD_HISTORY_SELECTION_CHANGED_POPUP_STRING_LENGTH = 250; // used to limit the length of item
      // that will be shown in NotifierForm

      #endregion

      #region GUI - COLORS USED IN THE APPLICATION

      // for Clipboard History elements
      public static Color COLORS_NORMAL_CLIPBOARD_ELEMENT_GRADIENT_MARGIN = Color.LightSkyBlue;
      /// <summary>
      /// Normal and selected elements share a white inner color and differ only in the margin
      /// color, LightSkyBlue versus Turquoise, so the margin alone shows which element is selected.
      /// </summary>
      public static Color COLORS_NORMAL_CLIPBOARD_ELEMENT_GRADIENT_INNER_CONTENT = Color.White;

      public static Color COLORS_SELECTED_CLIPBOARD_ELEMENT_GRADIENT_MARGIN = Color.Turquoise;
      public static Color COLORS_SELECTED_CLIPBOARD_ELEMENT_GRADIENT_INNER_CONTENT = Color.White;

      /// <summary>
      /// Color.FromArgb with three arguments gives a fully opaque color (alpha 255). The top value
      /// (178, 223, 252) has lower red and green than the bottom (242, 250, 254), so the gradient
      /// runs from a deeper blue at the top to a nearly white tint at the bottom.
      /// </summary>
      public static Color COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN = Color.FromArgb(178, 223, 252);
      public static Color COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN = Color.FromArgb(242, 250, 254); 

      #endregion GUI - COLORS USED IN THE APPLICATION
     
      #region SAVE OPTIONS - FILE FOLDER PATTERN

      /// <summary>
      /// These are the tokens a file or folder name pattern may contain. All start with '&amp;' and
      /// none is the start of another (&amp;DAY does not begin &amp;MONTH or &amp;NEXTNUMBER), so
      /// replacing them one after another cannot cut into a longer token. A new token such as
      /// &amp;DAYNAME would break that, since it begins with &amp;DAY. Message 2016 reports a
      /// pattern that could not be parsed, and 2112 an empty one.
      /// </summary>
      public static string COMMON_FILE_FOLDER_PATTERN_DAY = "&DAY";
      public static string COMMON_FILE_FOLDER_PATTERN_MONTH = "&MONTH";
      public static string COMMON_FILE_FOLDER_PATTERN_YEAR = "&YEAR";
      public static string COMMON_FILE_FOLDER_PATTERN_GUID = "&GUID";
      /// <summary>
      /// &amp;NEXTNUMBER is backed by the per-kind counters in the next-numbers file below. Message
      /// 2015 reports that those counters could not be created or loaded.
      /// </summary>
      public static string COMMON_FILE_FOLDER_PATTERN_NEXTNUMBER = "&NEXTNUMBER";

      #endregion SAVE OPTiONS - FILE FOLDER PATTER

      #region SAVE OPTIONS - FILE (WITH NEXT STORED NUMBER) FOR EACH TYPE OF FILE

      /// <summary>
      /// One file holds a counter for each clip kind that can be saved with a pattern. Like the
      /// settings files, it is written as key=value lines using the '=' separator below, for
      /// example AUDIONEXTNUMBER=1.
      /// </summary>
      public static string FILES_CLIPBOARD_PATTERN_ITEMS_NEXT_NUMBER = "nextNumbers.file";
      public static char FILES_CLIPBOARD_PATTERN_ITEMS_NEXT_NUMBER_SEPARATOR = '=';

      /// <summary>
      /// There are five counter keys: image, audio, HTML, file drop and binary. Text clips have no
      /// counter key among them.
      /// </summary>
      public static string FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_IMAGENEXTNUMBER = "IMAGENEXTNUMBER";
      public static string FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_AUDIONEXTNUMBER = "AUDIONEXTNUMBER";
      public static string FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_HTMLNEXTNUMBER = "HTMLNEXTNUMBER";
      public static string FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_FILEDROPNEXTNUMBER = "FILEDROPNEXTNUMBER";
      public static string FILES_CLIPBOARD_PATTERN_ITEMS_KEYS_BINARYNEXTNUMBER = "BINARYNEXTNUMBER";

      /// <summary>
      /// Every counter starts at 1, so the first value read from IMAGENEXTNUMBER on a new install
      /// is 1. The lines are in a different order from the key fields above, with HTML last; a
      /// reader that looks keys up by name is not affected by that order.
      /// </summary>
      public static string FILES_CONTENT_INITIAL_NEXT_NUMBER = 
         "IMAGENEXTNUMBER=1" + "\r\n" +
         "AUDIONEXTNUMBER=1" + "\r\n" +
         "FILEDROPNEXTNUMBER=1" + "\r\n" +
         "BINARYNEXTNUMBER=1" + "\r\n" +
         "HTMLNEXTNUMBER=1";
      
      #endregion SAVE OPTIONS - FILE (WITH NEXT STORED NUMBER) FOR EACH TYPE OF FILE
      
      #region TRANSFORMATIONS - LISTENERS

      /// <summary>
      /// Target image formats for image listeners. Ignoring case, the nine strings match the
      /// property names of System.Drawing.Imaging.ImageFormat: Bmp, Gif, Jpeg, Png, Tiff, Wmf, Emf,
      /// Exif and MemoryBmp. A case-sensitive comparison against those names would not match, so
      /// code mapping between them must ignore case or map each one explicitly.
      /// </summary>
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_BMP = "BMP";
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_GIF = "GIF";
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_JPEG = "JPEG";
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_PNG = "PNG";
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_TIFF = "TIFF";
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_WMF = "WMF"; // windows meta file
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EMF = "EMF"; // extended meta file
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EXIF = "EXIF"; // exchange image file
      public static string IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_MEMORYBMP = "MEMORYBMP";

      #endregion TRANSFORMATIONS - LISTENERS

      #region ERRORS

      // APPLICATION ERRORS
      #region GENERAL

      public static int ERROR_GUI_START_AT                                                            = 2000;
      /// <summary>
      /// From the next region on, each message is a triplet: an int code, a _DETAILS string with
      /// the longer explanation and a _TEXT string with the short one, and many of them repeat the
      /// same sentence in both strings. Codes count up from 2000. A code's value, not its place in
      /// this listing, is what identifies it: 2114 and 2115 sit between 2024 and 2025.
      /// </summary>
      public static string ERROR_GUI_START_AT_DETAILS                                                 = "STARTS AT 2000";
                                                                                                      
      #endregion //#region GENERAL - ERRORS                                                           
      #region CLIPBOARD OPERATIONS                                                                    
                                                                                                      
      /// <summary>
      /// The codes in this region, 2000 to 2017, cover reading, comparing and forwarding clipboard
      /// data and opening listener windows.
      /// </summary>
      public static int ERROR_CLIPBOARD_READ_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM                 = 2000;
      public static string ERROR_CLIPBOARD_READ_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_DETAILS      = "Clipboard reader process encountered a problem!";
      public static string ERROR_CLIPBOARD_READ_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_TEXT         = "Clipboard reader process encountered a problem!";
                                                                                                      
      /// <summary>
      /// By its text, this code covers the step after reading, when the reader hands data back to
      /// the form.
      /// </summary>
      public static int ERROR_CLIPBOARD_READ_COULD_NOT_SEND_DATA                                   = 2001;
      public static string ERROR_CLIPBOARD_READ_COULD_NOT_SEND_DATA_DETAILS                        = "Clipboard reader process could not send data back to form!";
      public static string ERROR_CLIPBOARD_READ_COULD_NOT_SEND_DATA_TEXT                           = "Clipboard reader process could not send data back to form!";
      
      public static int ERROR_GUI_ERROR_RECEIVING_LOG_RESPONSE                                     = 2002;
      public static string ERROR_GUI_ERROR_RECEIVING_LOG_RESPONSE_DETAILS                          = "Could not parse log response!";
      public static string ERROR_GUI_ERROR_RECEIVING_LOG_RESPONSE_TEXT                             = "Could not parse log response!";
                                                                                                      
      public static int ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_ELEMENT_RESPONSE                       = 2003;
      public static string ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_ELEMENT_RESPONSE_DETAILS            = "Could not receive new element from clipboard!";
      public static string ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_ELEMENT_RESPONSE_TEXT               = "Could not receive new element from clipboard!";
      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW                                 = 2004;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_DETAILS                      = "Could not initialize main window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_TEXT                         = "Could not initialize main window!";
                                                                                                      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_LISTENER_WINDOW                        = 2005;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_LISTENER_WINDOW_DETAILS             = "Could not initialize text listener window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_LISTENER_WINDOW_TEXT                = "Could not initialize text listener window!";
      
      public static int ERROR_GUI_ERROR_RECEIVING_ERROR_FROM_CLIPBOARD_READ                        = 2006;
      public static string ERROR_GUI_ERROR_RECEIVING_ERROR_FROM_CLIPBOARD_READ_DETAILS             = "Could not parse error encountered response!";
      public static string ERROR_GUI_ERROR_RECEIVING_ERROR_FROM_CLIPBOARD_READ_TEXT                = "Could not parse error encountered response!";
      
      /// <summary>
      /// Three comparison failures follow, one each for bitmaps, file drops and audio streams.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_COMPARE_BITMAPS                                        = 2007;
      public static string ERROR_GUI_COULD_NOT_COMPARE_BITMAPS_DETAILS                             = "Could not compare clipboard bitmaps (images)!";
      public static string ERROR_GUI_COULD_NOT_COMPARE_BITMAPS_TEXT                                = "Could not compare clipboard bitmaps!";
      
      public static int ERROR_GUI_COULD_NOT_COMPARE_FILEDROPS                                      = 2008;
      public static string ERROR_GUI_COULD_NOT_COMPARE_FILEDROPS_DETAILS                           = "Could not compare clipboard file names (file drops)!";
      public static string ERROR_GUI_COULD_NOT_COMPARE_FILEDROPS_TEXT                              = "Could not compare clipboard file names (file drops)!";
      
      public static int ERROR_GUI_COULD_NOT_COMPARE_AUDIO_STREAMS                                  = 2009;
      public static string ERROR_GUI_COULD_NOT_COMPARE_AUDIO_STREAMS_DETAILS                       = "Could not compare audio streams!";
      public static string ERROR_GUI_COULD_NOT_COMPARE_AUDIO_STREAMS_TEXT                          = "Could not compare audio streams!";
      
      /// <summary>
      /// Each listener window has its own initialization message: text 2005, image 2010, audio
      /// 2011, file drops 2012, binary 2043 and HTML 2091.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_LISTENER_WINDOW                       = 2010;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_LISTENER_WINDOW_DETAILS            = "Could not initialize image listener window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_LISTENER_WINDOW_TEXT               = "Could not initialize image listener window!";
      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_LISTENER_WINDOW                       = 2011;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_LISTENER_WINDOW_DETAILS            = "Could not initialize audio listener window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_LISTENER_WINDOW_TEXT               = "Could not initialize audio listener window!";
      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILE_DROPS_LISTENER_WINDOW                 = 2012;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILE_DROPS_LISTENER_WINDOW_DETAILS      = "Could not initialize file drops listener window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILE_DROPS_LISTENER_WINDOW_TEXT         = "Could not initialize file drops listener window!";
      
      public static int ERROR_GUI_COULD_NOT_COMPARE_FORMATS                                        = 2013;
      public static string ERROR_GUI_COULD_NOT_COMPARE_FORMATS_DETAILS                             = "Could not compare clipboard formats!";
      public static string ERROR_GUI_COULD_NOT_COMPARE_FORMATS_TEXT                                = "Could not compare clipboard formats!";
      
      public static int ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE                  = 2014;
      public static string ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE_DETAILS       = "There was a problem receiving the 'Clipboard State Changed' message.";
      public static string ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_STATE_CHANGED_MESSAGE_TEXT          = "Could not receive 'Clipboard State Changed' message!";
      
      /// <summary>
      /// Raised when the next-numbers framework for the &amp;NEXTNUMBER token cannot be prepared;
      /// the user sees the same sentence in both strings.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_CREATE_LOAD_NEXT_NUMBERS_FILES_FOR_CLIPBOARD_ELEMENTS  = 2015;
      public static string ERROR_GUI_COULD_NOT_CREATE_LOAD_NEXT_NUMBERS_FILES_FOR_CLIPBOARD_ELEMENTS_DETAILS  = "Could not prepare \'Pattern Elements\' framework (&NEXT NUMBER) for clipboard elements!";
      public static string ERROR_GUI_COULD_NOT_CREATE_LOAD_NEXT_NUMBERS_FILES_FOR_CLIPBOARD_ELEMENTS_TEXT     = "Could not prepare \'Pattern Elements\' framework (&NEXT NUMBER) for clipboard elements!";

      public static int ERROR_OPERATIONS_COULD_NOT_PARSE_FILE_FOLDER_PATTERN                       = 2016;
      public static string ERROR_OPERATIONS_COULD_NOT_PARSE_FILE_FOLDER_PATTERN_DETAILS            = "There was a problem parsing the file/folder pattern!";
      public static string ERROR_OPERATIONS_COULD_NOT_PARSE_FILE_FOLDER_PATTERN_TEXT               = "Could not parse file pattern!";
      
      /// <summary>
      /// Both strings describe a maximum size. For example, with a limit of 1 MB, a 200 KB dropped
      /// file is copied into the chosen folder, while a 5 MB file becomes a file of size 0 there;
      /// both keep their original names.
      /// </summary>
      public static int ERROR_GUI_PLEASE_SET_THE_MINIMUM_SIZE_TO_STORE                             = 2017;
      public static string ERROR_GUI_PLEASE_SET_THE_MINIMUM_SIZE_TO_STORE_DETAILS                  = "If a file has its size lower than this maximum size then it's content is copied to the selected folder location. If the file has its size greater than the maximum size then a file with a size of 0 is created in the selected folder location. The name of the file remains unchanged in both situations.";
      public static string ERROR_GUI_PLEASE_SET_THE_MINIMUM_SIZE_TO_STORE_TEXT                     = "Please set the maximum size under which a file is considered for physical storing(copy)!";
                                                                                                      
      #endregion                                                                                      
      #region DATA MANAGEMENT OPERATIONS                                                              
                                                                                                      
      /// <summary>
      /// The data management codes start here at 2018 and run in sequence to 2113, with 2114 and
      /// 2115 placed a few entries further down.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY                                 = 2018;
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_DETAILS                      = "There was a problem trying to load the Clipboard history elements!";
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_TEXT                         = "The Clipboard history elements could not be loaded!";
      
      public static int ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_HISTORY                                 = 2019;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_HISTORY_DETAILS                      = "There was a problem trying to save the Clipboard history elements!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_HISTORY_TEXT                         = "The Clipboard history elements could not be saved!";
      
      public static int ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD                                  = 2020;
      public static string ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_DETAILS                       = "There was a problem trying to add the selected item to the Clipboard!";
      public static string ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_TEXT                          = "Could not add selected item to Clipboard!";
      
      public static int ERROR_GUI_COULD_NOT_ADD_GET_CURRENT_STATE_OF_CLIPBOARD                     = 2021;
      public static string ERROR_GUI_COULD_NOT_ADD_GET_CURRENT_STATE_OF_CLIPBOARD_DETAILS          = "There was a problem trying to get the data from the current state of Clipboard!";
      public static string ERROR_GUI_COULD_NOT_ADD_GET_CURRENT_STATE_OF_CLIPBOARD_TEXT             = "Could not retrieve data from the currrent state of Clipboard!";
      
      public static int ERROR_GUI_TEXT_LISTENER_COULD_NOT_ADD_UPDATE_LISTENER                      = 2022;
      public static string ERROR_GUI_TEXT_LISTENER_COULD_NOT_ADD_UPDATE_LISTENER_DETAILS           = "There was a problem trying to add/update the TEXT listener.";
      public static string ERROR_GUI_TEXT_LISTENER_COULD_NOT_ADD_UPDATE_LISTENER_TEXT              = "Could not add/update TEXT listener!";
      
      public static int ERROR_GUI_COULD_NOT_PERFORM_SEARCH                                         = 2023;
      public static string ERROR_GUI_COULD_NOT_PERFORM_SEARCH_DETAILS                              = "There was a problem searching for the provided item.";
      public static string ERROR_GUI_COULD_NOT_PERFORM_SEARCH_TEXT                                 = "Could not perform search!";
      
      public static int ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_HISTORY_ELEMENT                       = 2024;
      public static string ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_HISTORY_ELEMENT_DETAILS            = "There was a problem trying to remove a Clipboard History element.";
      public static string ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_HISTORY_ELEMENT_TEXT               = "Could not remove Clipboard History element!";
      
      /// <summary>
      /// A confirmation rather than an error: DETAILS explains the Yes and No buttons and TEXT asks
      /// the question. The ARE_YOU_SURE entries at 2025, 2028, 2029, 2051, 2058 and 2076 use the
      /// same form.
      /// </summary>
      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY             = 2114;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY_DETAILS  = "Press \'Yes\' to remove all Clipboard History elements! Press \'No\' to leave them intact.";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_HISTORY_TEXT     = "Are you sure you want to remove all elements from the Clipboard History?";
      
      /// <summary>
      /// Paired with 2114: 2114 asks before the whole history is cleared, and this code reports
      /// that clearing all history elements failed.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_HISTORY_ELEMENTS                  = 2115;
      public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_HISTORY_ELEMENTS_DETAILS       = "There was a problem trying to remove all elements from the Clipboard History section.";
      public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_HISTORY_ELEMENTS_TEXT          = "Could not remove the elements from the Clipboard History!";
      
      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE               = 2025;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE_DETAILS    = "Press \'Yes\' to remove all current Clipboard State elements! Press \'No\' to leave them intact.";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_CLIPBOARD_STATE_TEXT       = "Are you sure you want to remove all elements from the current Clipboard State?";
      
      /// <summary>
      /// Pairs with 2025 the same way 2115 pairs with 2114, but for the current Clipboard State
      /// instead of the history.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS                    = 2026;
      public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS_DETAILS         = "There was a problem trying to remove all elements from the current Clipboard State.";
      public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_CLIPBOARD_STATE_ELEMENTS_TEXT            = "Could not remove the elements from the current Clipboard State!";

      public static int ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_FROM_FILE                       = 2027;
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_FROM_FILE_DETAILS            = "There was a problem trying to load Clipboard History elements from file.";
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_HISTORY_FROM_FILE_TEXT               = "Could not load Clipboard History elements from file!";
      
      /// <summary>
      /// The question is about overwriting the Clipboard History file, so No leaves the existing
      /// file as it is.
      /// </summary>
      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE         = 2028;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE_DETAILS = "Press \'Yes\' to overwrite the file. Press \'No\' to leave the file intact.";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_HISTORY_FILE_TEXT = "Are you sure you want to overwrite the Clipboard History file with current history elements!";

      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS                     = 2029;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS_DETAILS          = "Press \'Yes\' to clear all registered listeners. Press \'No\' to leave the listeners intact.";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_LISTENERS_TEXT             = "Are you sure you want to clear all registered listeners?";

      /// <summary>
      /// Pairs with the 2029 prompt above: 2029 asks before all listeners are cleared, and this
      /// code reports that removing them failed.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_REMOVE_ALL_REGISTERED_LISTENERS                        = 2030;
      public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_REGISTERED_LISTENERS_DETAILS             = "There was a problem removing the listeners.";
      public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_REGISTERED_LISTENERS_TEXT                = "Could not remove the registered listeners!";
      
      public static int ERROR_GUI_COULD_NOT_MAKE_A_HARD_COPY_OF_THE_MEMORYSTREAM                   = 2031;
      public static string ERROR_GUI_COULD_NOT_MAKE_A_HARD_COPY_OF_THE_MEMORYSTREAM_DETAILS        = "Could not copy the memory stream.";
      public static string ERROR_GUI_COULD_NOT_MAKE_A_HARD_COPY_OF_THE_MEMORYSTREAM_TEXT           = "Could not copy the memory stream!";

      /// <summary>
      /// Each viewer window has its own initialization message: image 2032, text 2033, binary 2034,
      /// audio 2035 and file 2036.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_VIEWER_WINDOW                         = 2032;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_VIEWER_WINDOW_DETAILS              = "There was a problem initializing the image viewer window.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_VIEWER_WINDOW_TEXT                 = "Could not initialize the image viewer window!";
                                                                                                      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_VIEWER_WINDOW                          = 2033;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_VIEWER_WINDOW_DETAILS               = "There was a problem initializing the text viewer window.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_VIEWER_WINDOW_TEXT                  = "Could not initialize the text viewer window!";
                                                                                                      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_VIEWER_WINDOW                        = 2034;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_VIEWER_WINDOW_DETAILS             = "There was a problem initializing the binary viewer window.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_VIEWER_WINDOW_TEXT                = "Could not initialize the binary viewer window!";
      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_VIEWER_WINDOW                         = 2035;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_VIEWER_WINDOW_DETAILS              = "There was a problem initializing the audio viewer window.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_AUDIO_VIEWER_WINDOW_TEXT                 = "Could not initialize the audio viewer window!";
                                                                                                      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILE_VIEWER_WINDOW                          = 2036;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILE_VIEWER_WINDOW_DETAILS               = "There was a problem initializing the file viewer window.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILE_VIEWER_WINDOW_TEXT                  = "Could not initialize the file viewer window!";
   
      public static int ERROR_GUI_ERROR_PARSING_FILTERS_WITH_NEW_CLIPBOARD_ELEMENT_RESPONSE        = 2037;
      public static string ERROR_GUI_ERROR_PARSING_FILTERS_WITH_NEW_CLIPBOARD_ELEMENT_RESPONSE_DETAILS  = "There was a problem handling the new clipboard element with the current filters!";
      public static string ERROR_GUI_ERROR_PARSING_FILTERS_WITH_NEW_CLIPBOARD_ELEMENT_RESPONSE_TEXT     = "There was a problem handling the new clipboard element with the current filters!";
      
      public static int ERROR_GUI_COULD_NOT_SHOW_BINARY_ELEMENTS                                   = 2038;
      public static string ERROR_GUI_COULD_NOT_SHOW_BINARY_ELEMENTS_DETAILS                        = "There was a problem trying to show the Binary elements from the clip!";
      public static string ERROR_GUI_COULD_NOT_SHOW_BINARY_ELEMENTS_TEXT                           = "There was a problem trying to show the Binary elements from the clip!";
      
      public static int ERROR_GUI_COULD_NOT_SHOW_FILE_ELEMENTS                                     = 2039;
      public static string ERROR_GUI_COULD_NOT_SHOW_FILE_ELEMENTS_DETAILS                          = "There was a problem trying to show the File elements from the clip!";
      public static string ERROR_GUI_COULD_NOT_SHOW_FILE_ELEMENTS_TEXT                             = "There was a problem trying to show the File elements from the clip";
      
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_LOADING_WINDOW                              = 2040;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_LOADING_WINDOW_DETAILS                   = "There was a problem initializing the application!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_LOADING_WINDOW_TEXT                      = "There was a problem initializing the application!";

      public static int ERROR_GUI_COULD_NOT_RUN_LOADING_WINDOW                                     = 2041;
      public static string ERROR_GUI_COULD_NOT_RUN_LOADING_WINDOW_DETAILS                          = "There was a problem loading the application!";
      public static string ERROR_GUI_COULD_NOT_RUN_LOADING_WINDOW_TEXT                             = "There was a problem loading the application!";

      public static int ERROR_GUI_COULD_NOT_RUN_CLOSING_WINDOW                                     = 2042;
      public static string ERROR_GUI_COULD_NOT_RUN_CLOSING_WINDOW_DETAILS                          = "There was a problem closing the application!";
      public static string ERROR_GUI_COULD_NOT_RUN_CLOSING_WINDOW_TEXT                             = "There was a problem closing the application!";
   
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_LISTENER_WINDOW                      = 2043;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_LISTENER_WINDOW_DETAILS           = "Could not initialize binary listener window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_BINARY_LISTENER_WINDOW_TEXT              = "Could not initialize binary listener window!";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_CLIP_ELEMENT                            = 2044;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_CLIP_ELEMENT_DETAILS                 = "There was a problem trying to save the clipboard element!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_CLIP_ELEMENT_TEXT                    = "Could not save the clipboard element!";

      public static int ERROR_GUI_COULD_NOT_SHOW_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT       = 2045;
      public static string ERROR_GUI_COULD_NOT_SHOW_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_DETAILS = "Could not show detailed information about clipboard state element!";
      public static string ERROR_GUI_COULD_NOT_SHOW_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_TEXT = "Could not show detailed information about clipboard state element!";

      public static int ERROR_GUI_COULD_NOT_SAVE_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT       = 2046;
      public static string ERROR_GUI_COULD_NOT_SAVE_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_DETAILS = "There was a problem trying to save the clipboard state element!";
      public static string ERROR_GUI_COULD_NOT_SAVE_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_TEXT = "Could not save clipboard state element!";

      public static int ERROR_GUI_COULD_NOT_CLEAR_SEARCH_RESULTS                                   = 2047;
      public static string ERROR_GUI_COULD_NOT_CLEAR_SEARCH_RESULTS_DETAILS                        = "Could not set normal element color for items in the Clipboard History list!";
      public static string ERROR_GUI_COULD_NOT_CLEAR_SEARCH_RESULTS_TEXT                           = "There was a problem trying to clear the search results!";

      public static int ERROR_GUI_COULD_NOT_ADD_CLIPBOARD_STATE_ELEMENT_TO_CLIPBOARD_HISTORY       = 2048;
      public static string ERROR_GUI_COULD_NOT_ADD_CLIPBOARD_STATE_ELEMENT_TO_CLIPBOARD_HISTORY_DETAILS = "There was a problem trying to add the Clipboard State element to Clipboard History!";
      public static string ERROR_GUI_COULD_NOT_ADD_CLIPBOARD_STATE_ELEMENT_TO_CLIPBOARD_HISTORY_TEXT = "Could not add the Clipboard State element to Clipboard History!";

      public static int ERROR_GUI_COULD_NOT_UPDATE_DETAILED_INFORMATION_CONTAINERS                = 2049;
      public static string ERROR_GUI_COULD_NOT_UPDATE_DETAILED_INFORMATION_CONTAINERS_DETAILS      = "The panels showing the detailed information of the clipboard element have not been updated accordingly!";
      public static string ERROR_GUI_COULD_NOT_UPDATE_DETAILED_INFORMATION_CONTAINERS_TEXT         = "Could not update detailed information containers!";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS                               = 2050;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_DETAILS                    = "There was a problem saving the clipboard listeners!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TEXT                       = "Could not save the clipboard listeners! ";

      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS            = 2051;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS_DETAILS = "Press \'Yes\' to save the Clipboard Listeners to file. Press \'No\' otherwise!";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_LISTENERS_TEXT    = "Are you sure you want to save the Clipboard Listeners?";

      /// <summary>
      /// This and 2050 carry identical strings for saving listeners, and 2053 and 2054 do the same
      /// for loading. Only the GUI or OPERATIONS prefix in the name tells each pair apart.
      /// </summary>
      public static int ERROR_OPERATIONS_COULD_NOT_SAVE_CLIPBOARD_LISTENERS                        = 2052;
      public static string ERROR_OPERATIONS_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_DETAILS             = "There was a problem saving the clipboard listeners!";
      public static string ERROR_OPERATIONS_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TEXT                = "Could not save the clipboard listeners! ";

      public static int ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_LISTENERS                               = 2053;
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_DETAILS                    = "There was a problem loading the clipboard listeners!";
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_TEXT                       = "Could not load Clipboard Listeners";

      public static int ERROR_OPERATIONS_COULD_NOT_LOAD_CLIPBOARD_LISTENERS                        = 2054;
      public static string ERROR_OPERATIONS_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_DETAILS             = "There was a problem loading the clipboard listeners!";
      public static string ERROR_OPERATIONS_COULD_NOT_LOAD_CLIPBOARD_LISTENERS_TEXT                = "Could not load Clipboard Listeners";

      public static int ERROR_OPERATIONS_COULD_NOT_POPULATE_LIST_VIEW_WITH_LISTENER                = 2055;
      public static string ERROR_OPERATIONS_COULD_NOT_POPULATE_LIST_VIEW_WITH_LISTENER_DETAILS     = "There was a problem trying to add a listener (filter) to the listeners list!";
      public static string ERROR_OPERATIONS_COULD_NOT_POPULATE_LIST_VIEW_WITH_LISTENER_TEXT        = "Could not add listener to list view!";

      public static int ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS                           = 2056;
      public static string ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_DETAILS                = "There was a problem trying to load all listener (filters) in the listeners list!";
      public static string ERROR_GUI_COULD_NOT_LOAD_ALL_CLIPBOARD_LISTENERS_TEXT                   = "Could not load all listeners to list view!";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TO_A_COPY_FILE                = 2057;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TO_A_COPY_FILE_DETAILS     = "There was a problem trying to make a copy from the current clipboard listeners (filters) in the listeners list!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_LISTENERS_TO_A_COPY_FILE_TEXT        = "Could not save a copy of the current clipboard listeners!";

      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE                = 2058;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE_DETAILS     = "Press \'Yes\' to save the current clipboard state. Press \'No\' otherwise.";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SAVE_THE_CLIPBOARD_STATE_TEXT        = "Are you sure you want to save the clipboard state ?";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_STATE_TO_FILE                           = 2059;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_STATE_TO_FILE_DETAILS                = "There was a problem trying to save the current Clipboard state to file.";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIPBOARD_STATE_TO_FILE_TEXT                   = "Could not save current Clipboard state!";

      public static int ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_FROM_FILE                         = 2060;
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_FROM_FILE_DETAILS              = "There was a problem trying to load Clipboard state from file.";
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_FROM_FILE_TEXT                 = "Could not load Clipboard state from file!";

      public static int ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_ELEMENTS                          = 2061;
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_ELEMENTS_DETAILS               = "There was a problem trying to load Clipboard state elements (from file).";
      public static string ERROR_GUI_COULD_NOT_LOAD_CLIPBOARD_STATE_ELEMENTS_TEXT                  = "Could not load Clipboard state elements!";

      public static int ERROR_GUI_COULD_NOT_SAVE_A_COPY_OF_CLIPBOARD_STATE_TO_FILE                 = 2062;
      public static string ERROR_GUI_COULD_NOT_SAVE_A_COPY_OF_CLIPBOARD_STATE_TO_FILE_DETAILS      = "There was a problem trying to save a copy of the Clipboard state elements (to file).";
      public static string ERROR_GUI_COULD_NOT_SAVE_A_COPY_OF_CLIPBOARD_STATE_TO_FILE_TEXT         = "Could not save a copy of the Clipboard state!";

      public static int ERROR_GUI_COULD_NOT_WARN_THE_USER_ABOUT_CLIPBOARD_RELATED_ACTION           = 2063;
      public static string ERROR_GUI_COULD_NOT_WARN_THE_USER_ABOUT_CLIPBOARD_RELATED_ACTION_DETAILS = "There was a problem trying to show a notification about a clipboard related action.";
      public static string ERROR_GUI_COULD_NOT_WARN_THE_USER_ABOUT_CLIPBOARD_RELATED_ACTION_TEXT    = "Could not show notification about clipboard related action!";

      public static int ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW                 = 2064;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_DETAILS      = "There was a problem trying to initialize the Application Settings window.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_TEXT         = "Could not initialize Application Settings window!";

      public static int ERROR_GUI_COULD_NOT_SAVE_SETTINGS                                          = 2065;
      public static string ERROR_GUI_COULD_NOT_SAVE_SETTINGS_DETAILS                               = "There was a problem trying to save the settings.";
      public static string ERROR_GUI_COULD_NOT_SAVE_SETTINGS_TEXT                                  = "Could not save settings!";

      /// <summary>
      /// The key-binding messages are 2066 for a key used twice, 2067 for an action with no key,
      /// and 2070 and 2071 for an unknown up or down key.
      /// </summary>
      public static int ERROR_GUI_DUPLICATES_KEY_DETECTED                                          = 2066;
      public static string ERROR_GUI_DUPLICATES_KEY_DETECTED_DETAILS                               = "There are duplicates in the key selection you made. A key should apear only once.";
      public static string ERROR_GUI_DUPLICATES_KEY_DETECTED_TEXT                                  = "A key is used at least twice. Please use a key only once!";

      public static int ERROR_GUI_EMPTY_KEY_DEFINED                                                = 2067;
      public static string ERROR_GUI_EMPTY_KEY_DEFINED_DETAILS                                     = "There is at least one Clipboard action for which a key has not been defined. Please define a key for every available action!";
      public static string ERROR_GUI_EMPTY_KEY_DEFINED_TEXT                                        = "You must define a key for each available Clipboard action!";

      /// <summary>
      /// Turning key interception across applications on and off have separate codes, 2068 and
      /// 2069. The ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS setting starts as false in the key
      /// defaults.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION                                = 2068;
      public static string ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_DETAILS                     = "There was a problem trying to set up key interception accross applications!";
      public static string ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_TEXT                        = "Could not set up key interception accross applications!";

      public static int ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION                              = 2069;
      public static string ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_DETAILS                   = "There was a problem trying to disble the key interception accross applications!";
      public static string ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_TEXT                      = "Could not disable key interception accross applications!";

      public static int ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN                   = 2070;
      public static string ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_DETAILS        = "The key used to go upwards in the Clipboard History items list is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
      public static string ERROR_GUI_UP_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_TEXT           = "The 'UP'wards key for Clipboard History change is not correct. Please select another key!";

      public static int ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN                 = 2071;
      public static string ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_DETAILS      = "The key used to go downwards in the Clipboard History items list is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
      public static string ERROR_GUI_DOWN_KEY_FOR_CLIPBOARD_HISTORY_CHANGE_IS_UNKNOWN_TEXT         = "The 'DOWN'wards key for Clipboard History change is not correct. Please select another key!";

      /// <summary>
      /// DETAILS ends with a colon, so any text placed after it reads as the list of settings it
      /// introduces.
      /// </summary>
      public static int ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE                         = 2072;
      public static string ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE_DETAILS              = "The following settings could not be saved to file:";
      public static string ERROR_GUI_SOME_SETTINGS_COULD_NOT_BE_SAVED_TO_FILE_TEXT                 = "Some settings could not be saved to file. Check the details!";

      public static int ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW                                = 2073;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_DETAILS                     = "There was a problem initializing the about window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_TEXT                        = "Could initialize About window!";

      public static int ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW                              = 2074;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_DETAILS                   = "Could not initialize 'Support' window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_TEXT                      = "Could not initialize 'Support' window!";

      /// <summary>
      /// Starting a browser process has its own failure message, apart from the forum prompt 2076
      /// and the web page addresses at the top of the class.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS                                  = 2075;
      public static string ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS                       = "Could not start browser process!";
      public static string ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT                          = "Could not start browser process!";

      public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP        = 2076;
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS = "Press \'Yes\' to open the online Forum page. Press \'No\' otherwise.";
      public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT   = "Are you sure you want to go to the Online Forum for this application?";

      public static int ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION                                  = 2077;
      public static string ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION_DETAILS                       = "There was a problem while trying to select an existing listener.";
      public static string ERROR_GUI_COULD_HANDLE_LISTENER_SELECTION_TEXT                          = "Could not handle listener selection!";

      public static int ERROR_GUI_COULD_NOT_SET_OBJECT_DESCRIPTION                                 = 2078;
      public static string ERROR_GUI_COULD_NOT_SET_OBJECT_DESCRIPTION_DETAILS                      = "There was a problem trying to set the object's user description property.";
      public static string ERROR_GUI_COULD_NOT_SET_OBJECT_DESCRIPTION_TEXT                         = "Could not set the user description property";

      public static int ERROR_GUI_COULD_NOT_SET_OBJECT_KEY                                         = 2079;
      public static string ERROR_GUI_COULD_NOT_SET_OBJECT_KEY_DETAILS                              = "There was a problem trying to set the object's user key property.";
      public static string ERROR_GUI_COULD_NOT_SET_OBJECT_KEY_TEXT                                 = "Could not set the user key property";
      
      public static int ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS                                       = 2080;
      public static string ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_DETAILS                            = "There was a problem while handling the Key Press action.";
      public static string ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_TEXT                               = "There was a problem handling Key Press action!";

      public static int ERROR_GUI_COULD_NOT_REMOVE_ELEMENT_FROM_CLIPBOARD_STATE                    = 2081;
      public static string ERROR_GUI_COULD_NOT_REMOVE_ELEMENT_FROM_CLIPBOARD_STATE_DETAILS         = "There was a problem trying to remove the clipboard element from the Clipboard State.";
      public static string ERROR_GUI_COULD_NOT_REMOVE_ELEMENT_FROM_CLIPBOARD_STATE_TEXT            = "Could not remove the clipboard element from the Clipboard State!";

      public static int ERROR_OP_THREAD_RESPONSIBLE_TO_ONLY_GET_THE_DATA_FAILED                    = 2082;
      public static string ERROR_OP_THREAD_RESPONSIBLE_TO_ONLY_GET_THE_DATA_FAILED_DETAILS         = "There was a problem trying retrieve the current Clipboard data by the delegated process.";
      public static string ERROR_OP_THREAD_RESPONSIBLE_TO_ONLY_GET_THE_DATA_FAILED_TEXT            = "Could not get data from Clipboard!";

      /// <summary>
      /// The details restate the purpose of the automatic test that
      /// AUTOMATIC_TEST_TEST_TIME_IN_SECONDS times: checking that this application is still in the
      /// chain of clipboard viewers. Codes 2084 to 2086 come from the same test: an error passed
      /// back, a successful registration and a failed one.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_AUTOMATIC_TEST_WINDOW                       = 2083;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_AUTOMATIC_TEST_WINDOW_DETAILS            = "There was a problem trying to initialize the Automatic Test window. This window is used for testing if this application continues to be in the chain of Clipboard Readers. This is to protect against other applications which might have removed this application from the chain of Clipboard viewers.";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_AUTOMATIC_TEST_WINDOW_TEXT               = "Could not initialize the Automatic Test window!";

      public static int ERROR_GUI_ERROR_RECEIVING_ERROR_IN_AUTOMATIC_TEST                          = 2084;
      public static string ERROR_GUI_ERROR_RECEIVING_ERROR_IN_AUTOMATIC_TEST_DETAILS               = "The Automatic Test process tried to send the error message to the Automatic Test window so it can be displayed.!";
      public static string ERROR_GUI_ERROR_RECEIVING_ERROR_IN_AUTOMATIC_TEST_TEXT                  = "Could not receive error from automatic test process!";

      /// <summary>
      /// Both strings describe a success, not a failure; 2086 is the failing counterpart.
      /// </summary>
      public static int ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS     = 2085;
      public static string ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_DETAILS = "Success registering the application for clipboard events.";
      public static string ERROR_GUI_SUCCESSFULLY_REGISTERED_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_TEXT = "Success registering the application for clipboard events.";

      public static int ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS         = 2086;
      public static string ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_DETAILS = "There was a problem trying to register the application to the chain of Clipboard viewers.!";
      public static string ERROR_GUI_COULD_NOT_REGISTER_THE_APPLICATION_FOR_CLIPBOARD_EVENTS_TEXT = "Could not register the application for Clipboard events!";

      public static int ERROR_GUI_COULD_NOT_REMOVE_LISTENER                                        = 2087;
      public static string ERROR_GUI_COULD_NOT_REMOVE_LISTENER_DETAILS                             = "There was a problem trying to remove the selected listener!";
      public static string ERROR_GUI_COULD_NOT_REMOVE_LISTENER_TEXT                                = "Could not remove the selected listener!";

      /// <summary>
      /// Binary clip elements are serialized to save and deserialized to load, and 2088 and 2089
      /// are the messages for each direction.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_SERIALIZE_FOR_SAVE_BINARY_CLIP_ELEMENT                 = 2088;
      public static string ERROR_GUI_COULD_NOT_SERIALIZE_FOR_SAVE_BINARY_CLIP_ELEMENT_DETAILS      = "There was a problem trying serialize (for saving) the binary clipboard element!";
      public static string ERROR_GUI_COULD_NOT_SERIALIZE_FOR_SAVE_BINARY_CLIP_ELEMENT_TEXT         = "Could not save binary clipboard element!";

      public static int ERROR_GUI_COULD_NOT_DESERIALIZE_FOR_LOAD_BINARY_ELEMENT                    = 2089;
      public static string ERROR_GUI_COULD_NOT_DESERIALIZE_FOR_LOAD_BINARY_ELEMENT_DETAILS         = "There was a problem trying deserialize (for loading) the binary clipboard element!";
      public static string ERROR_GUI_COULD_NOT_DESERIALIZE_FOR_LOAD_BINARY_ELEMENT_TEXT            = "Could not load binary clipboard element!";

      public static int ERROR_GUI_COULD_NOT_READ_HTML_FROM_CLIPBOARD                               = 2090;
      public static string ERROR_GUI_COULD_NOT_READ_HTML_FROM_CLIPBOARD_DETAILS                    = "There was a problem trying to retrieve the HTML content from the Clipboard!";
      public static string ERROR_GUI_COULD_NOT_READ_HTML_FROM_CLIPBOARD_TEXT                       = "Could not retrieve HTML content from Clipboard!";

      public static int ERROR_GUI_COULD_NOT_INITIALIZE_HTML_LISTENER_WINDOW                        = 2091;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_HTML_LISTENER_WINDOW_DETAILS             = "Could not initialize html listener window!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_HTML_LISTENER_WINDOW_TEXT                = "Could not initialize html listener window!";

      /// <summary>
      /// Each settings file has its own write-failure code: normal 2092, audio 2095, application
      /// 2101 and context 2102. Codes 2065 and 2072 cover saving settings in general and a partial
      /// save.
      /// </summary>
      public static int ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE                   = 2092;
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE_DETAILS        = "There was a problem trying to save (normal) the settings!";
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_NORMAL_SETTINGS_TO_FILE_TEXT           = "Could not save settings!";

      /// <summary>
      /// Two audio failures: 2093 for playing an audio file, and 2094 for when the sound stream
      /// cannot be acquired.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_PLAY_AUDIO_FILE                                        = 2093;
      public static string ERROR_GUI_COULD_NOT_PLAY_AUDIO_FILE_DETAILS                             = "There was a problem trying to play the audio file!";
      public static string ERROR_GUI_COULD_NOT_PLAY_AUDIO_FILE_TEXT                                = "Could not play audio!";

      public static int ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM                                   = 2094;
      public static string ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_DETAILS                        = "There was a problem trying to acquire the sound stream!";
      public static string ERROR_GUI_COULD_NOT_ACQUIRE_SOUND_STREAM_TEXT                           = "Could not acquire sound stream!";

      public static int ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE                    = 2095;
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE_DETAILS         = "There was a problem trying to save the audio settings!";
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_AUDIO_SETTINGS_TO_FILE_TEXT            = "Could not save audio settings!";

      /// <summary>
      /// A clip's description and key each have a message for setting them (2078, 2079) and another
      /// for appending them to the clip text (2096, 2097).
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_APPEND_OBJECT_DESCRIPTION_TO_TEXT                      = 2096;
      public static string ERROR_GUI_COULD_NOT_APPEND_OBJECT_DESCRIPTION_TO_TEXT_DETAILS           = "There was a problem trying to append the clip description to the clip text!";
      public static string ERROR_GUI_COULD_NOT_APPEND_OBJECT_DESCRIPTION_TO_TEXT_TEXT              = "Could not append the clip description to the clip text !";

      public static int ERROR_GUI_COULD_NOT_APPEND_OBJECT_KEY_TO_TEXT                              = 2097;
      public static string ERROR_GUI_COULD_NOT_APPEND_OBJECT_KEY_TO_TEXT_DETAILS                   = "There was a problem trying to append the clip key to the clip text!";
      public static string ERROR_GUI_COULD_NOT_APPEND_OBJECT_KEY_TO_TEXT_TEXT                      = "Could not append the clip key to the clip text !";

      public static int ERROR_GUI_COULD_NOT_JOIN_SELECTED_TEXT_CLIPS                               = 2098;
      public static string ERROR_GUI_COULD_NOT_JOIN_SELECTED_TEXT_CLIPS_DETAILS                    = "There was a problem trying to join the text clips!";
      public static string ERROR_GUI_COULD_NOT_JOIN_SELECTED_TEXT_CLIPS_TEXT                       = "Could not join the text clips!";

      public static int ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_CLIP_ELEMENT                          = 2099;
      public static string ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_CLIP_ELEMENT_DETAILS               = "There was a problem trying to select the color for the Clip element!";
      public static string ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_CLIP_ELEMENT_TEXT                  = "Could not select color for the Clip element!";

      public static int ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION = 2100;
      public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_DETAILS   = "There was a problem trying to open the help file for the Clipstory application!";
      public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_TEXT      = "There was a problem trying to open the help file for the application!";

      public static int ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE              = 2101;
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS   = "There was a problem trying to save application settings!";
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT      = "Could not save application settings!";

      public static int ERROR_OPERATIONS_COULD_NOT_WRITE_CONTEXT_SETTINGS_TO_FILE                  = 2102;
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_CONTEXT_SETTINGS_TO_FILE_DETAILS       = "There was a problem trying to save the context settings!";
      public static string ERROR_OPERATIONS_COULD_NOT_WRITE_CONTEXT_SETTINGS_TO_FILE_TEXT           = "Could not save the context!";

      /// <summary>
      /// The save-as messages each cover one output form: image 2103, text 2104, HTML 2105, a text
      /// file of file/folder names 2106, the application's own clip file 2107, Wave 2108 and clip
      /// content in general 2109.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP                                        = 2103;
      public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_DETAILS                             = "There was a problem trying to save the clip content as image!";
      public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_CLIP_TEXT                                = "Could not save the clip content as image!";

      public static int ERROR_GUI_COULD_NOT_SAVE_TEXT_CLIP                                         = 2104;
      public static string ERROR_GUI_COULD_NOT_SAVE_TEXT_CLIP_DETAILS                              = "There was a problem trying to save Could not save the text of the selected clip!";
      public static string ERROR_GUI_COULD_NOT_SAVE_TEXT_CLIP_TEXT                                 = "Could not save text of the selected clip!";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_AS_HTML                              = 2105;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_AS_HTML_DETAILS                   = "There was a problem trying to save the clip content as HTML!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_AS_HTML_TEXT                      = "Could not save clip content as HTML!";

      public static int ERROR_GUI_COULD_NOT_SAVE_TEXT_FILE_WITH_FILE_FOLDER_NAMES                  = 2106;
      public static string ERROR_GUI_COULD_NOT_SAVE_TEXT_FILE_WITH_FILE_FOLDER_NAMES_DETAILS       = "There was a problem trying to save text file with file/folder names!";
      public static string ERROR_GUI_COULD_NOT_SAVE_TEXT_FILE_WITH_FILE_FOLDER_NAMES_TEXT          = "Could not save text file with file/folder names!";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE                            = 2107;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_DETAILS                 = "There was a problem trying to save clip content as Clipstory file!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_CLIPSTORY_FILE_TEXT                    = "Could not save clip content as Clipstory file!";

      public static int ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE                                 = 2108;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_DETAILS                      = "There was a problem trying to save clip content as Wave file!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_AS_WAVE_FILE_TEXT                         = "Could not save clip as Wave file!";
      
      public static int ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT                                      = 2109;
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_DETAILS                           = "There was a problem trying to save clip content!";
      public static string ERROR_GUI_COULD_NOT_SAVE_CLIP_CONTENT_TEXT                              = "Could not save clip content!";

      /// <summary>
      /// The three listener checks are an empty name (2110), a folder that does not exist (2111)
      /// and an empty name pattern (2112). That pattern may use the &amp;DAY, &amp;MONTH,
      /// &amp;YEAR, &amp;GUID and &amp;NEXTNUMBER tokens.
      /// </summary>
      public static int ERROR_GUI_LISTENER_NAME_IS_EMPTY                                           = 2110;
      public static string ERROR_GUI_LISTENER_NAME_IS_EMPTY_DETAILS                                = "The listener needs a name, so that it can be told apart in the list of listeners.";
      public static string ERROR_GUI_LISTENER_NAME_IS_EMPTY_TEXT                                   = "Please enter a name for the listener!";

      public static int ERROR_GUI_LISTENER_FOLDER_DOES_NOT_EXIST                                   = 2111;
      public static string ERROR_GUI_LISTENER_FOLDER_DOES_NOT_EXIST_DETAILS                        = "The listener stores its clips in a folder that must exist.";
      public static string ERROR_GUI_LISTENER_FOLDER_DOES_NOT_EXIST_TEXT                           = "Please choose an existing folder for the listener!";

      public static int ERROR_GUI_LISTENER_PATTERN_IS_EMPTY                                        = 2112;
      public static string ERROR_GUI_LISTENER_PATTERN_IS_EMPTY_DETAILS                             = "The listener names each file or folder it stores after this pattern.";
      public static string ERROR_GUI_LISTENER_PATTERN_IS_EMPTY_TEXT                                = "Please enter a file or folder name pattern for the listener!";

      /// <summary>
      /// 2113 ends the unbroken run of codes; 2114 and 2115 come after it in value but appear
      /// earlier in the listing.
      /// </summary>
      public static int ERROR_GUI_COULD_NOT_INITIALIZE_ENTER_STRING_WINDOW                         = 2113;
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_ENTER_STRING_WINDOW_DETAILS              = "There was a problem trying to initialize the window for entering a text!";
      public static string ERROR_GUI_COULD_NOT_INITIALIZE_ENTER_STRING_WINDOW_TEXT                 = "Could not initialize the window for entering a text!";

      #endregion
   
      #endregion
      #region NOTIFIER FLAGS

      /// <summary>
      /// Commands passed to the notifier popup. The first is set to 0 explicitly and the rest
      /// follow as 1 to 6. The SHOW_CURRENT_CLIPBOARD_STATE commands share words with the
      /// STATE_INFO, STATE_CLEAR, SELECTION_ADDED and SELECTION_APPEND key bindings.
      /// </summary>
      public enum NOTIFIER_COMMANDS
      {
         /// <summary>
         /// Shares its words with the HISTORY SELECTION CHANGED title, the timeout and the
         /// 250-character popup cap defined earlier.
         /// </summary>
         CLIPBOARD_HISTORY_SELECTION_CHANGED = 0,
         SHOW_CURRENT_CLIPBOARD_STATE,
         SHOW_CURRENT_CLIPBOARD_STATE_CLEARED,
         SHOW_CURRENT_CLIPBOARD_STATE_ADDED,
         SHOW_CURRENT_CLIPBOARD_STATE_APPENDED,
         SHOW_TRIAL_APPLICATION_IGNORED_HISTORY_CLIP,
         /// <summary>
         /// Declared last, so it takes 6 and leaves the earlier commands' numbers unchanged. Its
         /// name describes a variant of the first command that shows only the history selection.
         /// </summary>
         CLIPBOARD_HISTORY_SELECTION_CHANGED_ONLY_SHOW_HISTORY_SELECTION
      }
      
      #endregion
      
      #endregion //#region data members declarations

		/// <summary>
		/// An empty public constructor. Every member is static, so an instance carries no state and
		/// callers reach each field through the class name.
		/// </summary>
		public AppDefs() {} //CTOR
	}//class AppDefs
}//namespace
