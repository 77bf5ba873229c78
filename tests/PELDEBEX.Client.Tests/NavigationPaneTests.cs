using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The navigation pane of the main window: each item of the other parts of the product opens its view in the
    /// content panel, and switching the active group opens the group's selected item.
    /// </summary>
    public class NavigationPaneTests
    {
        private const string FileExplorer = "Documents.FileExplorer.Modules.ctrlFileExplorer";
        private const string Calendar = "Calendar.Main.Modules.Storage";

        // Item (FrmMain field) → the module its view is, or the report setting that shows the item as well.
        private static readonly (string Item, string Module, Func<bool> ShownBy)[] Items =
        {
            ("TiledViewItem", "Dashboard.Modules.Dashboard", null),
            ("MapItem", "Map.Modules.ctrlMain", null),
            ("SearchFormItem", "Search.Modules.SearchManager", null),
            ("ReportItem1", "Reporting.Modules.ReportingMain", null),
            ("ReportItem2", "Reporting.Modules.TaskWithLatestActivitiesReport", () => Global.Global.ShowTaskWithLatestActivitiesReport),
            ("ReportItem3", "Reporting.Modules.Contact1Report", () => Global.Global.ShowContact1Report),
            ("ReportItem4", "Reporting.Modules.Contact2Report", () => Global.Global.ShowContact2Report),
            ("ReportItem5", "Reporting.Modules.Contact3Report", () => Global.Global.ShowContact3Report),
            ("ReportItem6", "Reporting.Modules.ProjectReport", () => Global.Global.ShowProjectReport),
            ("ReportItem7", "Reporting.Modules.ContactReport", () => Global.Global.ShowContactReport),
            ("ReportItem8", "Reporting.Modules.InfoFloInvoiceReport", () => Global.Global.ShowInfoFloInvoiceReport),
            ("ReportItem9", "Reporting.Modules.TaskReport", () => Global.Global.ShowTaskReport),
            ("ReportItem10", "Reporting.Modules.InvoiceReport", () => Global.Global.ShowInvoiceReport),
            ("ReportItem11", "Reporting.Modules.OpportunityReport", () => Global.Global.ShowOpportunityReport),
            ("ScanDocumentsItem", "Workstation.ScanStation.Modules.ctrlMain", null),
            ("MyComputerItem", FileExplorer, null),
            ("DepotItem", FileExplorer, null),
            ("BulkEmailItem", "Email.LogPanel.Modules.ctrlBulkEmailLog", null),
            ("m_navBarItemCalendar", Calendar, null)
        };

        public NavigationPaneTests()
        {
            MainWindow.ForgetUser("admin");
        }

        // The ribbon's Edit group, by its caption.
        private static bool EditGroupShown(Form main)
        {
            return Ui.All(Ui.Find<RibbonControl>(main, "m_ribbonControl")).OfType<Label>().Single(label => label.Text == "Edit").Parent.Visible;
        }

        private static DataGridView Grid(Form main) => Ui.All(MainWindow.Content(main)).OfType<DataGridView>().Single();

        private static bool FoldersShown(Form main) => Ui.All(MainWindow.Content(main)).OfType<TreeView>().Single().Visible;

        private static Guid CalendarOwner(Form main)
        {
            var calendar = (IModule)MainWindow.Content(main);
            return ((ParameterEventArgs<Guid>)calendar.PerformAction("Calendar.Main.SupportedKeys.GetUserId", null, EventArgs.Empty)).Value;
        }

        [Fact]
        public void EachItemOpensItsViewAndSwitchingGroupsOpensTheirSelectedItem()
        {
            FrmMain main;
            using (MainWindow.ServerSettings("ShowContact2Report", "True", "ShowContact3Report", "True", "ShowInfoFloInvoiceReport", "True", "ShowTaskReport", "False"))
            {
                main = MainWindow.StartAs("admin", "admin", ClientFeatureType.HumanResource, ClientFeatureType.Scan, ClientFeatureType.FileManager,
                    ClientFeatureType.Document, ClientFeatureType.Task);
            }
            try
            {
                Assert.True(EditGroupShown(main), "start");

                foreach ((string field, string module, Func<bool> shownBy) in Items)
                {
                    NavBarItem item = MainWindow.FieldOf<NavBarItem>(main, field);
                    NavBarGroup group = item.Links.Cast<NavBarItemLink>().Single().Group;
                    if (MainWindow.NavBar(main).ActiveGroup != group)
                    {
                        MainWindow.ClickGroup(main, group);
                    }
                    bool shown = shownBy?.Invoke() ?? true;
                    Assert.True(shown == MainWindow.ShownItems(main).Contains(item), field);
                    if (!shown)
                    {
                        continue;
                    }

                    MainWindow.ClickLink(main, item);

                    Assert.True(module == MainWindow.ContentModule(main), $"{field}: {MainWindow.ContentModule(main)}");
                    Assert.False(EditGroupShown(main), field);
                }
                Assert.Contains(Items, i => i.ShownBy != null && !i.ShownBy());

                // The last item clicked was the user's own calendar; the calendars others share with the user follow it.
                Assert.Equal(Global.Global.LoginUserId, CalendarOwner(main));
                var owners = ServerProvider.Server.CalendarDB.GetSharedCalendarOwners();
                Assert.Equal(2, owners.Count);
                Assert.Equal(owners.Count + 1, MainWindow.ShownItems(main).Count);
                foreach (var owner in owners)
                {
                    MainWindow.ClickLink(main, $"{owner.FirstName} {owner.LastName}'s Calendar");
                    Assert.Equal(Calendar, MainWindow.ContentModule(main));
                    Assert.Equal(owner.Id, CalendarOwner(main));
                }

                MainWindow.ClickGroup(main, "Bulk Email");
                Assert.Equal(ServerProvider.Server.BulkEmailDB.LoadLog().Count, Grid(main).Rows.Count);
                Assert.NotEqual(0, Grid(main).Rows.Count);

                // My Depot (selected last in its group) shows the server's documents, My Computer the folders too; the
                // group opens with the link selected in it.
                MainWindow.ClickGroup(main, "My Computer");
                Assert.Equal(FileExplorer, MainWindow.ContentModule(main));
                Assert.False(FoldersShown(main), "depot");
                Assert.Equal(ServerProvider.Server.DocumentDB.LoadAll().Count, Grid(main).Rows.Count);
                MainWindow.ClickLink(main, "My Computer");
                MainWindow.ClickGroup(main, "Maps");
                MainWindow.ClickGroup(main, "My Computer");
                Assert.Equal(FileExplorer, MainWindow.ContentModule(main));
                Assert.True(FoldersShown(main), "folders");

                MainWindow.ClickGroup(main, "Dashboard");
                MainWindow.ClickLink(main, "Merged View");
                Assert.True(EditGroupShown(main), "merged view");
            }
            finally
            {
                MainWindow.Close(main);
            }
        }
    }
}
