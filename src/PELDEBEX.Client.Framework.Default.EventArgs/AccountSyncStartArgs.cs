namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // An account sync has started: the text to show and log.
    public class AccountSyncStartArgs : System.EventArgs
    {
        public AccountSyncStartArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
