// Stands in for the CRM server's settings service: the logged-on user's own settings; null where the user has none.
namespace PELDEBEX.ServerCluster.Server
{
    public sealed class UserSettingDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal UserSettingDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public Setting Get(string key)
        {
            lock (_server.Data)
            {
                return _user.Settings.TryGetValue(key, out string value) ? new Setting { Key = key, Value = value } : null;
            }
        }
    }
}
