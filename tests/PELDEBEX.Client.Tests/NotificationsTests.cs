using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Common;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Module;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The pop-up alerts of new e-mails, tasks, opportunities, tickets and text messages, as the server stand-in tells
    /// the client of them.
    /// </summary>
    public class NotificationsTests
    {
        private static readonly Guid Admin = new Guid("10000000-0000-4000-8000-000000000001");
        private static readonly Guid JohnSmith = new Guid("10000000-0000-4000-8000-000000000002");
        private static readonly Guid AdminsGmail = new Guid("90000000-0000-4000-8000-000000000001");
        private static readonly Guid AdminsMicrosoft365 = new Guid("90000000-0000-4000-8000-000000000002");

        public NotificationsTests()
        {
            MainWindow.ForgetUser("admin");
        }

        private static List<Form> Alerts() => Application.OpenForms.OfType<AlertForm>().Cast<Form>().ToList();

        private static string Shown(Form alert) => Ui.Find<Label>(alert, "lblCaption").Text + " | " + Ui.Find<Label>(alert, "lblText").Text;

        /// <summary>Waits for the alerts the server's news bring, takes what they show, and closes them.</summary>
        private static List<string> TakeAlerts(int count)
        {
            Assert.True(MainWindow.WaitFor(() => Alerts().Count >= count, 10000), $"{Alerts().Count} of {count} alerts");
            Ui.Pump(300);
            List<string> shown = Alerts().Select(Shown).ToList();
            Alerts().ForEach(alert => alert.Close());
            return shown;
        }

        /// <summary>Clicks the alert's text, as the user does.</summary>
        private static void Click(Form alert)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Label>(alert, "lblText"), new object[] { EventArgs.Empty });
            Ui.Pump(300);
        }

        /// <summary>Waits for the one alert the server's news bring, checks what it shows, clicks it and checks the item's window.</summary>
        private static void OpenAlert(string shown, string window, string value)
        {
            Assert.True(MainWindow.WaitFor(() => Alerts().Count == 1, 10000), $"{Alerts().Count} alerts for {shown}");
            Ui.Pump(300);
            Assert.Equal(new[] { shown }, Alerts().Select(Shown));
            Click(Alerts().Single());
            Assert.Contains(value, Ui.All(Window(window)).OfType<DataGridView>().Single().Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
            Window(window).Close();
        }

        private static Form Window(string caption) => Application.OpenForms.Cast<Form>().SingleOrDefault(form => form.Visible && form.Text == caption);

        private static Assignee To(Guid user) => new Assignee { User = new UserShort { Id = user } };

        [Fact]
        public void NewEmailsShowTheirSenderAndSubjectOrTheirCountAndAClickOpensTheEmail()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                ServerProvider.Server.AccountSyncDB.ForceSync(AdminsGmail);
                Assert.True(MainWindow.WaitFor(() => Alerts().Count == 4, 10000), $"{Alerts().Count} alerts");
                Form renewal = Alerts().Single(alert => Shown(alert) == "nancy.davolio@northwind.example | Renewal of our support contract");
                Click(renewal);
                Assert.DoesNotContain(renewal, Alerts());
                Assert.Contains("Renewal of our support contract", Ui.All(Window("Email")).OfType<DataGridView>().Single().Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                Window("Email").Close();
                TakeAlerts(3);

                // more at once than the user's setting shows: one alert with their count, which has nothing to open
                NotificationsConfig.InstanceOf().EmailsMaxNumber = 2;
                ServerProvider.Server.AccountSyncDB.ForceSync(AdminsMicrosoft365);
                Assert.True(MainWindow.WaitFor(() => Alerts().Count == 1, 10000));
                Ui.Pump(500);
                Form count = Alerts().Single();
                Assert.Equal("You have new message(s) | 3 new message(s)", Shown(count));
                Click(count);
                Assert.Empty(Alerts());
                Assert.Null(Window("Email"));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TasksOpportunitiesTicketsAndTextMessagesShowTheAlertsTheirRulesAllowAndAClickOpensTheItem()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                IClientImpl server = ServerProvider.Server;
                var assigned = new TaskListView { Id = Guid.NewGuid(), OwnerId = JohnSmith, Subject = "Review the contract", Assignees = { To(Admin) } };
                server.TaskDB.Save(assigned);
                OpenAlert("New Task | New task assigned to you: Review the contract", "Task", "Review the contract");

                var owned = new TaskListView { Id = Guid.NewGuid(), OwnerId = Admin, Subject = "Plan the visit" };
                server.TaskDB.Save(owned);
                Assert.Equal(new[] { "New Task | New task created: Plan the visit" }, TakeAlerts(1));
                server.TaskDB.Save(owned); // a change of one's own task
                server.TaskDB.Save(new TaskListView { Id = Guid.NewGuid(), OwnerId = JohnSmith, Subject = "Done already", Assignees = { To(Admin) }, Status = { IsCompleted = true } });
                server.TaskDB.Save(new TaskListView { Id = Guid.NewGuid(), OwnerId = JohnSmith, Subject = "Not mine", Assignees = { To(JohnSmith) } });
                server.OpportunityDB.Save(new OpportunityListView { Id = Guid.NewGuid(), OwnerId = Admin, Name = "Fabrikam redesign" });
                OpenAlert("New Opportunity | New opportunity created: Fabrikam redesign", "Opportunity", "Fabrikam redesign");

                var ticket = new TicketListView { Id = Guid.NewGuid(), OwnerId = JohnSmith, Subject = "Printer offline", Assignees = { To(Admin) } };
                server.TicketDB.Save(ticket);
                OpenAlert("New Ticket | New ticket assigned to you: Printer offline", "Ticket", "Printer offline");
                server.TicketDB.Save(ticket); // a change of a ticket assigned to the user

                // text messages: unread ones to the user's number, from the customer's name or the number as people write it
                server.SMSDB.Receive(new SMSMainListView { Id = Guid.NewGuid(), SMSNumber = "+1 555 0100", CustomerNumber = "6502530000", LastMessageSummary = "Call me back" });
                server.SMSDB.Receive(new SMSMainListView { Id = Guid.NewGuid(), SMSNumber = "+1 555 0100", CustomerName = "Nancy Davolio", LastMessageSummary = "Read it", IsRead = true });
                server.SMSDB.Receive(new SMSMainListView { Id = Guid.NewGuid(), SMSNumber = "+1 555 0199", CustomerName = "Luis Ortega", LastMessageSummary = "Not to me" });
                OpenAlert("+1 650-253-0000 (Mountain View, CA) | Call me back", "SMS", "Call me back");
                server.SMSDB.Receive(new SMSMainListView { Id = Guid.NewGuid(), SMSNumber = "+1 555 0100", CustomerNumber = "+39 02 1234 5678", LastMessageSummary = "Ci sentiamo" });
                Assert.Equal(new[] { "+39 02 1234 5678 (Milan) | Ci sentiamo" }, TakeAlerts(1));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void AlertsCloseWithTheMainWindowAndNoneShowAfterIt()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            ServerProvider.Server.TaskDB.Save(new TaskListView { Id = Guid.NewGuid(), OwnerId = Admin, Subject = "Shown while open" });
            Assert.True(MainWindow.WaitFor(() => Alerts().Count == 1, 10000));

            MainWindow.Close(main);
            Assert.Empty(Alerts());
            ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(ItemCustomEvents.ItemUpdated, null,
                new ListViewEventArgs<TaskListView>(new[] { new TaskListView { Id = Guid.NewGuid(), OwnerId = Admin, Version = 1, Subject = "After" } }));
            Ui.Pump(300);
            Assert.Empty(Alerts());
        }
    }
}
