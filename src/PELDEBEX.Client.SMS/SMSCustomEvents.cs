namespace PELDEBEX.Client.SMS
{
    // Events the SMS module listens to on ModuleInfoCollection.DefaultModule.
    public static class SMSCustomEvents
    {
        // A text message came to one of the user's numbers: the list of numbers to switch between is refreshed.
        public const string RefreshSwitchUserSMSNumberCombo = "SMSCustomEvents.RefreshSwitchUserSMSNumberCombo";
    }
}
