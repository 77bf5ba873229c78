using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The merged view as the main window drives it: the navigation pane's entity and item links, the item buttons.
    /// </summary>
    public class MergedViewTests
    {
        public MergedViewTests()
        {
            MainWindow.ForgetUser("admin");
        }

        /// <summary>Opens a navigation item as the user does: its group's header, if another group is open, then its link.</summary>
        private static void Open(FrmMain main, string itemField)
        {
            NavBarItem item = MainWindow.FieldOf<NavBarItem>(main, itemField);
            NavBarGroup group = item.Links.Cast<NavBarItemLink>().Single().Group;
            if (MainWindow.NavBar(main).ActiveGroup != group)
            {
                MainWindow.ClickGroup(main, group);
            }
            MainWindow.ClickLink(main, item);
        }

        private static Control Part(Control parent, string name) => Ui.All(parent).Single(c => c.Name == name);

        private static ListBox Records(Form main) => (ListBox)Part(main, "lstRecords");

        private static string Tab(Form main) => ((TabControl)Part(main, "tabKinds")).SelectedTab.Text;

        private static string[] Names(ListBox list) => list.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        private static ListBox Items(Form main) => (ListBox)Part(main, "lstItems");

        private static void Select(ListBox list, string name)
        {
            list.SelectedItem = list.Items.Cast<object>().Single(o => o.ToString() == name);
            Ui.Pump(100);
        }

        private static readonly Guid Nancy = new Guid("20000000-0000-4000-8000-000000000004");

        private static readonly ClientFeatureType[] AllFeatures = System.Enum.GetValues(typeof(ClientFeatureType)).Cast<ClientFeatureType>().ToArray();

        /// <summary>Clicks the ribbon command and fills in and confirms the form it opens.</summary>
        private static void Answer(Form main, string command, string title, Action<Form> fill)
        {
            using (new Ui().When(f => f.Text == title, f =>
            {
                fill(f);
                Ui.ButtonOf(f, DialogResult.OK).PerformClick();
            }))
            {
                MainWindow.Click(main, command);
                Ui.Pump(300);
            }
        }

        [Fact]
        public void EachLinkShowsItsHalvesAndEachLayoutIsKeptPerModeEntityAndItemType()
        {
            // the tasks and recurrences links are the ticket feature's, the calendar the human resource feature's
            FrmMain main = MainWindow.StartAs("admin", "admin", ClientFeatureType.Ticket, ClientFeatureType.TicketSatisfactionSurvey, ClientFeatureType.HumanResource);
            try
            {
                Open(main, "MergedViewItem");
                Assert.True(Part(main, "m_pnlDatabase").Visible && Part(main, "m_pnlLog").Visible);
                Part(main, "m_pnlDatabase").Height = 200;

                Open(main, "CompaniesListItem");
                Assert.True(Part(main, "m_pnlDatabase").Visible);
                Assert.False(Part(main, "m_pnlLog").Visible);
                Assert.Equal("Companies", Tab(main));
                Part(main, "m_pnlBusinessRelations").Width = 400;
                Open(main, "ContactItem");
                Assert.Equal("Contacts", Tab(main));
                Part(main, "m_pnlBusinessRelations").Width = 300;
                Open(main, "CompaniesListItem");
                Assert.Equal(400, Part(main, "m_pnlBusinessRelations").Width);
                Open(main, "ContactItem");
                Assert.Equal(300, Part(main, "m_pnlBusinessRelations").Width);

                Open(main, "RosterItem"); // the link the main window shows tasks for (ItemType.Task)
                Assert.False(Part(main, "m_pnlDatabase").Visible);
                Assert.True(Part(main, "m_pnlLog").Visible);
                Assert.Equal(ServerProvider.Server.TaskDB.LoadAll().Select(t => t.Subject), Names((ListBox)Part(main, "lstItems")));
                Part(main, "m_pnlNewItems").Width = 350;
                Open(main, "DocumentsListItem"); // recurrences
                Part(main, "m_pnlNewItems").Width = 250;
                Open(main, "RosterItem");
                Assert.Equal(350, Part(main, "m_pnlNewItems").Width);
                Open(main, "DocumentsListItem");
                Assert.Equal(250, Part(main, "m_pnlNewItems").Width);

                // back to both halves, after another view: the merged view is the one the main window keeps
                Open(main, "TiledViewItem");
                Open(main, "MergedViewItem");
                Assert.True(Part(main, "m_pnlDatabase").Visible && Part(main, "m_pnlLog").Visible);
                Assert.Equal(200, Part(main, "m_pnlDatabase").Height);

                // the calendar is a control of its own: the merged view it replaces is kept for the way back
                Control database = Part(main, "m_pnlDatabase");
                Open(main, "m_navBarItemCalendar");
                Open(main, "MergedViewItem");
                Assert.Same(database, Part(main, "m_pnlDatabase"));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheSelectionSetsTheItemButtonsAndChangingTheTabSelectsItsNavigationGroup()
        {
            // the Projects tab is the time-segment feature's, the projects group the e-mail feature's
            FrmMain main = MainWindow.StartAs("admin", "admin", ClientFeatureType.TimeSegment, ClientFeatureType.Email);
            try
            {
                Open(main, "MergedViewItem");
                Open(main, "TiledViewItem");
                Open(main, "CompaniesListItem");
                ListBox companies = Records(main);
                Assert.Equal(ServerProvider.Server.EntityDB.LoadCompanies().Select(c => c.Name), Names(companies));
                Assert.False(MainWindow.Command(main, "Edit Company").Enabled);
                Assert.False(MainWindow.FieldOf<BarButtonItem>(main, "btnNewTask").Enabled);

                companies.SelectedIndex = 1;
                Ui.Pump(100);
                Assert.True(MainWindow.Command(main, "Edit Company").Enabled);
                Assert.True(MainWindow.Command(main, "Delete Company").Enabled);
                Assert.True(MainWindow.FieldOf<BarButtonItem>(main, "btnNewTask").Enabled);
                Assert.Equal(companies.Items[1].ToString(), Part(Part(main, "Main.Shell.CtrlDatabase"), "lblName").Text);

                ((TabControl)Part(main, "tabKinds")).SelectedIndex = 3;
                Ui.Pump(100);
                Assert.Equal(MainWindow.FieldOf<NavBarGroup>(main, "ProjectGroup"), MainWindow.NavBar(main).ActiveGroup);
                Assert.Equal(ServerProvider.Server.EntityDB.LoadProjects().Select(p => p.Name), Names(Records(main)));
                Assert.False(MainWindow.Command(main, "Edit Project").Enabled);
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void NewEditAndDeleteChangeTheServersRecordsAndADeleteCanBeCancelled()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Open(main, "ContactItem");
                using (new Ui().When(f => f.Text == "New Contact", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Ada Lovelace";
                    Ui.Find<TextBox>(f, "txtDetail").Text = "ada@example.com";
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "New Contact");
                    Ui.Pump(300);
                }
                var ada = ServerProvider.Server.ContactDB.LoadAll().Single(c => c.LastName == "Lovelace");
                Assert.Equal(("Ada", "ada@example.com"), (ada.FirstName, ada.Email));
                Assert.Equal("Ada Lovelace", Records(main).SelectedItem.ToString());

                using (new Ui().When(f => f.Text == "Edit Contact", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Ada King";
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "Edit Contact");
                    Ui.Pump(300);
                }
                Assert.Equal("King", ServerProvider.Server.ContactDB.ContactFromContactId(ada.Id).LastName);
                Assert.DoesNotContain(ServerProvider.Server.ContactDB.LoadAll(), c => c.LastName == "Lovelace");

                using (new Ui().When(f => f.Text == "Delete Contact", f => Ui.ButtonOf(f, DialogResult.No).PerformClick()))
                {
                    MainWindow.Click(main, "Delete Contact");
                    Ui.Pump(300);
                }
                Assert.Contains(ServerProvider.Server.ContactDB.LoadAll(), c => c.Id == ada.Id);

                using (new Ui().When(f => f.Text == "Delete Contact", f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick()))
                {
                    MainWindow.Click(main, "Delete Contact");
                    Ui.Pump(300);
                }
                Assert.DoesNotContain(ServerProvider.Server.ContactDB.LoadAll(), c => c.Id == ada.Id);
                Assert.DoesNotContain("Ada King", Names(Records(main)));

                // a New button of another kind shows that kind, with the new record selected
                using (new Ui().When(f => f.Text == "New Company", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Analytical Engines Ltd";
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "New Company");
                    Ui.Pump(300);
                }
                Assert.Contains(ServerProvider.Server.EntityDB.LoadCompanies(), c => c.Name == "Analytical Engines Ltd");
                Assert.Equal(("Companies", "Analytical Engines Ltd"), (Tab(main), Records(main).SelectedItem.ToString()));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheActivityButtonsCreateATaskAndAnOpportunitySendATextAndShowTheMapOfTheSelectedRecord()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Open(main, "MergedViewItem");
                Select(Records(main), "Nancy Davolio");
                DateTime due = DateTime.Now.AddDays(2);
                using (new Ui().When(f => f.Text == "New Task", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Send the renewal offer";
                    Ui.Find<DateTimePicker>(f, "dtpDueDate").Value = due;
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "New Task");
                    Ui.Pump(300);
                }
                var task = ServerProvider.Server.TaskDB.LoadAll().Single(t => t.Subject == "Send the renewal offer");
                Assert.Equal((Nancy, Global.Global.LoginUserId, due.ToUniversalTime().ToString("g")), (task.RecordId, task.OwnerId, task.DueDate.ToString("g")));
                Assert.Contains("Send the renewal offer", Names(Items(main)));
                Assert.True(MainWindow.WaitFor(() => Application.OpenForms.OfType<AlertForm>().Any(), 10000));
                Assert.Contains("Send the renewal offer", Ui.Find<Label>(Application.OpenForms.OfType<AlertForm>().Single(), "lblText").Text);
                Application.OpenForms.OfType<AlertForm>().Single().Close();

                using (new Ui().When(f => f.Text == "New Opportunity", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Northwind training";
                    Ui.Find<NumericUpDown>(f, "numAmount").Value = 2500;
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "New Opportunity");
                    Ui.Pump(300);
                }
                var opportunity = ServerProvider.Server.OpportunityDB.LoadAll().Single(o => o.Name == "Northwind training");
                Assert.Equal((Nancy, 2500m), (opportunity.RecordId, opportunity.Amount));
                Assert.Contains("Northwind training", Names(Items(main)));
                Assert.True(MainWindow.WaitFor(() => Application.OpenForms.OfType<AlertForm>().Any(), 10000));
                Application.OpenForms.OfType<AlertForm>().Single().Close();

                // the text goes to the number of Nancy's conversation, whose last message it becomes
                using (new Ui().When(f => f.Text == "New SMS – Nancy Davolio", f =>
                {
                    Assert.Equal("+1 555 0142", Ui.Find<TextBox>(f, "txtName").Text);
                    Ui.Find<TextBox>(f, "txtMessage").Text = "Friday at ten suits me.";
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "New SMS");
                    Ui.Pump(300);
                }
                Assert.Equal("Friday at ten suits me.", ServerProvider.Server.SMSDB.LoadAll().Single(s => s.CustomerName == "Nancy Davolio").LastMessageSummary);

                MainWindow.Click(main, "Show Map");
                Assert.Equal("Map.Modules.ctrlMain", MainWindow.ContentModule(main));
                DataGridView map = Ui.All(MainWindow.Content(main)).OfType<DataGridView>().Single();
                Assert.Equal(new object[] { "Northwind Traders", "Nancy Davolio" }, map.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void EveryOtherActivityButtonCreatesItsItemForTheSelectedRecordAndNewProjectAProject()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin", AllFeatures);
            try
            {
                IClientImpl server = ServerProvider.Server;
                Open(main, "MergedViewItem");
                Select(Records(main), "Nancy Davolio");
                Answer(main, "New Email", "New Email – Nancy Davolio", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Renewal offer";
                    Ui.Find<TextBox>(f, "txtMessage").Text = "Our offer is attached.";
                });
                var email = server.AccountDB.LoadEmails().Single(m => m.Subject == "Renewal offer");
                Assert.Equal(("info@samplecompany.example", "nancy.davolio@northwind.example", "Our offer is attached."), (email.From, email.To, email.Text));
                Assert.Equal(new[] { "Renewal offer" }, Names(Items(main)));

                Answer(main, "New Calendar Entry", "New Calendar Entry", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "Renewal lunch";
                    Ui.Find<DateTimePicker>(f, "dtpStart").Value = DateTime.Now.AddDays(3);
                });
                var entry = server.CalendarDB.LoadEntries(Global.Global.LoginUserId).Single(c => c.Subject == "Renewal lunch");
                Assert.Equal((Nancy, TimeSpan.FromHours(1)), (entry.RecordId, entry.End - entry.Start));
                Assert.Contains("Renewal lunch", Names(Items(main)));

                Answer(main, "New Invoice", "New Invoice", f =>
                {
                    Ui.Find<TextBox>(f, "txtName").Text = "2030-001";
                    Ui.Find<NumericUpDown>(f, "numAmount").Value = 980;
                });
                var invoice = server.InvoiceDB.LoadAll().Single(i => i.Number == "2030-001");
                Assert.Equal((new Guid("30000000-0000-4000-8000-000000000001"), 980m), (invoice.CompanyId, invoice.Amount));
                Assert.Equal(new[] { "2029-112", "2030-001" }, Names(Items(main)));

                Answer(main, "New Ticket", "New Ticket", f => Ui.Find<TextBox>(f, "txtName").Text = "Login fails");
                Assert.Equal(Nancy, server.TicketDB.LoadAll().Single(t => t.Subject == "Login fails").RecordId);
                Assert.Equal(new[] { "Login fails" }, Names(Items(main)));
                Assert.True(MainWindow.WaitFor(() => Application.OpenForms.OfType<AlertForm>().Any(), 10000));
                Application.OpenForms.OfType<AlertForm>().Single().Close();

                Answer(main, "New Bulk Email", "New Bulk Email", f => Ui.Find<TextBox>(f, "txtName").Text = "Spring price list");
                Assert.Equal(new[] { Nancy }, server.BulkEmailDB.LoadLog().Single(b => b.Subject == "Spring price list").RecipientIds);

                // the Category tag is New Project's while contacts are shown
                Answer(main, "New Project", "New Project", f => Ui.Find<TextBox>(f, "txtName").Text = "Northwind renewal");
                Assert.Contains(server.EntityDB.LoadProjects(), p => p.Name == "Northwind renewal");
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheActivityButtonsWaitForARecordAndThoseOfKindsNothingKeepsStayDisabled()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin", AllFeatures);
            try
            {
                string[] activities = { "New Email", "New SMS", "New Task", "New Opportunity", "Show Map" };
                string[] unkept = { "New Note", "New Estimate", "New Shipment", "New Template", "New Roster", "Add to Roster" };
                foreach (string command in activities.Concat(unkept))
                {
                    Assert.False(MainWindow.Command(main, command).Enabled, command);
                }
                Open(main, "MergedViewItem");
                Select(Records(main), "Nancy Davolio");
                foreach (string command in activities)
                {
                    Assert.True(MainWindow.Command(main, command).Enabled, command);
                }
                foreach (string command in unkept)
                {
                    Assert.True(MainWindow.IsShown(MainWindow.Command(main, command)), command);
                    Assert.False(MainWindow.Command(main, command).Enabled, command);
                }
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheEmailsTicketsAndInvoicesItemsListTheirKind()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin", AllFeatures);
            try
            {
                IClientImpl server = ServerProvider.Server;
                server.AccountDB.SendEmail("nancy.davolio@northwind.example", "Renewal offer", "");
                server.TicketDB.Save(new TicketListView { Id = Guid.NewGuid(), Subject = "Login fails" });
                Open(main, "EmailItem");
                Assert.Equal(new[] { "Renewal offer" }, Names(Items(main)));
                Open(main, "TicketItem");
                Assert.Equal(new[] { "Login fails" }, Names(Items(main)));
                Open(main, "InvoiceItem");
                Assert.Equal(server.InvoiceDB.LoadAll().Select(i => i.Number), Names(Items(main)));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheTasksAndOpportunitiesItemsListTheServersTasksAndOpportunities()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Open(main, "TaskItem");
                Assert.Equal(ServerProvider.Server.TaskDB.LoadAll().Select(t => t.Subject), Names(Items(main)));
                Open(main, "OpportunityItem");
                Assert.Equal(ServerProvider.Server.OpportunityDB.LoadAll().Select(o => o.Name), Names(Items(main)));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheHistoryPanelListsTheItemsOfTheSelectedRecord()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin", AllFeatures);
            try
            {
                ServerProvider.Server.AccountDB.SendEmail("nancy.davolio@northwind.example", "Renewal offer", "");
                ServerProvider.Server.AccountDB.SendEmail("luis.ortega@contoso.example", "Meeting notes", "");
                Open(main, "MergedViewItem");
                Select(Records(main), "Nancy Davolio");
                Assert.Equal(new[] { "Call Nancy about the renewal" }, Names(Items(main)));
                Open(main, "SmsItem");
                Assert.Equal(new[] { "Nancy Davolio" }, Names(Items(main)));
                Open(main, "EmailItem");
                Assert.Equal(new[] { "Renewal offer" }, Names(Items(main)));
                Open(main, "DocumentsListItem"); // calendar entries
                Assert.Equal(new[] { "Renewal meeting with Northwind" }, Names(Items(main)));
                Open(main, "InvoiceItem"); // her company's
                Assert.Equal(new[] { "2029-112" }, Names(Items(main)));
                Open(main, "MergedViewItem");
                Select(Records(main), "Pieter de Vries");
                Assert.Empty(Items(main).Items);
                Open(main, "OpportunityItem");
                Assert.Equal(new[] { "Contoso ERP licences" }, Names(Items(main)));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheProjectsTabIsTheLicencesOnly()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Open(main, "ContactItem");
                Assert.Equal(new[] { "Contacts", "Companies", "Categories" }, ((TabControl)Part(main, "tabKinds")).TabPages.Cast<TabPage>().Select(p => p.Text));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void TheBusinessRelationsWidthDoublesWithinTheViewAndHalvesBack()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Open(main, "CompaniesListItem");
                Control left = Part(main, "m_pnlBusinessRelations");
                left.Width = 300;
                int room = Part(main, "Main.Shell.CtrlDatabase").ClientSize.Width;

                Actions.PerformAction(StringLookup.StringLookup.Get(8366), "Main.Shell.SupportedKeys.SetBusinessRelationsWidth", main, new SetBusinessRelationsWidthArgs(true));
                int doubled = left.Width;
                Assert.Equal(Math.Min(600, Convert.ToInt32(room * 0.9)), doubled);
                Actions.PerformAction(StringLookup.StringLookup.Get(8366), "Main.Shell.SupportedKeys.SetBusinessRelationsWidth", main, new SetBusinessRelationsWidthArgs(true));
                Assert.Equal(doubled, left.Width);

                Actions.PerformAction(StringLookup.StringLookup.Get(8366), "Main.Shell.SupportedKeys.SetBusinessRelationsWidth", main, new SetBusinessRelationsWidthArgs(false));
                Assert.Equal(300, left.Width);
            }
            finally
            {
                MainWindow.Close(main);
            }
        }
    }
}
