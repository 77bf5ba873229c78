using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static PELDEBEX.Client.Tests.MainWindow;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The main window's sync menu and status bar: the mailbox, QuickBooks and per-account syncs the server runs, their
    /// progress as the window's timers poll it, and their logs.
    /// </summary>
    public class SyncTests
    {
        private const string Google = "anna.berg@gmail.com";
        private const string Microsoft365 = "anna.berg@samplecompany.example";

        private static readonly UserLicense SyncLicence = Licence(ClientFeatureType.MailBox, ClientFeatureType.GoogleMailBox,
            ClientFeatureType.Microsoft365MailBox, ClientFeatureType.GoogleCalendars, ClientFeatureType.Microsoft365Calendars);

        public SyncTests()
        {
            ForgetUser("admin");
        }

        [Fact]
        public void SyncMenuRunsTheMailboxQuickBooksAndEachAccountsSyncAndEachLogShowsItsOwnLines()
        {
            FrmMain main = StartAs("admin", "admin", SyncLicence);
            try
            {
                ToolStripItem mailLog = Command(main, "View Sync Log");
                ToolStripItem syncOutlook = Command(main, "Sync Outlook");
                var answers = new List<string>();
                using (new Ui().When(form => form.Text == "Busy", form =>
                {
                    answers.Add(MessageOf(form));
                    Ui.ButtonOf(form, DialogResult.OK).PerformClick();
                }))
                {
                    syncOutlook.PerformClick();
                    Assert.Equal("Syncing info@samplecompany.example...", mailLog.Text);
                    syncOutlook.PerformClick();
                }
                Assert.Equal(new[] { "Another sync is currently in progress, please try again later." }, answers);
                Assert.True(WaitFor(() => mailLog.Text == "info@samplecompany.example is synchronized.", 5000));
                Assert.False(Next(mailLog, item => item.Text == "Cancel Sync").Available);
                Click(mailLog);
                Assert.Contains("Captured \"Request for a quote\" from keiko.tanaka@fabrikam.example.", ShownSyncLog());
                CloseSyncLogs();

                Click(main, "Sync " + Microsoft365);
                Click(main, "Sync " + Google);
                Click(main, Google + " Sync Log");
                Assert.True(WaitFor(() => ShownSyncLog().Contains(Google + " is synchronized."), 8000));
                Assert.Contains("Captured \"Invoice 2029-114\"", ShownSyncLog());
                Assert.DoesNotContain("Audit dates", ShownSyncLog());
                CloseSyncLogs();
                Click(main, Microsoft365 + " Sync Log");
                Assert.True(WaitFor(() => ShownSyncLog().Contains(Microsoft365 + " is synchronized."), 8000));
                Assert.Contains("Captured \"Audit dates\"", ShownSyncLog());
                Assert.DoesNotContain("Invoice 2029-114", ShownSyncLog());
                CloseSyncLogs();
                foreach (string account in new[] { Google, Microsoft365 })
                {
                    Assert.True(Command(main, "Sync " + account).Available);
                    ToolStripItem log = Command(main, account + " Sync Log");
                    Assert.False(Next(log, item => item is ToolStripProgressBar).Available);
                    Assert.False(Next(log, item => item.Text == "Cancel Sync").Available);
                }

                ToolStripItem quickBooksLog = Command(main, "QuickBooks Sync");
                Click(main, "Sync QuickBooks");
                Click(quickBooksLog);
                Assert.True(WaitFor(() => ShownSyncLog().Contains("QuickBooks is up to date."), 8000));
                Assert.Contains("Exported the customer Northwind Traders as QB-", ShownSyncLog());
                Assert.False(Command(main, "Cancel QuickBooks Sync").Available);
                CloseSyncLogs();
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void WhileASyncRunsItsProgressAndCancelShowAndCancelStopsOnlyThatSync()
        {
            string original = File.ReadAllText(DataFile);
            File.WriteAllText(DataFile, WithMoreCompanies(WithMoreMessages(WithMoreMessages(original, Google, 25), Microsoft365, 60), 40));
            FrmMain main = null;
            try
            {
                main = StartAs("admin", "admin", SyncLicence);
                ToolStripItem googleSync = Command(main, "Sync " + Google);
                ToolStripItem googleLog = Command(main, Google + " Sync Log");
                ToolStripItem googleCancel = Next(googleLog, item => item.Text == "Cancel Sync");
                ToolStripItem microsoft365Log = Command(main, Microsoft365 + " Sync Log");
                ToolStripItem microsoft365Cancel = Next(microsoft365Log, item => item.Text == "Cancel Sync");

                ToolStripItem quickBooksLog = Command(main, "QuickBooks Sync");
                ToolStripItem quickBooksCancel = Command(main, "Cancel QuickBooks Sync");

                Click(googleSync);
                Click(main, "Sync " + Microsoft365);
                Click(main, "Sync QuickBooks");
                Assert.True(WaitFor(() => googleCancel.Available && microsoft365Cancel.Available && quickBooksCancel.Available, 5000));
                Assert.Equal("Syncing " + Google + "...", googleSync.Text);
                Assert.True(Next(googleLog, item => item is ToolStripProgressBar).Available);

                Click(googleCancel);
                Assert.True(WaitFor(() => !googleCancel.Available, 5000));
                Assert.False(Next(googleLog, item => item is ToolStripProgressBar).Available);
                Assert.Equal("Sync " + Google, googleSync.Text);
                Assert.True(microsoft365Cancel.Available);
                Click(googleLog);
                Assert.Contains("The synchronization of " + Google + " was cancelled.", ShownSyncLog());
                CloseSyncLogs();

                Click(microsoft365Cancel);
                Assert.True(WaitFor(() => !microsoft365Cancel.Available, 5000));
                Click(microsoft365Log);
                Assert.Contains("The synchronization of " + Microsoft365 + " was cancelled.", ShownSyncLog());
                CloseSyncLogs();

                Assert.True(Next(quickBooksLog, item => item is ToolStripProgressBar).Available);
                Click(quickBooksCancel);
                Assert.True(WaitFor(() => !quickBooksCancel.Available, 5000));
                Click(quickBooksLog);
                Assert.Contains("The QuickBooks export was cancelled.", ShownSyncLog());
                CloseSyncLogs();
            }
            finally
            {
                File.WriteAllText(DataFile, original);
                if (main != null)
                {
                    Close(main);
                }
            }
        }

        [Fact]
        public void IdlePollingOfAnAccountBacksOffToEveryThirdTick()
        {
            FrmMain main = StartAs("admin", "admin", SyncLicence);
            try
            {
                var accountsTimer = FieldOf<Timer>(main, "autoSaveTimer");
                accountsTimer.Stop();
                MethodInfo onTick = typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<int> tickAndCountDone = () =>
                {
                    onTick.Invoke(accountsTimer, new object[] { EventArgs.Empty });
                    return ShownSyncLog().Split('\n').Count(line => line.Contains(Google + " is synchronized."));
                };
                Click(main, Google + " Sync Log");
                Click(main, "Sync " + Google);
                Ui.Pump(1500);
                for (int ticks = 1; tickAndCountDone() == 0; ticks++)
                {
                    Assert.True(ticks < 3);
                }
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal(1, tickAndCountDone());
                }

                Click(main, "Sync " + Google);
                Ui.Pump(300);

                Assert.Equal(new[] { 1, 1, 2 }, Enumerable.Range(0, 3).Select(i => tickAndCountDone()).ToList());
                CloseSyncLogs();
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void AChangeOfTheServersAccountsAddsAndRemovesTheirItems()
        {
            FrmMain main = StartAs("admin", "admin", SyncLicence);
            try
            {
                IList<AccountBase> accounts = Global.Global.Accounts.Where(account => account.Name != Google).ToList();
                accounts.Add(new GoogleAccount { Id = Guid.NewGuid(), Name = "anna.berg.work@gmail.com" });
                ModuleInfoCollection.DefaultModule.RaiseSupportedEvent("Logout_InitOutlookCategories", null, new AccountSyncChangedArgs(accounts));

                Assert.Equal(new[] { "Sync anna.berg.work@gmail.com", "Sync " + Microsoft365, "anna.berg.work@gmail.com Sync Log", Microsoft365 + " Sync Log" }.OrderBy(text => text),
                    Commands(main).Where(item => item.Text.Contains("@")).Select(item => item.Text).OrderBy(text => text));
                Assert.Equal(3, Commands(main).Count(item => item.Text == "Cancel Sync"));
                Assert.Equal(4, Commands(main).OfType<ToolStripProgressBar>().Count());

                ModuleInfoCollection.DefaultModule.RaiseSupportedEvent("Logout_InitOutlookCategories", null, new AccountSyncChangedArgs(new List<AccountBase>()));

                Assert.False(Command(main, "Sync").Available);
                Assert.DoesNotContain(Commands(main), item => item.Text.Contains("@"));
                Assert.Equal(1, Commands(main).Count(item => item.Text == "Cancel Sync"));
                Assert.Equal(2, Commands(main).OfType<ToolStripProgressBar>().Count());
            }
            finally
            {
                Close(main);
            }
        }

        /// <summary>The server's data with more companies, so that the QuickBooks export runs longer.</summary>
        private static string WithMoreCompanies(string data, int count)
        {
            int companies = data.IndexOf("\"Companies\": [", StringComparison.Ordinal) + "\"Companies\": [".Length;
            var more = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                more.Append($"{{ \"Id\": \"{Guid.NewGuid()}\", \"Name\": \"Company {i}\" }},");
            }
            return data.Insert(companies, more.ToString());
        }

        /// <summary>The server's data with more new messages for the account, so that its sync runs longer.</summary>
        private static string WithMoreMessages(string data, string accountName, int count)
        {
            int account = data.IndexOf("\"Name\": \"" + accountName + "\"", StringComparison.Ordinal);
            int messages = data.IndexOf("\"Messages\": [", account, StringComparison.Ordinal) + "\"Messages\": [".Length;
            var more = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                more.Append($"{{ \"MessageId\": \"more-{accountName}-{i}\", \"Subject\": \"Message {i}\", \"From\": \"someone@example.com\", \"SentOn\": \"2029-12-22T08:00:00Z\" }},");
            }
            return data.Insert(messages, more.ToString());
        }
    }
}
