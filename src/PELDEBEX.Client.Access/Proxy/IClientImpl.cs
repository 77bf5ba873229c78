using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Login;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Server;
using PELDEBEX.ServerCluster.Sync.WordPress;

namespace PELDEBEX.Client.Access.Proxy
{
    // The server's objects a logged-on client works with.
    public interface IClientImpl
    {
        AccountDB AccountDB { get; }

        ServerSettingDB ServerSettingDB { get; }

        UserSettingDB UserSettingDB { get; }

        LocalSettingDB LocalSettingDB { get; }

        AudioVisualServerDB AudioVisualServerDB { get; }

        FormConfigDB FormConfigDB { get; }

        WordPressAccountDB WordPressAccountDB { get; }

        ContactDB ContactDB { get; }

        DocumentDB DocumentDB { get; }

        AccountSyncDB AccountSyncDB { get; }

        QuickBooksSyncDB QuickBooksSyncDB { get; }

        UserDB UserDB { get; }

        IUserLicense UserLicense { get; }
    }
}
