using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Login;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Server;
using PELDEBEX.ServerCluster.Sync.WordPress;

namespace PELDEBEX.Client.Access.Proxy
{
    // The server's objects of one logged-on session.
    internal sealed class ClientImpl : IClientImpl
    {
        private readonly ServerSession _session;

        public ClientImpl(ServerSession session)
        {
            _session = session;
        }

        public AccountDB AccountDB => _session.AccountDB;

        public ServerSettingDB ServerSettingDB => _session.ServerSettingDB;

        public UserSettingDB UserSettingDB => _session.UserSettingDB;

        public LocalSettingDB LocalSettingDB => _session.LocalSettingDB;

        public AudioVisualServerDB AudioVisualServerDB => _session.AudioVisualServerDB;

        public FormConfigDB FormConfigDB => _session.FormConfigDB;

        public WordPressAccountDB WordPressAccountDB => _session.WordPressAccountDB;

        public ContactDB ContactDB => _session.ContactDB;

        public DocumentDB DocumentDB => _session.DocumentDB;

        public AccountSyncDB AccountSyncDB => _session.AccountSyncDB;

        public QuickBooksSyncDB QuickBooksSyncDB => _session.QuickBooksSyncDB;

        public UserDB UserDB => _session.UserDB;

        public IUserLicense UserLicense => _session.UserLicense;
    }
}
