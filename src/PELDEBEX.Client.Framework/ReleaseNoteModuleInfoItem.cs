namespace PELDEBEX.Client.Framework
{
    // The background manager, which the main window's menu shows.
    public static class ReleaseNoteModuleInfoItem
    {
        public const string ReleaseNote = "Background.Modules.BackgroundManager";
    }
}
