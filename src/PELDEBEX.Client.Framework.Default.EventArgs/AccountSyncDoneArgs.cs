namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // An account sync has finished: the text to show and log.
    public class AccountSyncDoneArgs : System.EventArgs
    {
        public AccountSyncDoneArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
