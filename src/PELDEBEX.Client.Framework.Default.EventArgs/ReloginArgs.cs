using PELDEBEX.ServerCluster.Client;

namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // The user has logged on to the server from elsewhere: where and when, for the reconnect dialog.
    public class ReloginArgs : System.EventArgs
    {
        public ReloginArgs(ClientLoginRecord clientLoginRecord)
        {
            ClientLoginRecord = clientLoginRecord;
        }

        public ClientLoginRecord ClientLoginRecord { get; }
    }
}
