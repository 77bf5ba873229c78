namespace PELDEBEX.Client.Account
{
    // What the activity log keeps.
    public static class ActivityLog
    {
        // E-mails older than this many days are not announced.
        public const int EmailDaysToKeep = 30;
    }
}
