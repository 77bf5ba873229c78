namespace PELDEBEX.Client.Framework
{
    // Actions of the calendar module (PublicModuleName.Calendar_Item).
    public static class PublicAction
    {
        // Answers with a ListSharedCalendarsArgs.
        public const string ListSharedCalendars = "Calendar.Main.SupportedKeys.GetSharedCalendarOwners";

        // Takes a ParameterEventArgs<Guid> with the user whose calendar to show (StringLookup id 12892 holds the same key).
        public const string SetCalendarOwner = "Calendar.Main.SupportedKeys.SetUserId";

        // Answers with a UserControlArgs holding the calendar's view (StringLookup id 12970 holds the same key).
        public const string GetMainView = "Calendar.Main.SupportedKeys.ShowSchedulerControl";
    }
}
