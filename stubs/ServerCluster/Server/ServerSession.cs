// Stands in for the CRM server's side of a connection: the logged-on user and the server objects the client uses.
using System;
using System.Collections.Generic;
using System.Linq;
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
        private readonly HashSet<Guid> _reminded = new HashSet<Guid>();
        private System.Threading.Timer _reminderTimer;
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

        // The reminders of the user's open tasks and opportunities whose time has come, each once in the session.
        public event Action<IList<object>> RemindersDue;

        // The client version the server publishes, when it is newer than the client's.
        public event Action<string> NewVersionAvailable;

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
            _reminderTimer?.Dispose();
            _server.Announced -= OnAnnounced;
            ServerHost.Disconnect();
        }

        // The client of the given version listens to the session: it hears at once of a newer client version and of
        // the reminders already due, then of the others as they come due.
        public void Listen(Version clientVersion)
        {
            if (Version.TryParse(_server.Data.ClientVersion, out Version published) && published > clientVersion)
            {
                NewVersionAvailable?.Invoke(published.ToString());
            }
            _reminderTimer = new System.Threading.Timer(state => RemindDue(), null, 0, 1000);
        }

        private void RemindDue()
        {
            var due = new List<object>();
            lock (_server.Data)
            {
                DateTime now = DateTime.UtcNow;
                bool IsDue(Guid id, Guid ownerId, DateTime time) => ownerId == UserId && time != DateTime.MinValue && time <= now && _reminded.Add(id);
                due.AddRange(_server.Data.Tasks.Where(task => !task.IsCompleted && IsDue(task.Id, task.OwnerId, task.DueDate)).Select(task => new TaskListView
                {
                    Id = task.Id,
                    OwnerId = task.OwnerId,
                    Subject = task.Subject,
                    DueDate = task.DueDate,
                    ReminderViewModel = new ReminderViewModel { Id = task.Id, Subject = task.Subject, ReminderTime = task.DueDate }
                }));
                due.AddRange(_server.Data.Opportunities.Where(opportunity => IsDue(opportunity.Id, opportunity.OwnerId, opportunity.ReminderTime)).Select(opportunity => new OpportunityListView
                {
                    Id = opportunity.Id,
                    OwnerId = opportunity.OwnerId,
                    Name = opportunity.Name,
                    ReminderViewModel = new ReminderViewModel { Id = opportunity.Id, Subject = opportunity.Name, ReminderTime = opportunity.ReminderTime }
                }));
            }
            if (due.Count > 0)
            {
                RemindersDue?.Invoke(due);
            }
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
