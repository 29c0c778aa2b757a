using System;
using System.Text;

namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Reads the clipboard's "HTML Format" text: "Key:Value" description lines (Version,
    /// StartHTML, EndHTML, StartFragment, EndFragment, SourceURL) followed by the HTML. The offsets
    /// count bytes of the UTF-8 text from its very start.
    /// </summary>
    public class HtmlFragment
    {
        private string _sContextFull;

        /// <summary>
        /// Throws a FormatException when the text has no description header.
        /// </summary>
        public HtmlFragment(string rawClipboardText)
        {
            if (rawClipboardText == null || !rawClipboardText.StartsWith("Version:"))
                throw new FormatException("The text has no HTML clipboard description header.");

            byte[] data = Encoding.UTF8.GetBytes(rawClipboardText.TrimEnd('\0'));
            int startHtml = -1, endHtml = -1, startFragment = -1, endFragment = -1;
            int headerEnd = 0;
            // The description lines end where the HTML starts.
            foreach (string line in rawClipboardText.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.None))
            {
                int colon = line.IndexOf(':');
                if (line.StartsWith("<") || colon < 0)
                    break;
                headerEnd += Encoding.UTF8.GetByteCount(line) + 2;
                string key = line.Substring(0, colon);
                string value = line.Substring(colon + 1);
                int number;
                int.TryParse(value, out number);
                if (key.Equals("StartHTML")) startHtml = number;
                else if (key.Equals("EndHTML")) endHtml = number;
                else if (key.Equals("StartFragment")) startFragment = number;
                else if (key.Equals("EndFragment")) endFragment = number;
            }

            _sContextFull = Slice(data, startHtml, endHtml);
            // Without a context the fragment stands in for it, and without either all that
            // follows the description does.
            if (_sContextFull == null)
                _sContextFull = Slice(data, startFragment, endFragment);
            if (_sContextFull == null)
                _sContextFull = Slice(data, Math.Min(headerEnd, data.Length), data.Length) ?? string.Empty;
        }

        private static string Slice(byte[] data, int start, int end)
        {
            if (start < 0 || end < start || end > data.Length)
                return null;
            return Encoding.UTF8.GetString(data, start, end - start);
        }

        /// <summary>
        /// The whole HTML document, without the description header.
        /// </summary>
        public string ContextFull
        {
            get { return _sContextFull; }
        }
    }
}
