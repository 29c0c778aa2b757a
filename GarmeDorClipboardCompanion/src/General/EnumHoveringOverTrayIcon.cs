namespace GarmeDor.ClipboardCompanion.General
{
    /// <summary>
    /// What hovering over the tray icon shows; the value is stored as HOVERING_OVER_TRAY in the
    /// application settings file.
    /// </summary>
    public enum EnumHoveringOverTrayIcon
    {
        DoNotShowAnything = 1,
        ShowClipboardState = 2,
        ShowCurrentSelection = 3
    }
}
