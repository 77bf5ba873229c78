using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Utilities;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Sync
{
    /// <summary>
    /// The user's QuickBooks Online accounts, with the date their authorization expires; StartAdd starts connecting
    /// an account (again), at Intuit's authorization page.
    /// </summary>
    [Module("QuickBooksOnlineAccount.QuickBooksOnlineAccount.Modules.QuickBooksOnlineModule")]
    public class QuickBooksOnlineModule : RecordWindow
    {
        private const string StartAddKey = "StartAdd";
        private const string StartAddCaptionKey = "QuickBooksOnline.StartAdd";
        private const string ConnectKey = "QuickBooksOnline.Button.Connect";
        private const string ConnectUrlKey = "QuickBooksOnline.ConnectUrl";

        private readonly SimpleButton _connect = new SimpleButton { Dock = DockStyle.Bottom, Visible = false };

        public QuickBooksOnlineModule()
        {
            _connect.Text = LanguageService.GetString(ConnectKey);
            _connect.Click += (sender, e) => ThreadProcess.LaunchShell(LanguageService.GetString(ConnectUrlKey));
            Controls.Add(_connect);
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(StartAddKey, (key, sender, e) =>
            {
                Caption = LanguageService.GetString(StartAddCaptionKey);
                _connect.Visible = true;
                return EventArgs.Empty;
            });
        }

        protected override void LoadRecords()
        {
            ShowRecords(ServerProvider.Server.AccountDB.LoadAll(true).OfType<QuickBooksOnlineAccount>()
                .Select(account => new { account.Name, TokenExpires = account.Token.RefreshTokenExpireDateTime.ToLocalTime() }), "Name", "TokenExpires");
        }
    }
}
