using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Sync
{
    /// <summary>
    /// The mailbox sync: SyncNow has the server sync the user's mailboxes (Global.IsSyncing while it runs) and
    /// reports its start, progress, failures and end on ModuleInfoCollection.DefaultModule; Cancel cancels it.
    /// </summary>
    [Module("Outlook.Modules.OutlookSync")]
    [Module("Offline.Modules.OfflineSync")]
    public class OutlookSync : BaseClass
    {
        private const string SyncNowKey = "Outlook.SupportedKeys.SyncNow";
        private const string CancelKey = "Outlook.SupportedKeys.Cancel";

        // The events the main window follows an account sync by (FrmMain.Events.cs RegisterHandlers).
        private const string StartEvent = "Step_Start";
        private const string ProgressEvent = "Step_Success";
        private const string FailedEvent = "Step_Failed";
        private const string DoneEvent = "Step_ReconnectDone";

        private const string SyncingKey = "Syncing:";
        private const string NoMailBoxKey = "Outlook.Sync.NoMailBox";

        // The mailboxes being synced, with the stamp of the last progress line read of each.
        private readonly Dictionary<Guid, long> _running = new Dictionary<Guid, long>();
        private readonly Timer _poll = new Timer { Interval = 250 };

        public OutlookSync()
        {
            _poll.Tick += (sender, e) => ReadProgress();
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(SyncNowKey, OnSyncNow);
            AddSupportedAction(CancelKey, OnCancel);
            // the older main window's offline sync: the same sync of the user's mailboxes with the server
            AddSupportedAction("Offline.SupportedKeys.SyncNow", OnSyncNow);
            AddSupportedAction("Offline.SupportedKeys.Cancel", OnCancel);
        }

        protected override void DisposeModule()
        {
            _poll.Dispose();
            if (_running.Count > 0)
            {
                Global.Global.IsSyncing = false;
            }
        }

        private EventArgs OnCancel(string key, object sender, EventArgs e)
        {
            _running.Keys.ToList().ForEach(ServerProvider.Server.AccountSyncDB.Cancel);
            return EventArgs.Empty;
        }

        private EventArgs OnSyncNow(string key, object sender, EventArgs e)
        {
            if (_running.Count > 0)
            {
                return EventArgs.Empty;
            }
            IList<MailBox> mailBoxes = ServerProvider.Server.AccountDB.LoadAll(false).OfType<MailBox>().ToList();
            if (mailBoxes.Count == 0)
            {
                Raise(FailedEvent, new AccountSyncExceptionArgs(LanguageService.GetString(NoMailBoxKey)));
                return EventArgs.Empty;
            }
            Global.Global.IsSyncing = true;
            foreach (MailBox mailBox in mailBoxes)
            {
                _running[mailBox.Id] = ServerProvider.Server.AccountSyncDB.GetProgressList(mailBox.Id, 0).Item1;
                ServerProvider.Server.AccountSyncDB.ForceSync(mailBox.Id);
            }
            Raise(StartEvent, new AccountSyncStartArgs(LanguageService.GetString(SyncingKey, string.Join(", ", mailBoxes.Select(mailBox => mailBox.Name)))));
            _poll.Start();
            return EventArgs.Empty;
        }

        private void ReadProgress()
        {
            string last = null;
            foreach (Guid mailBox in _running.Keys.ToList())
            {
                (long stamp, IList<AsyncRequestProgress> lines) = ServerProvider.Server.AccountSyncDB.GetProgressList(mailBox, _running[mailBox]);
                _running[mailBox] = stamp;
                foreach (AsyncRequestProgress line in lines)
                {
                    if (line.Status == AsyncRequestStatus.Waiting)
                    {
                        Raise(ProgressEvent, new AccountSyncProgressArgs(line.Current, line.Total, line.Message));
                        continue;
                    }
                    if (line.Status == AsyncRequestStatus.Failed)
                    {
                        Raise(FailedEvent, new AccountSyncExceptionArgs(line.Message));
                    }
                    _running.Remove(mailBox);
                    last = line.Message;
                }
            }
            if (_running.Count == 0)
            {
                _poll.Stop();
                Global.Global.IsSyncing = false;
                Raise(DoneEvent, new AccountSyncDoneArgs(last));
            }
        }

        private void Raise(string key, EventArgs e)
        {
            ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(key, this, e);
        }
    }
}
