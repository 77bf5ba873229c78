using PELDEBEX.Client.Access.Cache.Core;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.Client.Access.Proxy
{
    // The client's way to the server: Connect logs a user on at a connection URL (ServerUnavailableException when no
    // server answers there, LoginFailedException for a wrong user name or password); Server, Instance and WorkingUrl
    // are then that connection's, null before and after it.
    public static class ServerProvider
    {
        private static readonly object Lock = new object();
        private static ProxyConnection _instance;

        public static ProxyConnection Instance
        {
            get
            {
                lock (Lock)
                {
                    return _instance;
                }
            }
        }

        public static IClientImpl Server => Instance?.Server;

        public static string WorkingUrl => Instance?.Url;

        public static ProxyConnection Connect(string url, string userName, string password)
        {
            var connection = new ProxyConnection(ServerHost.Connect(url, userName, password));
            ProxyConnection previous;
            lock (Lock)
            {
                previous = _instance;
                _instance = connection;
            }
            previous?.Close();
            return connection;
        }

        internal static void Forget(ProxyConnection connection)
        {
            lock (Lock)
            {
                if (_instance != connection)
                {
                    return;
                }
                _instance = null;
            }
            CacheStore.Permissions = null;
        }
    }
}
