// Stands in for the CRM server's side of a connection: the logged-on user and the server objects the client uses.
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Accounting;
using PELDEBEX.ServerCluster.Calendar;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Email;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Login;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Opportunity;
using PELDEBEX.ServerCluster.Search;
using PELDEBEX.ServerCluster.Sync.WordPress;
using PELDEBEX.ServerCluster.Task;

namespace PELDEBEX.ServerCluster.Server
{
    public sealed class ServerSession
    {
        private readonly CrmServer _server;
        private bool _closed;

        internal ServerSession(CrmServer server, UserRecord user)
        {
            _server = server;
            server.Announced += OnAnnounced;
            Url = server.Url;
            UserId = user.Id;
            ContactId = user.ContactId;
            UserName = user.UserName;
            AccountDB = new AccountDB(server, user);
            ServerSettingDB = new ServerSettingDB(server);
            UserSettingDB = new UserSettingDB(server, user);
            LocalSettingDB = new LocalSettingDB(server);
            AudioVisualServerDB = new AudioVisualServerDB(server);
            FormConfigDB = new FormConfigDB(server);
            WordPressAccountDB = new WordPressAccountDB(server);
            ContactDB = new ContactDB(server, user);
            DocumentDB = new DocumentDB(server, user);
            EntityDB = new EntityDB(server, user);
            TaskDB = new TaskDB(server, user);
            OpportunityDB = new OpportunityDB(server, user);
            CalendarDB = new CalendarDB(server, user);
            SearchDB = new SearchDB(server, user);
            InvoiceDB = new InvoiceDB(server, user);
            BulkEmailDB = new BulkEmailDB(server, user);
            SMSDB = new SMSDB(server, user);
            TicketDB = new TicketDB(server, user);
            AccountSyncDB = new AccountSyncDB(server, user);
            QuickBooksSyncDB = new QuickBooksSyncDB(server, user);
            UserDB = new UserDB(server);
            UserLicense = new UserLicenseService(server.Data.Organization);
        }

        // The tasks, opportunities, tickets, SMS conversations and captured e-mails created or changed for the user.
        public event Action<IList<object>> ItemsUpdated;

        public string Url { get; }

        public Guid UserId { get; }

        public Guid ContactId { get; }

        public string UserName { get; }

        public AccountDB AccountDB { get; }

        public ServerSettingDB ServerSettingDB { get; }

        public UserSettingDB UserSettingDB { get; }

        public LocalSettingDB LocalSettingDB { get; }

        public AudioVisualServerDB AudioVisualServerDB { get; }

        public FormConfigDB FormConfigDB { get; }

        public WordPressAccountDB WordPressAccountDB { get; }

        public ContactDB ContactDB { get; }

        public DocumentDB DocumentDB { get; }

        public EntityDB EntityDB { get; }

        public TaskDB TaskDB { get; }

        public OpportunityDB OpportunityDB { get; }

        public CalendarDB CalendarDB { get; }

        public SearchDB SearchDB { get; }

        public InvoiceDB InvoiceDB { get; }

        public BulkEmailDB BulkEmailDB { get; }

        public SMSDB SMSDB { get; }

        public TicketDB TicketDB { get; }

        public AccountSyncDB AccountSyncDB { get; }

        public QuickBooksSyncDB QuickBooksSyncDB { get; }

        public UserDB UserDB { get; }

        public IUserLicense UserLicense { get; }

        public void Close()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            _server.Announced -= OnAnnounced;
            ServerHost.Disconnect();
        }

        private void OnAnnounced(Guid? userId, object[] items)
        {
            if (userId == null || userId == UserId)
            {
                ItemsUpdated?.Invoke(items);
            }
        }
    }
}
