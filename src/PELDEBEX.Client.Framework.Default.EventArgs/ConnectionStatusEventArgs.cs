using PELDEBEX.Client.Framework.Default.Types;

namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // A change of the connection to the server, with the text to show for it (none: the status's own text).
    public class ConnectionStatusEventArgs : System.EventArgs
    {
        public ConnectionStatusEventArgs(ConnectionStatus connected, string message)
        {
            Connected = connected;
            Message = message;
        }

        public ConnectionStatus Connected { get; }

        public string Message { get; }
    }
}
