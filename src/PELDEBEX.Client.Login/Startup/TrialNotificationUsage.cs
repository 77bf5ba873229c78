namespace PELDEBEX.Client.Login.Startup
{
    // When the trial reminder is shown: from the main window's timer or as the client closes.
    public enum TrialNotificationUsage
    {
        ShowMainWindow,
        ForAppClosing
    }
}
