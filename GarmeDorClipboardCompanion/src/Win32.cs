namespace GarmeDor.ClipboardCompanion
{
    /// <summary>
    /// Windows messages of the clipboard viewer chain.
    /// </summary>
    public class Win32
    {
        public const int WM_DRAWCLIPBOARD = 0x0308;
        public const int WM_CHANGECBCHAIN = 0x030D;
    }
}
