namespace PELDEBEX.Client.Framework
{
    // Modules other parts of the program reach by name.
    public static class PublicModuleName
    {
        // The calendar (StringLookup id 12830 holds the same name).
        public const string Calendar_Item = "Calendar.Main.Modules.Storage";

        // The phone line manager, under the name the main window subscribes to its line status by
        // (FrmMain.Events.cs RegisterHandlers).
        public const string Phone_Item = "GetGroupClickEvent";
    }
}
