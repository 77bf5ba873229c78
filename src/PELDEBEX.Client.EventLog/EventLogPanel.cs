using System;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.EventLog
{
    /// <summary>
    /// The event log: what the server's background requests (the sync of each account) have reported, loaded by Load.
    /// </summary>
    [Module("EventLog.Module.LogPanel")]
    public class EventLogPanel : RecordPanel
    {
        private const string LoadKey = "EventLog.LogPanel.SupportedKeys.Load";

        public EventLogPanel()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(LoadKey, (key, sender, e) =>
            {
                var server = ServerProvider.Server;
                ShowRecords(server.AccountDB.LoadAll(true)
                    .SelectMany(account => server.AccountSyncDB.GetProgressList(account.Id, 0).Item2
                        .Select(line => new { Request = account.Name, line.Status, line.Message })),
                    "Request", "Status", "Message");
                return EventArgs.Empty;
            });
        }
    }
}
