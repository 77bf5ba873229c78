// Stands in for the CRM server's front door: started by the first connection, stopped when the last one closes.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace PELDEBEX.ServerCluster.Server
{
    public static class ServerHost
    {
        private static readonly Regex UrlPattern = new Regex(@"^tcp://(?<host>[^/:]+):(?<port>\d{1,5})/(?<path>.*)$", RegexOptions.IgnoreCase);
        private static readonly object Lock = new object();
        private static CrmServer _server;
        private static int _sessions;

        public static bool IsRunning
        {
            get
            {
                lock (Lock)
                {
                    return _server != null;
                }
            }
        }

        // Logs a user on; the first connection starts the server, which then loads its data file afresh.
        public static ServerSession Connect(string url, string userName, string password)
        {
            Match match = UrlPattern.Match(url ?? string.Empty);
            string host = match.Groups["host"].Value;
            int port = match.Success ? int.Parse(match.Groups["port"].Value) : -1;
            if (!CrmServer.IsLoopback(host) || port > ushort.MaxValue)
            {
                throw new ServerUnavailableException($"No server answers at {url}: the server runs on this computer, at tcp://localhost:<port>/<path>.");
            }

            lock (Lock)
            {
                if (_server == null)
                {
                    try
                    {
                        _server = CrmServer.Start(host, port, match.Groups["path"].Value);
                    }
                    catch (Exception ex)
                    {
                        throw new ServerUnavailableException($"The server at {url} could not be started: {ex.Message}", ex);
                    }
                }
                else if (!_server.Answers(port))
                {
                    throw new ServerUnavailableException($"No server answers at {url}; the server runs at {_server.Url}.");
                }

                UserRecord user;
                lock (_server.Data)
                {
                    user = _server.Data.Users.FirstOrDefault(candidate => string.Equals(candidate.UserName, userName, StringComparison.OrdinalIgnoreCase));
                }
                if (user == null || user.Password != (password ?? string.Empty))
                {
                    StopIfUnused();
                    throw new LoginFailedException("The user name or the password is wrong.");
                }

                _sessions++;
                return new ServerSession(_server, user);
            }
        }

        internal static void Disconnect()
        {
            lock (Lock)
            {
                _sessions--;
                StopIfUnused();
            }
        }

        private static void StopIfUnused()
        {
            if (_sessions == 0 && _server != null)
            {
                _server.Stop();
                _server = null;
            }
        }
    }
}
