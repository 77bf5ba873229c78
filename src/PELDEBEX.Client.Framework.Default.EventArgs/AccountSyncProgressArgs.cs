namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // How far an account sync has come: Current of Total steps, and the text to log.
    public class AccountSyncProgressArgs : System.EventArgs
    {
        public AccountSyncProgressArgs(int current, int total, string message)
        {
            Current = current;
            Total = total;
            Message = message;
        }

        public int Current { get; }

        public int Total { get; }

        public string Message { get; }
    }
}
