// Stands in for the CRM server's settings service: the server-wide settings; a key with nothing set has a null Value.
namespace PELDEBEX.ServerCluster.Server
{
    public sealed class ServerSettingDB
    {
        private readonly CrmServer _server;

        internal ServerSettingDB(CrmServer server)
        {
            _server = server;
        }

        public Setting Get(string key)
        {
            lock (_server.Data)
            {
                _server.Data.ServerSettings.TryGetValue(key, out string value);
                return new Setting { Key = key, Value = value };
            }
        }
    }
}
