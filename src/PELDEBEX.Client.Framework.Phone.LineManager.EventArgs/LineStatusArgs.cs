namespace PELDEBEX.Client.Framework.Phone.LineManager.EventArgs
{
    // The state of the user's phone line: whether it is enabled and connected, and the line's account.
    public class LineStatusArgs : System.EventArgs
    {
        public LineStatusArgs(bool ifEnabled, bool ifConnected, string account)
        {
            IfEnabled = ifEnabled;
            IfConnected = ifConnected;
            Account = account;
        }

        public bool IfEnabled { get; }

        public bool IfConnected { get; }

        public string Account { get; }
    }
}
