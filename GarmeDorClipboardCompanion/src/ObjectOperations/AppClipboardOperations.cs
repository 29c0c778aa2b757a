/*
 * Reads from and writes to the Windows clipboard and turns its contents into AppClipboardElement
 * records. AppClipboardThreadOperations fetches the current clipboard data object in Run and keeps
 * it for two getters, recording failures in the inherited error field. AppClipboardOperations has
 * static Build methods that wrap text, HTML, bitmap, file drop, audio and binary captures with a
 * timestamp, a type tag and the format list. AppendToClipboardState goes the other way, loading an
 * element back into a DataObject. ParsePatternString expands date, GUID and next-number tokens
 * using per-type counters held by the AppCurrentContext singleton, and BuildNextNumberFile writes
 * those counters out as text.
 */
using System;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.Properties;

using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
  /// <summary>
  /// 	This AppClipBoardThreadOps Object defines member function run on how to retreive the data on current thread.
  /// </summary>
    public class AppClipboardThreadOperations : PrimaryProjects.AppGeneralOperations
    {

        /// <summary>
        /// Both fields hold the result of the last Run and are reset to null at the start of each
        /// Run; after a successful Run they refer to the same clipboard object, one typed as object
        /// and one as IDataObject.
        /// </summary>
        private object _objDataObj = null;
        private IDataObject _iData = null;

        public AppClipboardThreadOperations()
        {
        }

        /// <summary>
        /// Takes a snapshot of the clipboard without throwing. Clipboard.GetDataObject needs a
        /// single-threaded apartment thread, so calling this from any other thread fails. That
        /// exception, like any other here, is caught and stored in error, and the getters then
        /// return null.
        /// </summary>
        public void Run()
        {
            try
            {
                // initialize the global data element objects.

                this._objDataObj = null;
                // Cleared first so that a failed call does not leave the previous snapshot visible
                // through the getters.
                this._iData = null;

                // creation of new instance to Run app error.
                this.error = new PrimaryProjects.AppError();

                // invoke system call to get the data contents from clipboard queue.
                this._objDataObj = System.Windows.Forms.Clipboard.GetDataObject();

                // if the data object is primitive type IDataObject, then cast it
                // to IDataObject type and assign to global variable this._iData

                this._iData = (IDataObject)this._objDataObj;

            }
            catch (Exception e)
            {
                // Replaces the empty AppError created above, so after Run the error field holds
                // either that empty object or one describing this failure.
                this.error = new PrimaryProjects.AppError(
                AppDefs.ERROR_OP_THREAD_RESPONSIBLE_TO_ONLY_GET_THE_DATA_FAILED,
                AppDefs.ERROR_OP_THREAD_RESPONSIBLE_TO_ONLY_GET_THE_DATA_FAILED_DETAILS,
                e.StackTrace + " " + e.Message,
                AppDefs.ERROR_OP_THREAD_RESPONSIBLE_TO_ONLY_GET_THE_DATA_FAILED_TEXT);
            }

        }

        // object returning methods.
        public object GetDataObjectDataObj()
        {
            return this._objDataObj;
        }

        public IDataObject GetDataObjectIData()
        {
            return this._iData;
        }
    }


  /// <summary>
  /// 	Class to operate clipboard elements and string patterns.
  /// </summary>
    public class AppClipboardOperations : PrimaryProjects.AppGeneralOperations
    {
        /// <summary>
        /// These native declarations serve ReadHtmlFromClipboard, which reads the HTML clipboard
        /// format as raw bytes straight from the global memory block that holds it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetClipboardData", SetLastError = true)]
        private static extern IntPtr GetClipboardData(uint uFormat);  //API Function Using Extern and DllImport Statement
        [DllImport("user32.dll", EntryPoint = "OpenClipboard", SetLastError = true)]
        private static extern bool OpenClipboard(IntPtr hWndNewOwner);
        [DllImport("user32.dll", EntryPoint = "CloseClipboard", SetLastError = true)]
        private static extern bool CloseClipboard();
        [DllImport("user32.dll", EntryPoint = "RegisterClipboardFormatA", SetLastError = true)]
        private static extern uint RegisterClipboardFormatA(string lpszFormat);
        [DllImport("user32.dll", EntryPoint = "IsClipboardFormatAvailable", SetLastError = true)]
        private static extern bool IsClipboardFormatAvailable(uint format);
        [DllImport("kernel32.dll", EntryPoint = "GlobalLock", SetLastError = true)]
        private static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll", EntryPoint = "GlobalSize", SetLastError = true)]
        private static extern uint GlobalSize(IntPtr hMem);
        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock", SetLastError = true)]
        private static extern IntPtr GlobalUnlock(IntPtr hMem);

        public AppClipboardOperations()
        {
        }

        /// <summary>
        /// Returns the pattern with its day, month, year, GUID and next-number tokens expanded, or
        /// null after recording an error. Date parts come from DateTime.Now without padding, so the
        /// 5th of March gives day "5" and month "3". The loop repeats until a pass finds no token,
        /// so a pattern holding any token takes at least two passes.
        /// </summary>
        public string ParsePatternString(AppDefs.CLIPBOARDELEMENT elementType, string pattern)
        {
            StringBuilder sb = new StringBuilder(pattern);

            try
            {
                // we shd ensure only the first time this goes.
                bool toBeReplacedForNextNumberGuard = false;

                // The next-number token is handled at most once per call. StringBuilder.Replace
                // swaps every occurrence at once, so a bitmap pattern holding the token twice with
                // ImageNextNumber at 7 gets "7" in both places, and the counter ends at 8.
                bool stillPresent = true;
                while (stillPresent)
                {
                    stillPresent = false;

                    if (sb.ToString().Contains(AppDefs.COMMON_FILE_FOLDER_PATTERN_DAY))
                    {
                        stillPresent = true;
                        sb = sb.Replace(AppDefs.COMMON_FILE_FOLDER_PATTERN_DAY, System.DateTime.Now.Day.ToString());
                    }

                    if (sb.ToString().Contains(AppDefs.COMMON_FILE_FOLDER_PATTERN_MONTH))
                    {
                        stillPresent = true;
                        sb = sb.Replace(AppDefs.COMMON_FILE_FOLDER_PATTERN_MONTH, System.DateTime.Now.Month.ToString());
                    }

                    if (sb.ToString().Contains(AppDefs.COMMON_FILE_FOLDER_PATTERN_YEAR))
                    {
                        stillPresent = true;
                        sb = sb.Replace(AppDefs.COMMON_FILE_FOLDER_PATTERN_YEAR, System.DateTime.Now.Year.ToString());
                    }

                    if (sb.ToString().Contains(AppDefs.COMMON_FILE_FOLDER_PATTERN_GUID))
                    {
                        stillPresent = true;
                        // Replace writes this one new GUID into every occurrence, so repeated GUID
                        // tokens in one pattern all get the same value.
                        sb = sb.Replace(AppDefs.COMMON_FILE_FOLDER_PATTERN_GUID, System.Guid.NewGuid().ToString());
                    }

                    // For element types with no case below, such as text, nextNumber stays empty
                    // and the token is left in the result. The guard still stops this branch from
                    // running again, so the loop ends after one more pass.
                    if (sb.ToString().Contains(AppDefs.COMMON_FILE_FOLDER_PATTERN_NEXTNUMBER) && toBeReplacedForNextNumberGuard == false)
                    {
                        toBeReplacedForNextNumberGuard = true; // from this iteration onwards, never ever increase the current next numbers.

                        stillPresent = true;
                        string nextNumber = string.Empty;
                        string nextUnit = string.Empty;

                        // get the next number and increase next number count for this particular element.
                        switch (elementType)
                        {

                            // Each case reads the counter before incrementing it, so this name
                            // uses the current value and the singleton keeps the next one for the
                            // following call.
                            case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP:
                                nextNumber = AppCurrentContext.GetInstance().ImageNextNumber.ToString();
                                AppCurrentContext.GetInstance().ImageNextNumber += 1;
                                break;
                            case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO:
                                nextNumber = AppCurrentContext.GetInstance().AudioNextNumber.ToString();
                                AppCurrentContext.GetInstance().AudioNextNumber += 1;
                                break;
                            case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML:
                                nextNumber = AppCurrentContext.GetInstance().HtmlNextNumber.ToString();
                                AppCurrentContext.GetInstance().HtmlNextNumber += 1;
                                break;
                            case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP:
                                nextNumber = AppCurrentContext.GetInstance().FileDropNextNumber.ToString();
                                AppCurrentContext.GetInstance().FileDropNextNumber += 1;
                                break;
                            case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY:
                                nextNumber = AppCurrentContext.GetInstance().BinaryNextNumber.ToString();
                                AppCurrentContext.GetInstance().BinaryNextNumber += 1;
                                break;
                        }

                        // replace the string.
                        if (nextNumber.Equals(string.Empty) == false)
                        {
                            stillPresent = true;
                            sb = sb.Replace(AppDefs.COMMON_FILE_FOLDER_PATTERN_NEXTNUMBER, nextNumber);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                this.error = new PrimaryProjects.AppError(
                AppDefs.ERROR_OPERATIONS_COULD_NOT_PARSE_FILE_FOLDER_PATTERN,
                AppDefs.ERROR_OPERATIONS_COULD_NOT_PARSE_FILE_FOLDER_PATTERN_DETAILS,
                e.StackTrace + " " + e.Message,
                AppDefs.ERROR_OPERATIONS_COULD_NOT_PARSE_FILE_FOLDER_PATTERN_TEXT);

                // The caller gets null rather than a partly expanded pattern.
                return null;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the five counters as NAME=value lines separated by AppDefs.NEWLINE, with nothing
        /// after the last line. The order is image, audio, file drop, binary, then HTML. Values are
        /// read from the singleton at call time, so any increments made by ParsePatternString are
        /// included.
        /// </summary>
        public StringBuilder BuildNextNumberFile()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("IMAGENEXTNUMBER=" + AppCurrentContext.GetInstance().ImageNextNumber.ToString() + AppDefs.NEWLINE);
            sb.Append("AUDIONEXTNUMBER=" + AppCurrentContext.GetInstance().AudioNextNumber.ToString() + AppDefs.NEWLINE);
            sb.Append("FILEDROPNEXTNUMBER=" + AppCurrentContext.GetInstance().FileDropNextNumber.ToString() + AppDefs.NEWLINE);
            sb.Append("BINARYNEXTNUMBER=" + AppCurrentContext.GetInstance().BinaryNextNumber.ToString() + AppDefs.NEWLINE);
            sb.Append("HTMLNEXTNUMBER=" + AppCurrentContext.GetInstance().HtmlNextNumber.ToString());

            return sb;
        }

        /// <summary>
        /// Like the other Build methods, this creates a new element through the out parameter,
        /// stamps it with DateTime.Now and stores formats as passed. The length is the character
        /// count, or 0 for null text.
        /// </summary>
        public static void BuildTextObject(
            string lastText,
            out AppClipboardElement clipboardElement,
            string[] formats)
        {
            clipboardElement = new AppClipboardElement();

            clipboardElement.ClipboardText = lastText;
            clipboardElement.DataElement = null;
            clipboardElement.DataElementLength = (lastText == null) ? 0 : lastText.Length;
            clipboardElement.DateCreated = System.DateTime.Now;
            clipboardElement.Description = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT;
            clipboardElement.Formats = formats;
        }

        /// <summary>
        /// The element is tagged CLIPBOARD_TEXT, and the HTML source goes in an AppGenericObject
        /// marked "HTML". The text branch of AppendToClipboardState reads that object to set both
        /// Unicode text and HTML. The length counts the characters of htmlCode, not of htmlText.
        /// </summary>
        public static void BuildHtmlObject(
            string htmlText,
            string htmlCode,
            out AppClipboardElement clipboardElement,
            string[] formats)
        {
            clipboardElement = new AppClipboardElement();

            clipboardElement.ClipboardText = htmlText;
            PrimaryProjects.AppGenericObject obj = new PrimaryProjects.AppGenericObject();
            obj.Specificator = "HTML";
            obj.Object1 = htmlCode;
            clipboardElement.DataElement = obj;
            clipboardElement.DataElementLength = (htmlCode == null) ? 0 : htmlCode.Length;
            clipboardElement.DateCreated = System.DateTime.Now;
            clipboardElement.Description = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT;
            clipboardElement.Formats = formats;
        }

        public static void BuildBitmapObject(
            Bitmap currentBitmap, 
            out AppClipboardElement clipboardElement, 
            string[] formats)
        {
            clipboardElement = new AppClipboardElement();

            // Only bitmap elements get a fresh CLASS_GUID here. AppendToClipboardState later looks
            // for a file named by this GUID plus AppDefs.EXTENSION_IMAGE_FILE in the image folder.
            clipboardElement.CLASS_GUID = System.Guid.NewGuid().ToString();
            clipboardElement.ClipboardText = null;
            clipboardElement.DataElement = currentBitmap;
            clipboardElement.DataElementLength = 0;

            try
            {
                // The length is the byte size of the image as ImageConverter encodes it, not width
                // times height. The finally block is empty, so a conversion exception propagates
                // to the caller.
                ImageConverter converter = new ImageConverter();
                // The one-byte array only supplies the byte[] target type for ConvertTo; the
                // converter returns a new array in its place.
                byte[] byteArray = new Byte[1];
                byteArray = (byte[])converter.ConvertTo(currentBitmap, byteArray.GetType());

                clipboardElement.DataElementLength = byteArray.Length;
            }
            finally { }

            clipboardElement.DateCreated = System.DateTime.Now;
            clipboardElement.Description = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP;
            clipboardElement.Formats = formats;
        }

        public static void BuildFileDropsObject(
            string[] fileNames, 
            out AppClipboardElement clipboardElement,
            string[] formats)
        {
            clipboardElement = new AppClipboardElement();

            clipboardElement.ClipboardText = null;
            clipboardElement.DataElement = fileNames;
            // The length is the number of paths, not a byte size, and a null fileNames throws
            // here.
            clipboardElement.DataElementLength = fileNames.Length;
            clipboardElement.DateCreated = System.DateTime.Now;
            clipboardElement.Description = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP;
            clipboardElement.Formats = formats;
        }

        public static void BuildAudioStream(
            Stream currentAudioStream,
            out AppClipboardElement clipboardElement,
            string[] formats)
        {
            clipboardElement = new AppClipboardElement();

            clipboardElement.ClipboardText = null;
            clipboardElement.DataElement = currentAudioStream;
            // Reading Length needs a seekable stream; a stream that cannot seek throws
            // NotSupportedException here.
            clipboardElement.DataElementLength = (int)currentAudioStream.Length;
            clipboardElement.DateCreated = System.DateTime.Now;
            clipboardElement.Description = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO;
            clipboardElement.Formats = formats;
        }

        public static void BuildBinaryStream(
            PrimaryProjects.AppGenericObject[] currentBinaryStream,
            long sizeOfBinary,
            out AppClipboardElement clipboardElement,
            string[] formats)
        {
            clipboardElement = new AppClipboardElement();

            clipboardElement.ClipboardText = null;
            clipboardElement.DataElement = currentBinaryStream;
            // The size is taken from the caller rather than computed from the array.
            clipboardElement.DataElementLength = sizeOfBinary;
            clipboardElement.DateCreated = System.DateTime.Now;
            clipboardElement.Description = AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY;
            clipboardElement.Formats = formats;
        }


        /// <summary>
        /// Writes one element into m_data according to its Description, stores the same value in
        /// the matching Last property of clipboardInfo, and returns the DataObject it was given.
        /// Binary elements match no branch and leave both unchanged. Bitmaps and audio are reloaded
        /// from files named by CLASS_GUID, not taken from DataElement, and every SetData passes
        /// autoConvert true.
        /// </summary>
        public DataObject AppendToClipboardState(
            AppClipboardQueryAsync clipboardInfo,
            AppClipboardElement clipElement,
            DataObject m_data)
        {
            if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
            {
                clipboardInfo.LastText = clipElement.ClipboardText;
                m_data.SetData(DataFormats.UnicodeText, true, clipElement.ClipboardText);

                // check if it also has HTML
                PrimaryProjects.AppGenericObject objTxtWithHtml = (PrimaryProjects.AppGenericObject)clipElement.DataElement;

                if (objTxtWithHtml != null)
                {
                    if (objTxtWithHtml.Object1 != null)
                    {
                        string currentHtml = objTxtWithHtml.Object1.ToString();
                        clipboardInfo.LastHtml = currentHtml;
                        m_data.SetData(DataFormats.Html, true, currentHtml);
                    }
                }
            }


            if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
            {
                Image imgImaged = null;
                try
                {
                    string file = System.IO.Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, clipElement.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
                    imgImaged = Image.FromFile(file);
                }
                catch (Exception) /* cannot get the image file bitmap for conversion. either file not existing or security permission */
                {
                    try
                    {
                        // If the file is missing or cannot be read, a bundled placeholder image is
                        // used, so the bitmap format still gets a value.
                        imgImaged = Resources.imageNotFound;
                    }
                    catch { }
                }

                // Image.FromFile yields a Bitmap for raster files, which this cast needs; a
                // metafile would make it throw.
                clipboardInfo.LastBitmap = (Bitmap)imgImaged;
                m_data.SetData(DataFormats.Bitmap, true, imgImaged);
            }

            if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
            {
                FileStream fs = null;
                Stream audioStream = null;

                try
                {
                    string folder = AppCurrentContext.GetInstance().Folder_Path_For_Audios;

                    string file = System.IO.Path.Combine(folder, clipElement.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);

                    // The whole file is copied into a MemoryStream, so the file can be closed in
                    // the finally block while the stream stays usable on the clipboard. An empty
                    // file gives an empty stream.
                    fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                    byte[] data = new byte[fs.Length];
                    fs.Read(data, 0, (int)fs.Length);
                    audioStream = new MemoryStream(data);
                }
                catch (Exception) { }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                }

                // After any failure, audioStream is still null, and null is what gets recorded and
                // set.
                clipboardInfo.LastAudioStream = audioStream;
                m_data.SetData(DataFormats.WaveAudio, true, audioStream);
            }

            if (clipElement.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
            {
                // File drops need no file access; the stored path array is placed on the clipboard
                // as it is.
                string[] fileDrops = (string[])clipElement.DataElement;

                clipboardInfo.LastFileDrops = fileDrops;
                m_data.SetData(DataFormats.FileDrop, true, fileDrops);
            }

            return m_data;
        }

        #region HTML related functions

        /// <summary>
        /// Returns the raw CF_HTML payload, header lines included, decoded as UTF-8. It returns an
        /// empty string when the format is not on the clipboard or the clipboard cannot be opened,
        /// and null after recording an exception. GlobalSize can exceed the data written, so
        /// trailing zero bytes may end up as '\0' characters.
        /// </summary>
        public string ReadHtmlFromClipboard(IntPtr _frmMainHandle)
        {
            string str = String.Empty;

            try
            {
                // RegisterClipboardFormatA returns the existing id when the name is already
                // registered, so each call yields the same id that other programs use for this
                // format.
                uint m_cfHtml = RegisterClipboardFormatA("HTML Format");

                if (IsClipboardFormatAvailable(m_cfHtml))
                {
                    if (OpenClipboard(_frmMainHandle))
                    {
                        IntPtr hg = IntPtr.Zero;
                        try
                        {
                            hg = GetClipboardData(m_cfHtml);
                            IntPtr ptr1 = GlobalLock(hg);
                            uint size = GlobalSize(hg);
                            byte[] data1 = new byte[size];
                            System.Runtime.InteropServices.Marshal.Copy(ptr1, data1, 0, (int)size);
                            str = System.Text.Encoding.UTF8.GetString(data1);
                        }
                        finally
                        {
                            // The handle is unlocked but not freed, because memory returned by
                            // GetClipboardData stays owned by the clipboard.
                            GlobalUnlock(hg);
                            // The clipboard has to be closed, or other programs can't open it, so
                            // this runs even when the read above threw.
                            CloseClipboard();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.error = new PrimaryProjects.AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_READ_HTML_FROM_CLIPBOARD,
                    AppDefs.ERROR_GUI_COULD_NOT_READ_HTML_FROM_CLIPBOARD_DETAILS,
                    e.StackTrace + " " + e.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_READ_HTML_FROM_CLIPBOARD_TEXT);

                return null;
            }
            return str;
        }

        /// <summary>
        /// Replaces each UTF-16 char above 127 with a decimal numeric reference and keeps ASCII as
        /// it is, so "café" becomes "caf&amp;#233;". ASCII characters such as '&lt;', '&amp;' and
        /// quotes pass through unchanged, and a null text throws.
        /// </summary>
        public static string HTMLEncodeSpecialChars(string text)
        {
            StringBuilder sb = new StringBuilder();
            char c;
            for (int i = 0; i < text.Length; ++i)
            {
                c = text[i];

                if (c > 127)
                {
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        #endregion
    }
}
