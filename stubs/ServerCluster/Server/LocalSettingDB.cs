// Stands in for the CRM server's settings service: the settings of this site's clients (phone list, message cache).
using System;
using System.Globalization;

namespace PELDEBEX.ServerCluster.Server
{
    public sealed class LocalSettingDB
    {
        private readonly CrmServer _server;

        internal LocalSettingDB(CrmServer server)
        {
            _server = server;
        }

        public bool IsShowInternalPhoneCalls()
        {
            return string.Equals(Get("ShowInternalPhoneCalls"), UserSettingValue.True, StringComparison.OrdinalIgnoreCase);
        }

        // Minutes a client keeps a received message.
        public int GetClientMessageMaxCachedTime()
        {
            return int.Parse(Get("ClientMessageMaxCachedTime"), CultureInfo.InvariantCulture);
        }

        // Seconds between a client's checks for new messages.
        public int GetClientMessageTimeCheckInterval()
        {
            return int.Parse(Get("ClientMessageTimeCheckInterval"), CultureInfo.InvariantCulture);
        }

        private string Get(string key)
        {
            lock (_server.Data)
            {
                return _server.Data.LocalSettings[key];
            }
        }
    }
}
