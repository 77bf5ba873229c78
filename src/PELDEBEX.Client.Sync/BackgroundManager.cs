using System;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Sync
{
    /// <summary>
    /// The background (queue) manager: the server's background requests of the user (the sync of each account and
    /// the QuickBooks export) with the last progress of each, kept up to date while the window is open.
    /// </summary>
    [Module(ReleaseNoteModuleInfoItem.ReleaseNote, Model = ShowKey)]
    public class BackgroundManager : RecordWindow
    {
        public const string ShowKey = "Background.SupportedKeys.Show";
        // Reads the requests once the client has loaded (the older main window's call).
        private const string StartKey = "Background.SupportedKeys.Start";
        private const string QuickBooksKey = "Background.QuickBooks";
        private const string StatusKeyPrefix = "Background.Status.";
        private const string IdleKey = "Background.Status.Idle";

        private readonly Timer _refresh = new Timer { Interval = 1000 };

        public BackgroundManager()
        {
            _refresh.Tick += (sender, e) => LoadRecords();
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(ShowKey, (key, sender, e) =>
            {
                ShowUI(false, Global.Global.FrmMain, true);
                return EventArgs.Empty;
            });
            AddSupportedAction(StartKey, (key, sender, e) =>
            {
                LoadRecords();
                return EventArgs.Empty;
            });
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            _refresh.Enabled = Visible;
        }

        protected override void LoadRecords()
        {
            var server = ServerProvider.Server;
            var requests = server.AccountDB.LoadAll(true)
                .Select(account => (Name: account.Name, Last: server.AccountSyncDB.GetProgressList(account.Id, 0).Item2.LastOrDefault()))
                .Append((Name: LanguageService.GetString(QuickBooksKey), Last: server.QuickBooksSyncDB.GetProgressList(0).Item2.LastOrDefault()));
            ShowRecords(requests.Select(request => new
            {
                Request = request.Name,
                Status = LanguageService.GetString(request.Last == null ? IdleKey : StatusKeyPrefix + request.Last.Status),
                Progress = request.Last == null ? string.Empty : request.Last.Current + "/" + request.Last.Total,
                Message = request.Last?.Message
            }), "Request", "Status", "Progress", "Message");
        }

        protected override void DisposeModule()
        {
            _refresh.Dispose();
        }
    }
}
