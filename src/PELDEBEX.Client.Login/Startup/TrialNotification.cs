namespace PELDEBEX.Client.Login.Startup
{
    // When a trial licence is reminded of: from how many days before it ends, and how often.
    public sealed class TrialNotification
    {
        public static TrialNotification Instance { get; } = new TrialNotification();

        private TrialNotification()
        {
        }

        public int DaysToStartNotify { get; } = 7;

        public int MinutesToNotify { get; } = 60;
    }
}
