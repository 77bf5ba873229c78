using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Microsoft.Win32;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.SMS;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.Client.Reminder;
using PELDEBEX.ServerCluster.Client;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;
using Xunit;
using static PELDEBEX.Client.Tests.MainWindow;
using Timer = System.Windows.Forms.Timer;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// What the main window does when the server (or the system) tells it something: connection, relogin, new version,
    /// backup, licence, calendar shares, phone line, SMS, reminders, trial, language and power changes.
    /// </summary>
    public class ServerEventTests
    {
        private static readonly Guid JohnSmith = new Guid("10000000-0000-4000-8000-000000000002");

        public ServerEventTests()
        {
            ForgetUser("admin");
        }

        private static void Raise(string key, EventArgs e)
        {
            ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(key, null, e);
        }

        private static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        private static ToolStripItem StatusCaption(Form main) => Commands(main).First(item => item.Text.StartsWith("Server: "));

        [Fact]
        public void ConnectionPhoneLineSmsAndCalendarShareEventsShowInTheWindow()
        {
            FrmMain main = StartAs("admin", "admin", Licence(ClientFeatureType.Phone, ClientFeatureType.SMS, ClientFeatureType.Calendar, ClientFeatureType.HumanResource));
            try
            {
                Raise("GetSmsStatusDone", new SMSStatusEventArgs(1));
                Assert.Equal("SMS (1)", FieldOf<NavBarGroup>(main, "SmsGroup").Caption);
                Raise("GetSmsStatusDone", new SMSStatusEventArgs(0));
                Assert.Equal("SMS", FieldOf<NavBarGroup>(main, "SmsGroup").Caption);

                ToolStripItem status = StatusCaption(main);
                ToolStripItem phone = Command(main, "Phone");
                SoftPhoneConfig.InstanceOf().Enable = true;
                ClientEvent.Instance.RaiseConnectionStatus(this, new ConnectionStatusEventArgs(ConnectionStatus.NotConnected, "Reconnecting to your database..."));
                Assert.Equal("Reconnecting to your database...", status.Text);
                Assert.True(phone.Available);
                Assert.False(phone.Enabled);
                ClientEvent.Instance.RaiseConnectionStatus(this, new ConnectionStatusEventArgs(ConnectionStatus.NotConnected, null));
                Assert.Equal("Please wait while PELDEBEX CRM connects to the server...", status.Text);
                Raise("NetworkConnectionChanged", new ModuleCreatedEventArgs(PublicModuleName.Phone_Item));
                ClientEvent.Instance.RaiseConnectionStatus(this, new ConnectionStatusEventArgs(ConnectionStatus.LoggedIn, null));
                Assert.Equal("Server: " + ServerProvider.WorkingUrl, status.Text);
                Assert.StartsWith("PELDEBEX CRM - admin (localhost:", main.Text);
                Assert.True(phone.Enabled);
                Assert.Equal("admin", phone.Text);
                Assert.True(Command(main, "Line Setup").Available);
                ClientEvent.Instance.RaiseConnectionStatus(this, new ConnectionStatusEventArgs(ConnectionStatus.Closed, null));
                Assert.Equal("Server: " + ServerProvider.WorkingUrl, status.Text);
                Assert.False(phone.Enabled);
                Global.Global.ClientUserLicense = null;
                ClientEvent.Instance.RaiseConnectionStatus(this, new ConnectionStatusEventArgs(ConnectionStatus.Connected, null));
                Assert.Equal("Sample Company Ltd", Global.Global.ClientUserLicense.Organization);

                NavBarGroup calendars = FieldOf<NavBarGroup>(main, "CalendarGroup");
                Assert.Contains("John Smith's Calendar", calendars.ItemLinks.Cast<NavBarItemLink>().Select(link => link.Item.Caption));
                // asked for the calendar the calendar module is on, the window selects and shows John Smith's once it was shown
                NavBarItem johns = calendars.ItemLinks.Cast<NavBarItemLink>().Single(link => link.Item.Caption == "John Smith's Calendar").Item;
                ClickGroup(main, calendars);
                ClickLink(main, johns);
                ClickGroup(main, FieldOf<NavBarGroup>(main, "SmsGroup"));
                ((IModule)main).PerformAction("DoubleClick", null, new ShowNavBarItemArgs(PELDEBEX.Client.Framework.Main.Shell.Types.NavBarItemType.HTMLViewCustom));
                Assert.Same(johns, calendars.SelectedLink.Item);
                Raise("Logout_CheckUpdateResult", new SynchronizeCalendarArgs(Global.Global.LoginUserId, CalendarMessageType.DeleteShare));
                Raise("Logout_CheckUpdateResult", new SynchronizeCalendarArgs(JohnSmith, CalendarMessageType.DeleteShare));
                Assert.Equal(new[] { "Maria Lee's Calendar" }, calendars.ItemLinks.Cast<NavBarItemLink>().Skip(1).Select(link => link.Item.Caption));
            }
            finally
            {
                SoftPhoneConfig.InstanceOf().Enable = false;
                Close(main);
            }
        }

        [Fact]
        public void BackupAndLicenceNewsAreSaid()
        {
            FrmMain main = StartAs("admin", "admin", Licence());
            try
            {
                var backupTime = new DateTime(2029, 12, 21, 2, 0, 0, DateTimeKind.Utc);
                var said = new List<string>();
                Action<Form> answer = form =>
                {
                    said.Add(form.Text + ": " + MessageOf(form));
                    Ui.ButtonOf(form, DialogResult.OK).PerformClick();
                };
                using (new Ui().When(IsMessageBox, answer).When(IsMessageBox, answer).When(IsMessageBox, answer).When(IsMessageBox, answer))
                {
                    Raise("Logout_RestartClent", new BackupStatusUpdatedArgs(true, backupTime));
                    Raise("Logout_RestartClent", new BackupStatusUpdatedArgs(false, backupTime));
                    Raise("Logout_SetStatus", new LicenseUpdatedArgs(false, false));
                    Raise("Logout_SetStatus", new LicenseUpdatedArgs(true, true));
                    Raise("Logout_SetStatus", new LicenseUpdatedArgs(true, false));
                }

                Assert.Equal(new[]
                {
                    "Tips: The backup started at " + backupTime.ToLocalTime() + " failed. Please check the backup settings of the server.",
                    "Invalid License: Your license is not valid. Please contact your administrator.",
                    "License Added: A new license has been added. Please restart PELDEBEX CRM to use it.",
                    "License Updated: Your license has been updated."
                }, said);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void ARequestToLogInAgainShowsTheLastLoginAndExitClosesTheClient()
        {
            FrmMain main = StartAs("admin", "admin", Licence());
            try
            {
                var lastLogin = new ClientLoginRecord { Host = "OFFICE-PC", Timestamp = new DateTime(2029, 12, 21, 8, 30, 0, DateTimeKind.Utc) };
                string said = null;
                using (new Ui().When(form => form is FrmReconnect, form =>
                {
                    said = Ui.Find<Control>(form, "labelControl1").Text;
                    Ui.Find<Button>(form, "simpleButton2").PerformClick();
                }))
                {
                    Raise("ConnectionStatusChanged", new ReloginArgs(lastLogin));
                }

                Assert.Contains("OFFICE-PC", said);
                Assert.Contains(lastLogin.Timestamp.ToLocalTime().ToShortTimeString(), said);
                Assert.Contains(lastLogin.Timestamp.ToLocalTime().ToShortDateString(), said);
                Assert.True(main.IsDisposed);
                Assert.Null(ServerProvider.Instance);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void ReconnectAnswersTheRequestWithOkWhichRestartsTheClient()
        {
            FrmMain main = StartAs("admin", "admin", Licence());
            try
            {
                DialogResult answer = DialogResult.None;
                using (new Ui().When(form => form is FrmReconnect, form =>
                {
                    Ui.Find<Button>(form, "simpleButton1").PerformClick();
                    answer = form.DialogResult;
                    // answered as Exit, so that no client is started from the test
                    form.DialogResult = DialogResult.Cancel;
                }))
                {
                    Raise("ConnectionStatusChanged", new ReloginArgs(new ClientLoginRecord { Host = "OFFICE-PC", Timestamp = DateTime.UtcNow }));
                }

                Assert.Equal(DialogResult.OK, answer);
                Assert.True(main.IsDisposed);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void ANewerClientVersionTheServerPublishesIsToldAtLogin()
        {
            string told = null;
            FrmMain main;
            using (ServerSettings("ClientVersion", "99.1.0.0"))
            using (new Ui().When(form => form is FrmNewVersionAvailable, form =>
            {
                told = Ui.Find<Control>(form, "labelProduct").Text;
                form.Close();
            }))
            {
                main = StartAs("admin", "admin");
                WaitFor(() => told != null, 10000);
            }
            Close(main);

            Assert.Contains("PELDEBEX CRM", told);
            Assert.Contains("99.1.0.0", told);
        }

        [Fact]
        public void DueTasksAndOpportunitiesAreRemindedAtLoginAndAsTheirTimeComes()
        {
            FrmMain main;
            using (ServerSettings("DueDate", "2020-01-15T09:00:00Z", "ReminderTime", "2020-01-10T09:00:00Z"))
            {
                main = StartAs("admin", "admin");
            }
            try
            {
                string[] Reminded(string subject) => Application.OpenForms.OfType<ReminderWindow>().Where(window => window.Visible)
                    .Select(window => Ui.All(window).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value.ToString()).ToArray())
                    .FirstOrDefault(subjects => subjects.Contains(subject));
                Assert.True(WaitFor(() => Reminded("Call Nancy about the renewal") != null && Reminded("Northwind support contract") != null, 10000));
                Assert.Equal(new[] { "Call Nancy about the renewal" }, Reminded("Call Nancy about the renewal"));
                Assert.Equal(new[] { "Northwind support contract" }, Reminded("Northwind support contract"));

                ServerProvider.Server.TaskDB.Save(new TaskListView { Id = Guid.NewGuid(), OwnerId = Global.Global.LoginUserId, Subject = "Call back", DueDate = DateTime.UtcNow.AddSeconds(3) });
                Ui.Pump(1000);
                Assert.Null(Reminded("Call back"));
                Assert.True(WaitFor(() => Reminded("Call back") != null, 10000));
                Assert.Equal(new[] { "Call back" }, Reminded("Call back"));
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void ATrialLicenceIsRemindedByItsTimerAndTheClockTicks()
        {
            UserLicense trial = Licence();
            trial.IsTrial = true;
            trial.ExpireDays = 3;
            FrmMain main = StartAs("admin", "admin", trial);
            try
            {
                var reminders = new List<string>();
                var backupTimer = FieldOf<Timer>(main, "backupTimer");
                Assert.True(backupTimer.Enabled);
                Assert.Equal(60 * 60000 * 5, backupTimer.Interval);
                using (new Ui().When(form => form is FrmTrialReminder, form =>
                {
                    reminders.Add(Ui.Find<Control>(form, "lblMessage").Text);
                    Ui.ButtonOf(form, DialogResult.Cancel).PerformClick();
                }))
                {
                    typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(backupTimer, new object[] { EventArgs.Empty });
                }
                Assert.Equal(new[] { "Your trial of PELDEBEX CRM ends in 3 day(s). Would you like to buy PELDEBEX CRM now?" }, reminders);
                Assert.True(backupTimer.Enabled);

                ToolStripItem date = Command(main, DateTime.Now.ToLongDateString());
                ToolStripItem time = Commands(main).First(item => item.Text == DateTime.Now.ToShortTimeString() || item.Text == DateTime.Now.AddMinutes(-1).ToShortTimeString());
                time.Text = date.Text = string.Empty;
                Ui.Pump(1200);
                Assert.Contains(time.Text, new[] { DateTime.Now.ToShortTimeString(), DateTime.Now.AddMinutes(-1).ToShortTimeString() });
                Assert.Equal(DateTime.Now.ToLongDateString(), date.Text);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void ALanguageChangeRecaptionsTheNavigationPaneTheRibbonAndTheAccountsItems()
        {
            FrmMain main = StartAs("admin", "admin", Licence(ClientFeatureType.MailBox, ClientFeatureType.GoogleMailBox));
            FieldInfo texts = typeof(LanguageService).GetField("_texts", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                var english = (Dictionary<string, string>)texts.GetValue(null);
                texts.SetValue(null, english.ToDictionary(text => text.Key, text => "[de] " + text.Value));
                ((LanguageChangedDlg)typeof(LanguageService).GetField("LanguageChanged", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))(null, "de");

                Assert.Equal("[de] Calendars", FieldOf<NavBarGroup>(main, "CalendarGroup").Caption);
                Assert.Equal("[de] Dashboard", FieldOf<NavBarGroup>(main, "DashboardGroup").Caption);
                Assert.True(Command(main, "[de] Sync Outlook").Available);
                Assert.True(Command(main, "[de] View Sync Log").Available);
                Assert.True(Command(main, "[de] Sync anna.berg@gmail.com").Available);
                Assert.True(Command(main, "[de] anna.berg@gmail.com Sync Log").Available);
                Assert.Equal(1, Commands(main).Count(item => item.Text == "[de] Cancel Sync"));
            }
            finally
            {
                LanguageService.Init();
                Close(main);
            }
        }

        [Fact]
        public void SuspendSaysItDisconnectsAndResumeOffersToReconnect()
        {
            FrmMain main = StartAs("admin", "admin", Licence());
            try
            {
                ToolStripItem status = StatusCaption(main);
                CallPrivate(main, "OnPowerModeChanged", null, new PowerModeChangedEventArgs(PowerModes.Suspend));
                Ui.Pump(100);
                Assert.Equal("Disconnecting to your database...", status.Text);

                string statusAtPrompt = null;
                using (new Ui().When(form => form is FrmReconnect, form =>
                {
                    statusAtPrompt = status.Text;
                    Ui.Find<Button>(form, "simpleButton2").PerformClick();
                }))
                {
                    var windowsCallback = new Thread(() => CallPrivate(main, "OnPowerNotification", null, new PowerNotificationArgs(PowerBroadcastType.PBT_APMRESUMEAUTOMATIC)));
                    windowsCallback.Start();
                    Assert.True(WaitFor(() => !windowsCallback.IsAlive, 5000));
                }

                Assert.Equal("Reconnecting to your database...", statusAtPrompt);
                Assert.True(main.IsDisposed);
            }
            finally
            {
                Close(main);
            }
        }
    }
}
