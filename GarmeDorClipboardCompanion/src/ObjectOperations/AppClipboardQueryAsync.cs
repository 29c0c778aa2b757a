/*
 * Detects what is new on the clipboard and passes it on. Run takes a lock so that only one read
 * happens at a time, gets the data object on the form's thread through GetDataObject, and passes
 * it to ReadNewElements, which compares each kind with its last recorded value and returns only
 * the ones that changed. HandOn then applies the trial limits, writes the payload files, posts the
 * element to the form's delegates and plays the sound for its kind. The Last* fields are shared
 * with the main window and written from both threads. After SetStop nothing more is posted or
 * played, and no code here clears the stop flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
    /// <summary>
    /// Reads the clipboard for the history: the main window starts Run on an STA thread at every
    /// clipboard change. Run builds one element per kind on the clipboard, skips each that equals
    /// the last value of its kind (the Last* values, which the main window also sets before it puts
    /// a clip back itself), writes the image, audio and binary payloads to their files under the
    /// element's CLASS_GUID, and hands each new element to the form's history and listeners. All
    /// that reaches the form goes through BeginInvoke, so the form's thread is never waited on.
    /// </summary>
    public class AppClipboardQueryAsync : AppGeneralOperations
    {
        /// <summary>
        /// Target of every BeginInvoke. Also the source of the delegates that Send and SendError
        /// post to, and the IsDisposed checks guard those posts.
        /// </summary>
        private frmMain _frmMain;
        private readonly object _objRunLock = new object();
        private volatile bool _bStop = false;
        private volatile bool _bIsRunning = false;
        /// <summary>
        /// Starts at 1 ms. GetDataObject sleeps this long only between its retries, never before
        /// the first attempt.
        /// </summary>
        private int _iTimeBetweenReads = 1;
        /// <summary>
        /// Window handle passed to ReadHtmlFromClipboard when HTML reading is enabled.
        /// </summary>
        private IntPtr _mainHandle = IntPtr.Zero;
        /// <summary>
        /// The last recorded value of each kind, compared against by ReadNewElements. Null means
        /// nothing is recorded yet, so the next clip of that kind always counts as new.
        /// </summary>
        private volatile string _sLastText = null;
        private volatile string _sLastHtml = null;
        private volatile Bitmap _bmpLastBitmap = null;
        private volatile Stream _strmLastAudioStream = null;
        private volatile string[] _sLastFileDrops = null;
        private volatile AppGenericObject[] _objLastBinaryObjects = null;

        public AppClipboardQueryAsync(frmMain form)
        {
            _frmMain = form;
        }

        /// <summary>
        /// Milliseconds to wait before reading the clipboard again when a read failed (it may be
        /// held by the program that has just changed it).
        /// </summary>
        public void SetTimeBetweenReads(int timeBetweenReads)
        {
            _iTimeBetweenReads = timeBetweenReads;
        }

        /// <summary>
        /// Stops for good: a running read hands nothing more to the form, and later runs return at
        /// once.
        /// </summary>
        public void SetStop()
        {
            _bStop = true;
        }

        public bool IsRunning
        {
            get { return _bIsRunning; }
        }

        public IntPtr MainHandle
        {
            get { return _mainHandle; }
            set { _mainHandle = value; }
        }

        /// <summary>
        /// The main window sets these before it puts a clip back itself, so the change that clip
        /// causes matches a last value and is skipped.
        /// </summary>
        public string LastText { get { return _sLastText; } set { _sLastText = value; } }
        public string LastHtml { get { return _sLastHtml; } set { _sLastHtml = value; } }
        public Bitmap LastBitmap { get { return _bmpLastBitmap; } set { _bmpLastBitmap = value; } }
        public Stream LastAudioStream { get { return _strmLastAudioStream; } set { _strmLastAudioStream = value; } }
        public string[] LastFileDrops { get { return _sLastFileDrops; } set { _sLastFileDrops = value; } }
        public AppGenericObject[] LastBinaryObjects { get { return _objLastBinaryObjects; } set { _objLastBinaryObjects = value; } }

        /// <summary>
        /// One read of the clipboard. Runs one at a time and never throws.
        /// </summary>
        public void Run()
        {
            // Holding the lock for the whole read keeps two runs from updating the Last* values at
            // once. A run that was waiting for the lock still sees a stop set in the meantime and
            // returns.
            lock (_objRunLock)
            {
                if (_bStop)
                    return;
                _bIsRunning = true;
                try
                {
                    IDataObject iData = GetDataObject();
                    // Null when all three attempts failed, timed out or were stopped. Errors have
                    // already been reported by then.
                    if (iData == null)
                        return;
                    foreach (AppClipboardElement element in ReadNewElements(iData))
                        HandOn(element);
                }
                catch (Exception e)
                {
                    // Any failure is reported through the form and does not escape, so the calling
                    // STA thread never dies on an exception.
                    SendError(AppDefs.ERROR_CLIPBOARD_READ_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_TEXT + " " + e.Message);
                }
                finally
                {
                    _bIsRunning = false;
                }
            }
        }

        /// <summary>
        /// The clipboard's data object, read by AppClipboardThreadOperations on the form's thread,
        /// which also reads the clipboard for the current state: Mono's clipboard must not be read
        /// from two threads at once. Waiting stops with SetStop, so the form, which waits for this
        /// reader when it closes, is never waited on in turn. A failed read is tried twice more.
        /// </summary>
        private IDataObject GetDataObject()
        {
            // Worst case with the default delay: three attempts of at most 5 s each, plus two 1 ms
            // sleeps, about 15 s in all.
            for (int attempt = 0; attempt < 3 && !_bStop; attempt++)
            {
                if (attempt > 0)
                    Thread.Sleep(_iTimeBetweenReads);
                AppClipboardThreadOperations threadOps = new AppClipboardThreadOperations();
                // Each attempt posts a new reader. When an attempt times out, its posted call may
                // still run later, but its result is no longer looked at.
                IAsyncResult reading = _frmMain.BeginInvoke(new MethodInvoker(threadOps.Run));
                DateTime until = DateTime.Now.AddSeconds(5);
                // Polls every 10 ms rather than blocking on the result, so SetStop ends the wait
                // within about 10 ms.
                while (!reading.IsCompleted && !_bStop && DateTime.Now < until)
                    Thread.Sleep(10);
                if (!reading.IsCompleted)
                    continue;
                if (threadOps.Error.ErrorNumber != 0)
                {
                    SendError(threadOps.Error.ToString());
                    continue;
                }
                if (threadOps.GetDataObjectIData() != null)
                    return threadOps.GetDataObjectIData();
            }
            return null;
        }

        /// <summary>
        /// Builds the elements of the kinds on the clipboard that differ from the last of their
        /// kind, and records them as the last values.
        /// </summary>
        public List<AppClipboardElement> ReadNewElements(IDataObject iData)
        {
            List<AppClipboardElement> elements = new List<AppClipboardElement>();
            string[] formats = iData.GetFormats();
            AppClipboardElement element;

            // These four flags decide both the kinds that are built and whether the binary
            // fallback runs at all.
            bool hasText = iData.GetDataPresent(DataFormats.UnicodeText);
            bool hasBitmap = iData.GetDataPresent(DataFormats.Bitmap);
            bool hasAudio = iData.GetDataPresent(DataFormats.WaveAudio);
            bool hasFiles = iData.GetDataPresent(DataFormats.FileDrop);

            if (hasText)
            {
                string text = (string)iData.GetData(DataFormats.UnicodeText);
                string html = string.Empty;
                // With HTML reading off, html stays empty and the text branch below is used.
                if (AppCurrentContext.GetInstance().Read_Html)
                {
                    // An empty result means the clipboard holds no HTML.
                    AppClipboardOperations clipOps = new AppClipboardOperations();
                    html = clipOps.ReadHtmlFromClipboard(_mainHandle);
                    // A failed HTML read becomes a non-empty message, so this clip is still
                    // recorded as HTML, with that message as its content.
                    if (html == null)
                        html = "COULD NOT GET HTML CONTENT FROM CLIPBOARD";
                }
                if (html.Length > 0)
                {
                    // Trailing NULs are trimmed on both sides only for the comparison. The stored
                    // value keeps them.
                    if (!SameText(html.TrimEnd('\0'), _sLastHtml == null ? null : _sLastHtml.TrimEnd('\0')))
                    {
                        _sLastHtml = html;
                        // The text is recorded together with the HTML. A later clip with the same
                        // text and no HTML therefore counts as unchanged.
                        _sLastText = text;
                        AppClipboardOperations.BuildHtmlObject(text, html, out element, formats);
                        elements.Add(element);
                    }
                }
                else if (text != null && !SameText(text, _sLastText))
                {
                    _sLastText = text;
                    AppClipboardOperations.BuildTextObject(text, out element, formats);
                    elements.Add(element);
                }
            }

            if (hasBitmap)
            {
                Bitmap bitmap = iData.GetData(DataFormats.Bitmap) as Bitmap;
                // Compares dimensions first, then pixels, so a repeated copy of the same image is
                // skipped even though it is a new Bitmap object.
                if (bitmap != null && !SameBitmap(bitmap, _bmpLastBitmap))
                {
                    _bmpLastBitmap = bitmap;
                    AppClipboardOperations.BuildBitmapObject(bitmap, out element, formats);
                    elements.Add(element);
                }
            }

            if (hasAudio)
            {
                Stream audio = iData.GetData(DataFormats.WaveAudio) as Stream;
                if (audio != null)
                {
                    byte[] bytes = BytesOf(audio);
                    if (!SameBytes(bytes, BytesOf(_strmLastAudioStream)))
                    {
                        // Stores a private copy of the bytes, so the last value does not depend on
                        // the clipboard's stream, whose position or lifetime this code does not
                        // control.
                        MemoryStream copy = new MemoryStream(bytes);
                        _strmLastAudioStream = copy;
                        AppClipboardOperations.BuildAudioStream(copy, out element, formats);
                        elements.Add(element);
                    }
                }
            }

            if (hasFiles)
            {
                string[] files = iData.GetData(DataFormats.FileDrop) as string[];
                // Compared entry by entry in order, so the same files listed in another order
                // count as new.
                if (files != null && !SameTexts(files, _sLastFileDrops))
                {
                    _sLastFileDrops = files;
                    AppClipboardOperations.BuildFileDropsObject(files, out element, formats);
                    elements.Add(element);
                }
            }

            // Binary only when none of the known kinds is there.
            if (!hasText && !hasBitmap && !hasAudio && !hasFiles)
            {
                List<string> binaryFormats = new List<string>();
                foreach (string format in formats)
                {
                    // Metafile formats are dropped, compared without regard to case, and are
                    // neither stored nor counted.
                    if (format.ToUpper().Equals(DataFormats.EnhancedMetafile.ToUpper()) ||
                        format.ToUpper().Equals(DataFormats.MetafilePict.ToUpper()))
                        continue;
                    binaryFormats.Add(format);
                }
                AppGenericObject[] objs = new AppGenericObject[binaryFormats.Count];
                // len accumulates across formats, and Object3 holds the running total so far.
                // Example: a 10-byte array and then a 5-byte stream give Object3 values of 10 and
                // 15, and len ends at 15.
                long len = 0;
                for (int i = 0; i < objs.Length; i++)
                {
                    objs[i] = new AppGenericObject();
                    objs[i].Object1 = binaryFormats[i];
                    objs[i].Object2 = iData.GetData(binaryFormats[i]);
                    if (objs[i].Object2 is MemoryStream)
                        len += ((MemoryStream)objs[i].Object2).Length;
                    else if (objs[i].Object2 is byte[])
                        len += ((byte[])objs[i].Object2).Length;
                    else if (objs[i].Object2 != null)
                        len += objs[i].Object2.ToString().Length;
                    objs[i].Object3 = len;
                }
                // A clip whose formats carry no data at all (len 0) is not recorded.
                if (len > 0 && !SameBinary(objs, _objLastBinaryObjects))
                {
                    _objLastBinaryObjects = objs;
                    AppClipboardOperations.BuildBinaryStream(objs, len, out element, binaryFormats.ToArray());
                    elements.Add(element);
                }
            }
            return elements;
        }

        /// <summary>
        /// Hands one new element to the history and the listeners. In trial mode (no licence key)
        /// a text keeps its first TRIAL_VERSION_MAX_TEXT_CHARS characters and no HTML, and any other
        /// clip is not recorded; the user is told about both.
        /// </summary>
        private void HandOn(AppClipboardElement element)
        {
            // An empty or null licence key means trial mode.
            if (string.IsNullOrEmpty(AppCurrentContext.GetInstance().ActiveLicenseKey))
            {
                // An HTML clip also has the text description. It is told apart from plain text by
                // its non-null DataElement, the same test PlayNewClipSound uses.
                if (element.Description != AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                {
                    Send(_frmMain._dlgDelegateClipboardElementTrial, element);
                    return;
                }
                string text = element.ClipboardText ?? string.Empty;
                if (element.DataElement != null || text.Length > AppDefs.TRIAL_VERSION_MAX_TEXT_CHARS)
                {
                    // The out parameter replaces element. From here on the trimmed plain-text
                    // element is the one notified, stored and sent.
                    AppClipboardOperations.BuildTextObject(text.Length > AppDefs.TRIAL_VERSION_MAX_TEXT_CHARS ?
                        text.Substring(0, AppDefs.TRIAL_VERSION_MAX_TEXT_CHARS) : text, out element, element.Formats);
                    Send(_frmMain._dlgDelegateClipboardElementTrial, element);
                }
            }

            // The payload is written before the element is posted, so whatever the form does with
            // the element can already find its file.
            WritePayload(element);
            Send(_frmMain._dlgDelegateClipboardElement, element);
            Send(_frmMain._dlgDelegateClipboardElementForListener, element);
            PlayNewClipSound(element);
        }

        /// <summary>
        /// The image, audio and binary payloads are read back from these files by the history and
        /// the listeners.
        /// </summary>
        private void WritePayload(AppClipboardElement element)
        {
            try
            {
                // Text and file-drop elements write no file here. Their content travels in the
                // element itself.
                if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                {
                    ((Bitmap)element.DataElement).Save(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images,
                        element.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE), ImageFormat.Bmp);
                }
                else if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                {
                    File.WriteAllBytes(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Audios,
                        element.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE), ((MemoryStream)element.DataElement).ToArray());
                }
                else if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                {
                    AppClipboardSerializationOperations serializationOps = new AppClipboardSerializationOperations();
                    // A failure is reported but does not stop the element from being posted
                    // afterwards.
                    if (!serializationOps.SaveClipboardBinaryElement(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries,
                        element.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE), new List<AppClipboardElement>(new AppClipboardElement[] { element })))
                        SendError(serializationOps.Error.ToString());
                }
            }
            catch (Exception e)
            {
                SendError(AppDefs.ERROR_CLIPBOARD_READ_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_TEXT + " " + e.Message);
            }
        }

        private void PlayNewClipSound(AppClipboardElement element)
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            // No sound after a stop, so a closing form does not play one for a clip it will not
            // show.
            if (!context.Enable_Audio || _bStop)
                return;
            byte[] sound = null;
            switch (element.Description)
            {
                case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT:
                    // Plain text has no DataElement, and HTML does.
                    sound = element.DataElement == null ? context.TextAudioBuffer : context.HtmlAudioBuffer;
                    break;
                case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP:
                    sound = context.ImageAudioBuffer;
                    break;
                case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO:
                    sound = context.AudioAudioBuffer;
                    break;
                case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP:
                    sound = context.FileAudioBuffer;
                    break;
                case AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY:
                    sound = context.BinaryAudioBuffer;
                    break;
            }
            try
            {
                if (sound != null)
                    new AppWinMMOperations().PlayWavResource(sound);
            }
            catch (Exception e)
            {
                SendError(e.Message);
            }
        }

        private void Send(Delegate target, object argument)
        {
            // A null delegate means nobody is listening for that event, so it is skipped.
            if (_bStop || target == null || _frmMain.IsDisposed)
                return;
            try
            {
                _frmMain.BeginInvoke(target, new object[] { argument });
            }
            catch (Exception e)
            {
                // BeginInvoke throws once the form's handle is gone. If the form turns out to be
                // disposed, the stop flag is set for good and every later post is suppressed.
                // Otherwise the failure is reported.
                _bStop = _frmMain.IsDisposed;
                if (!_bStop)
                    SendError(AppDefs.ERROR_CLIPBOARD_READ_COULD_NOT_SEND_DATA_TEXT + " " + e.Message);
            }
        }

        private void SendError(string message)
        {
            if (_bStop || _frmMain._dlgDelegateErrorEncountered == null || _frmMain.IsDisposed)
                return;
            try
            {
                _frmMain.BeginInvoke(_frmMain._dlgDelegateErrorEncountered, new object[] { message });
            }
            catch (Exception)
            {
                // the form is gone: nobody is left to tell
            }
        }

        #region Comparisons with the last values

        private static bool SameText(string value, string last)
        {
            // A null last never matches, so the first value is always new. A null value against a
            // non-null last is also a mismatch.
            return last != null && last.Equals(value);
        }

        private static bool SameTexts(string[] values, string[] last)
        {
            // Length checked first, so the loop below never indexes past either array.
            if (last == null || last.Length != values.Length)
                return false;
            for (int i = 0; i < values.Length; i++)
                if (!SameText(values[i], last[i]))
                    return false;
            return true;
        }

        private static bool SameBytes(byte[] value, byte[] last)
        {
            // A null last, such as no audio recorded yet, counts as different.
            if (last == null || last.Length != value.Length)
                return false;
            for (int i = 0; i < value.Length; i++)
                if (value[i] != last[i])
                    return false;
            return true;
        }

        private static byte[] BytesOf(Stream stream)
        {
            if (stream == null)
                return null;
            // ToArray copies the whole buffer whatever the stream's position, so a stream that was
            // already read compares by its full content.
            if (stream is MemoryStream)
                return ((MemoryStream)stream).ToArray();
            MemoryStream copy = new MemoryStream();
            // A seekable stream is rewound so that all of it is copied. A non-seekable one is
            // copied from wherever it is now.
            if (stream.CanSeek)
                stream.Position = 0;
            stream.CopyTo(copy);
            return copy.ToArray();
        }

        private static bool SameBitmap(Bitmap value, Bitmap last)
        {
            // Different sizes mean different images, without reading any pixels.
            if (last == null || last.Width != value.Width || last.Height != value.Height)
                return false;
            return SameBytes(PixelsOf(value), PixelsOf(last));
        }

        private static byte[] PixelsOf(Bitmap bitmap)
        {
            Rectangle all = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // LockBits cannot lock the same Bitmap twice at once, so concurrent reads of one
            // bitmap are serialized on the object itself.
            lock (bitmap)
            {
                // Converting to one fixed format lets bitmaps with the same pixels match even when
                // their source formats differ.
                BitmapData data = bitmap.LockBits(all, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    // Stride already includes any row padding. A 3x2 image at 4 bytes a pixel has
                    // a stride of 12, giving 24 bytes.
                    byte[] pixels = new byte[data.Stride * data.Height];
                    Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                    return pixels;
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
            }
        }

        private static bool SameBinary(AppGenericObject[] value, AppGenericObject[] last)
        {
            if (last == null || last.Length != value.Length)
                return false;
            for (int i = 0; i < value.Length; i++)
            {
                if (!SameText(value[i].Object1 as string, last[i].Object1 as string))
                    return false;
                object data = value[i].Object2, lastData = last[i].Object2;
                // A byte array and a MemoryStream holding the same bytes compare equal, whichever
                // side holds which. If the last data is neither, its byte value is null and the
                // pair counts as different.
                if (data is MemoryStream || data is byte[])
                {
                    if (!SameBytes(data as byte[] ?? BytesOf((MemoryStream)data), lastData as byte[] ?? BytesOf(lastData as MemoryStream)))
                        return false;
                }
                else if (data == null ? lastData != null : lastData == null || !data.ToString().Equals(lastData.ToString()))
                    return false;
            }
            // Reached only when every format's name and data match, position by position.
            return true;
        }

        #endregion
    }
}
