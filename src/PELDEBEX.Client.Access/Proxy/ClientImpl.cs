using PELDEBEX.ServerCluster.Accounting;
using PELDEBEX.ServerCluster.Calendar;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Email;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Login;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Opportunity;
using PELDEBEX.ServerCluster.Search;
using PELDEBEX.ServerCluster.Server;
using PELDEBEX.ServerCluster.Sync.WordPress;
using PELDEBEX.ServerCluster.Task;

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

        public EntityDB EntityDB => _session.EntityDB;

        public TaskDB TaskDB => _session.TaskDB;

        public OpportunityDB OpportunityDB => _session.OpportunityDB;

        public CalendarDB CalendarDB => _session.CalendarDB;

        public SearchDB SearchDB => _session.SearchDB;

        public InvoiceDB InvoiceDB => _session.InvoiceDB;

        public BulkEmailDB BulkEmailDB => _session.BulkEmailDB;

        public SMSDB SMSDB => _session.SMSDB;

        public TicketDB TicketDB => _session.TicketDB;

        public AccountSyncDB AccountSyncDB => _session.AccountSyncDB;

        public QuickBooksSyncDB QuickBooksSyncDB => _session.QuickBooksSyncDB;

        public UserDB UserDB => _session.UserDB;

        public IUserLicense UserLicense => _session.UserLicense;
    }
}
