namespace PELDEBEX.Client.Framework.Email.Event
{
    // The event raised on ModuleInfoCollection.DefaultModule when e-mails arrive (NewEmailEventArgsList).
    public static class EmailCustomEvents
    {
        public const string NewEmailArrived = "EmailCustomEvents.NewEmailArrived";
    }
}
