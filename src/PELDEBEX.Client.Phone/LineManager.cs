using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.EventName;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Framework.Phone.LineManager.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Phone
{
    /// <summary>
    /// The phone line manager: the user's phone line (enabled with the phone licence and the soft phone turned on,
    /// connected while the client is connected to the server), whose changes it reports in Global and by its
    /// LineStatusUpdated event; its window shows the phone panel (the contacts to call) or the line's status.
    /// </summary>
    [Module(PublicModuleName.Phone_Item)]
    [Module("Phone.LineManager.Modules.LineManager")]
    public class LineManager : RecordWindow
    {
        private const string ShowPhonePanelKey = "Phone.LineManager.SupportedKeys.ShowPhonePanel";
        private const string ShowLineStatusKey = "Phone.LineManager.SupportedKeys.ShowLineStatus";
        // The older main window's name of ShowPhonePanel, and of LineStatusUpdated.
        private const string DialerLoadKey = "Phone.LineManager.SupportedKeys.DialerLoad";
        private const string LineStatusChangedEvent = "Phone.LineManager.EventKeys.LineStatusChanged";

        // The event ClientEvent raises connection-status changes by.
        private const string ConnectionStatusEvent = "NotificationAlert";
        private const string PhonePanelKey = "Phone.LineManager.PhonePanel";
        private const string LineStatusKey = "Phone.LineManager.LineStatus";

        public LineManager()
        {
            RegisterHandlers();
            UpdateLine(ClientEvent.Instance.IfConnected);
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(ShowPhonePanelKey, OnShowPhonePanel);
            AddSupportedAction(DialerLoadKey, OnShowPhonePanel);
            AddSupportedAction(ShowLineStatusKey, (key, sender, e) =>
            {
                ShowWindow(LineStatusKey, new[] { new { Line = Global.Global.LineAccount, Enabled = Global.Global.IfLineEnabled, Connected = Global.Global.IfLineConnected } },
                    "Line", "Enabled", "Connected");
                return EventArgs.Empty;
            });
            ModuleInfoCollection.DefaultModule.AddSupportedEvent(ConnectionStatusEvent, OnConnectionStatusChanged);
        }

        protected override void DisposeModule()
        {
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(ConnectionStatusEvent, OnConnectionStatusChanged);
        }

        // Closing the window hides it: the line manager lives as long as the client.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private EventArgs OnShowPhonePanel(string key, object sender, EventArgs e)
        {
            var companies = ServerProvider.Server.EntityDB.LoadCompanies();
            ShowWindow(PhonePanelKey, ServerProvider.Server.ContactDB.LoadAll()
                .Select(contact => new { Name = contact.ToString(), Company = companies.FirstOrDefault(company => company.Id == contact.CompanyId)?.Name }), "Name", "Company");
            return EventArgs.Empty;
        }

        private EventArgs OnConnectionStatusChanged(string key, object sender, EventArgs e)
        {
            UpdateLine(((ConnectionStatusEventArgs)e).Connected);
            return EventArgs.Empty;
        }

        private void UpdateLine(ConnectionStatus status)
        {
            bool enabled = Global.Global.IsEnabled(ClientFeatureType.Phone) && SoftPhoneConfig.InstanceOf().Enable;
            bool connected = enabled && (status == ConnectionStatus.Connected || status == ConnectionStatus.LoggedIn);
            if (enabled == Global.Global.IfLineEnabled && connected == Global.Global.IfLineConnected && Global.Global.LineAccount == Global.Global.LoginUserName)
            {
                return;
            }
            Global.Global.IfLineEnabled = enabled;
            Global.Global.IfLineConnected = connected;
            Global.Global.LineAccount = Global.Global.LoginUserName;
            RaiseSupportedEvent(PhoneEventName.LineStatusUpdated, this, new LineStatusArgs(enabled, connected, Global.Global.LineAccount));
            RaiseSupportedEvent(LineStatusChangedEvent, this, new LineStatusArgs(enabled, connected, Global.Global.LineAccount));
        }

        private void ShowWindow(string captionKey, IEnumerable rows, params string[] fields)
        {
            Caption = LanguageService.GetString(captionKey);
            ShowRecords(rows, fields);
            ShowUI(false, Global.Global.FrmMain, true);
        }
    }
}
