namespace PELDEBEX.Client.Config
{
    // The user's settings for tickets.
    public class TicketSettingConfig
    {
        public static TicketSettingConfig InstanceOf()
        {
            return Manager.Get<TicketSettingConfig>();
        }

        // Reads this section of the user's settings file again.
        public void LoadConfig()
        {
            Manager.Reload<TicketSettingConfig>();
        }
    }
}
