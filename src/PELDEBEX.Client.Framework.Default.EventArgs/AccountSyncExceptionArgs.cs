namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // An account sync has failed: the text to show and log.
    public class AccountSyncExceptionArgs : System.EventArgs
    {
        public AccountSyncExceptionArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
