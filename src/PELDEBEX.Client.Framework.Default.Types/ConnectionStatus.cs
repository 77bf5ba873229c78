namespace PELDEBEX.Client.Framework.Default.Types
{
    // The state of the client's connection to the server.
    public enum ConnectionStatus
    {
        NotConnected,
        Connected,
        LoggedIn,
        Closing,
        Closed,
        // told by the older main window's connection events
        Reconnecting,
        TryRelogin,
        Reconnected
    }
}
