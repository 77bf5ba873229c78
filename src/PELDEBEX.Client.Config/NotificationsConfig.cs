namespace PELDEBEX.Client.Config
{
    // The user's settings for the pop-up alerts of new items.
    public class NotificationsConfig
    {
        public bool EmailNotificationOn { get; set; } = true;

        // More e-mails than this at once show one alert with their count.
        public int EmailsMaxNumber { get; set; } = 5;

        public bool TaskNotificationOn { get; set; } = true;

        public bool OppNotificationOn { get; set; } = true;

        public bool TicketNotificationOn { get; set; } = true;

        public bool SMSNotificationOn { get; set; } = true;

        public bool ScanNotificationOn { get; set; } = true;

        // More scans than this at once show one alert with their count.
        public int ScansMaxNumber { get; set; } = 5;

        public static NotificationsConfig InstanceOf()
        {
            return Manager.Get<NotificationsConfig>();
        }
    }
}
