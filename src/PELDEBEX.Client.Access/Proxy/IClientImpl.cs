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

        EntityDB EntityDB { get; }

        TaskDB TaskDB { get; }

        OpportunityDB OpportunityDB { get; }

        CalendarDB CalendarDB { get; }

        SearchDB SearchDB { get; }

        InvoiceDB InvoiceDB { get; }

        BulkEmailDB BulkEmailDB { get; }

        SMSDB SMSDB { get; }

        TicketDB TicketDB { get; }

        AccountSyncDB AccountSyncDB { get; }

        QuickBooksSyncDB QuickBooksSyncDB { get; }

        UserDB UserDB { get; }

        IUserLicense UserLicense { get; }
    }
}
