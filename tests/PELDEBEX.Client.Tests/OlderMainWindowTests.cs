using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.Phone.LineManager.EventArgs;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.License;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The older main window frmMain, created by its module name after the login as any module is.
    /// </summary>
    public class OlderMainWindowTests
    {
        public OlderMainWindowTests()
        {
            MainWindow.ForgetUser("admin");
            MainWindow.WriteUserConfig("admin", "{ \"Welcome\": { \"IfHideOnStartup\": true } }");
        }

        private static string Text(string key) => LanguageService.GetString(key);

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static bool IsExitConfirmation(Form form) => form.Text == Text("Form.Main.Shell.frmMain.Dialog.ConfirmExit.Title");

        /// <summary>Logs in (FrmMain shows), then creates frmMain by its module name and shows it.</summary>
        private static (FrmMain Main, Form Old) Start(params ClientFeatureType[] features)
        {
            FrmMain main = MainWindow.StartAs("admin", "admin", features);
            var old = (Form)ModuleInfoCollection.InstanceOf()["Main.Shell.Modules.frmMain"].CreateModule(true);
            Ui.Guard(old);
            old.Show();
            Ui.Pump(1000);
            return (main, old);
        }

        /// <summary>Closes frmMain, answering its confirmation with Yes (it logs out, closing every module), then FrmMain if still open.</summary>
        private static void CloseBoth(FrmMain main, Form old)
        {
            if (!old.IsDisposed)
            {
                using (new Ui().When(IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick()))
                {
                    old.Close();
                    Ui.Pump(500);
                }
            }
            if (!main.IsDisposed)
            {
                MainWindow.Close(main);
            }
        }

        /// <summary>Expands the navigation pane's group (unless it is expanded) and clicks the item's link in it.</summary>
        private static void Open(Form old, string group, string item)
        {
            if (!Field<NavBarGroup>(old, group).Expanded)
            {
                MainWindow.ClickGroup(old, Field<NavBarGroup>(old, group));
            }
            MainWindow.ClickLink(old, Field<NavBarItem>(old, item));
        }

        private static void ClickItem(Form old, string field)
        {
            MainWindow.Click(old, Field<BarItem>(old, field).Caption);
        }

        [Fact]
        public void OpensWithItsRibbonNavigationPaneAndStatusBarCaptionedIconedAndTrimmedByTheRefusedLicence()
        {
            (FrmMain main, Form old) = Start();
            try
            {
                Assert.Equal(Text("Form.Main.Shell.frmMain.NavBar.Group.Dashboard"), Field<NavBarGroup>(old, "m_navBarGroupMain").Caption);
                Assert.Equal(Text("Form.Main.Shell.frmMain.NavBar.Item.Search"), Field<NavBarItem>(old, "m_navBarItemSearch").Caption);
                Assert.True(MainWindow.IsShown(MainWindow.Command(old, Text("Form.Main.Shell.frmMain.Menu.Help.About"))));
                Assert.True(MainWindow.IsShown(MainWindow.Command(old, Text("Form.Main.Shell.frmMain.Menu.Edit.Preferences"))));
                Assert.Contains(ServerProvider.Server.ContactDB.ContactFromContactId(Global.Global.LoginContactId).ToString(),
                    Field<BarItem>(old, "m_barStaticItemUser").Caption);
                Assert.Equal(DateTime.Now.ToLongDateString(), Field<BarItem>(old, "m_barStaticItemDate").Caption);

                Assert.Same(ControlIconList.ImageList, MainWindow.NavBar(old).SmallImages);
                Assert.Equal(ControlIconList.Contact, Field<NavBarItem>(old, "m_navBarItemContact").SmallImageIndex);
                Assert.NotNull(Field<BarButtonItem>(old, "m_barButtonItemStatusConnection").Glyph);

                // the refused licence grants no feature: the groups and buttons of the features are hidden
                foreach (string group in new[] { "m_navBarGroupCalendar", "m_navBarGroupNote", "m_navBarGroupProject", "m_navBarGroupFax", "m_navBarGroupScan" })
                {
                    Assert.False(Field<NavBarGroup>(old, group).Visible, group);
                }
                Assert.True(Field<NavBarGroup>(old, "m_navBarGroupSearch").Visible);
                foreach (string button in new[] { "m_barButtonItemNewFax", "m_barButtonItemNewRecording", "m_barButtonItemNewProject", "m_barButtonItemPhone" })
                {
                    Assert.Equal(BarItemVisibility.Never, Field<BarItem>(old, button).Visibility);
                }
                Assert.Equal(BarItemVisibility.Always, Field<BarItem>(old, "m_barButtonItemNewContact").Visibility);
            }
            finally
            {
                CloseBoth(main, old);
            }
        }

        [Fact]
        public void ItsNavigationMenusSearchBoxAndItemButtonsReachTheirModules()
        {
            (FrmMain main, Form old) = Start(System.Enum.GetValues(typeof(ClientFeatureType)).Cast<ClientFeatureType>().ToArray());
            try
            {
                var views = new (string Group, string Item, string Module)[]
                {
                    ("m_navBarGroupMain", "m_navBarItemDashboard", "Dashboard.Modules.Dashboard"),
                    ("m_navBarGroupCalendar", "m_navBarItemCalendar", "Calendar.Main.Modules.Storage"),
                    ("m_navBarGroupFax", "m_navBarItemFax", "Workstation.FaxStation.Modules.ctrlMain"),
                    ("m_navBarGroupScan", "m_navBarItemScanDocument", "Workstation.ScanStation.Modules.ctrlMain"),
                    ("m_navBarGroupScan", "m_navBarItemScanBusinessCard", "BusinessCard.Main.Modules.ScannerMain"),
                    ("m_navBarGroupMap", "m_navBarItemMap", "Map.Modules.ctrlMain"),
                    ("m_navBarGroupReporting", "m_navBarItemReporting", "Reporting.Modules.ReportingMain"),
                    ("m_navBarGroupMyComputer", "m_navBarItemMyDepot", "Documents.FileExplorer.Modules.ctrlFileExplorer"),
                    ("m_navBarGroupEventLog", "m_navBarItemEventLog", "EventLog.Module.LogPanel"),
                    ("m_navBarGroupBulkEmail", "m_navBarItemBulkEmail", "Email.LogPanel.Modules.ctrlBulkEmailLog"),
                    ("m_navBarGroupSearch", "m_navBarItemSearch", "Search.Modules.SearchManager")
                };
                foreach ((string group, string item, string module) in views)
                {
                    Open(old, group, item);
                    Assert.Equal(module, MainWindow.ContentModule(old));
                }

                // the older merged view: both halves, the business half on a tab, the log half on a tab
                var halves = new (string Group, string Item, bool Database, bool Log)[]
                {
                    ("m_navBarGroupMain", "m_navBarItemMergedView", true, true),
                    ("m_navBarGroupCompany", "m_navBarItemCompany", true, false),
                    ("m_navBarGroupNote", "m_navBarItemNote", false, true)
                };
                foreach ((string group, string item, bool database, bool log) in halves)
                {
                    Open(old, group, item);
                    Control view = MainWindow.Content(old);
                    Assert.Equal("Main.Shell.Modules.ctrlMergedView", MainWindow.ContentModule(old));
                    Assert.Equal(database, view.Controls.Contains(Field<Control>(view, "m_pnlDatabase")));
                    Assert.Equal(log, view.Controls.Contains(Field<Control>(view, "m_pnlLog")));
                }
                IModule businessPanel = ModuleInfoCollection.InstanceOf()["Main.BusinessPanel.Modules.ctrlBusinessPanel"].PrimaryModule;
                IModule newItemPanel = ModuleInfoCollection.InstanceOf()["Main.NewItemPanel.Modules.ctrlNewItemPanel"].PrimaryModule;
                Assert.Equal(PELDEBEX.ServerCluster.Object.ItemType.StickyNote, Field<PELDEBEX.ServerCluster.Object.ItemType>(newItemPanel, "_type"));
                Open(old, "m_navBarGroupOpp", "m_navBarItemOpp");
                Assert.Equal(PELDEBEX.ServerCluster.Object.ItemType.Opportunity, Field<PELDEBEX.ServerCluster.Object.ItemType>(newItemPanel, "_type"));
                Open(old, "m_navBarGroupSales", "m_navBarItemSales");
                Assert.Equal(PELDEBEX.ServerCluster.Object.ItemType.SalesOrder, Field<PELDEBEX.ServerCluster.Object.ItemType>(newItemPanel, "_type"));
                MainWindow.ClickGroup(old, Field<NavBarGroup>(old, "m_navBarGroupCompany"));
                Assert.Equal(PELDEBEX.ServerCluster.Object.EntityType.Organization, Field<PELDEBEX.ServerCluster.Object.EntityType>(businessPanel, "_type"));

                // an item button goes to the merged view's business panel: New Company opens its editor
                MainWindow.ClickGroup(old, Field<NavBarGroup>(old, "m_navBarGroupContact"));
                using (var ui = new Ui().When(f => f.Text == "New Company", f => Ui.ButtonOf(f, DialogResult.Cancel).PerformClick()))
                {
                    ClickItem(old, "m_barButtonItemNewCompany");
                    Ui.Pump(300);
                    Assert.Equal(0, ui.Pending);
                }

                // menu commands open their modules' windows
                foreach ((string item, string module) in new[]
                {
                    ("m_barButtonItemConsole", "ConsoleViewer.Modules.frmConsoleViewer"),
                    ("m_barButtonItemClipboard", "ClipboardViewer.Modules.ClipboardViewer"),
                    ("m_barButtonItemBandwidth", "BandwidthTest.Modules.frmBandwidthTest"),
                    ("m_barButtonItemBackground", "Background.Modules.BackgroundManager"),
                    ("m_barButtonItemHelp", "Welcome.Modules.GetStarted"),
                    ("m_barButtonItemImportExport", "Import.frmImportWizard"),
                    ("m_barButtonItemPostureDoc", "PostureDoc.Modules.FrmPostureDoc")
                })
                {
                    ClickItem(old, item);
                    Form window = Application.OpenForms.Cast<Form>().Single(f => f is IModule m && m.ModuleInfo?.Name == module && f.Visible);
                    window.Close();
                    Ui.Pump(100);
                }
                using (var ui = new Ui().When(f => f is IModule m && m.ModuleInfo?.Name == "Preference.Modules.frmPreference", f => f.Close()))
                {
                    ClickItem(old, "m_barButtonItemPreferences");
                    Assert.Equal(0, ui.Pending);
                }
                ClickItem(old, "m_barButtonItemSearchOptions");
                Assert.Equal("Search.Modules.SearchManager", MainWindow.ContentModule(old));

                // the search box searches in the search manager
                Ui.All(old).OfType<DevExpress.XtraEditors.ButtonEdit>().Single().EditValue = "Berg";
                Ui.All(Ui.All(old).OfType<DevExpress.XtraEditors.ButtonEdit>().Single()).OfType<Button>().First().PerformClick();
                Ui.Pump(200);
                Assert.Equal("Search.Modules.SearchManager", MainWindow.ContentModule(old));
                Assert.Contains(Ui.All(MainWindow.Content(old)).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>(),
                    row => ((string)row.Cells[1].Value).Contains("Berg"));

                // About shows frmAbout
                using (var ui = new Ui().When(f => f is frmAbout, f => f.Close()))
                {
                    ClickItem(old, "m_barButtonItemAbout");
                    Assert.Equal(0, ui.Pending);
                }
            }
            finally
            {
                CloseBoth(main, old);
            }
        }

        [Fact]
        public void ItsServerEventHandlersUpdateIt()
        {
            (FrmMain main, Form old) = Start(ClientFeatureType.Calendar, ClientFeatureType.Telephone);
            IModule events = ModuleInfoCollection.DefaultModule;
            try
            {
                // logged in, it says so, as FrmMain does; the client's connection changes reach it
                Assert.Equal(LanguageService.GetString("Form.Main.Shell.frmMain.Toolbar.StatusMsg.Connected", ServerProvider.WorkingUrl), Field<BarItem>(old, "m_barStaticItemStatus").Caption);
                Assert.StartsWith(LanguageService.ProductName + " - admin [", old.Text);
                ClientEvent.Instance.RaiseConnectionStatus(this, new ConnectionStatusEventArgs(ConnectionStatus.Reconnecting, null));
                Ui.Pump(300);
                Assert.Equal(LanguageService.GetString("Form.Main.Shell.frmMain.Toolbar.StatusMsg.Reconnecting", ServerProvider.WorkingUrl), Field<BarItem>(old, "m_barStaticItemStatus").Caption);

                BarItem syncLog = Field<BarItem>(old, "m_barButtonItemSyncLog");
                BarEditItem progress = Field<BarEditItem>(old, "m_barEditItemSyncProgress");
                events.RaiseSupportedEvent("Default.EventKeys.AccountSyncStart", null, new AccountSyncStartArgs("Sync of Inbox"));
                Assert.Equal("Sync of Inbox", syncLog.Caption);
                Assert.Equal(BarItemVisibility.Always, progress.Visibility);
                events.RaiseSupportedEvent("Default.EventKeys.AccountSyncProgress", null, new AccountSyncProgressArgs(3, 7, "3 of 7 e-mails"));
                Assert.Equal(("Syncing:", 3), (syncLog.Caption, (int)progress.EditValue));
                events.RaiseSupportedEvent("Default.EventKeys.AccountSyncException", null, new AccountSyncExceptionArgs("The mailbox refused"));
                Assert.Equal("Error in sync!", syncLog.Caption);
                events.RaiseSupportedEvent("Default.EventKeys.AccountSyncDone", null, new AccountSyncDoneArgs("Sync done"));
                Assert.Equal(("Sync done", BarItemVisibility.Never), (syncLog.Caption, progress.Visibility));
                string log = Field<Control>(FrmSyncLog.Instance, "memoEdit1").Text;
                Assert.All(new[] { "Sync of Inbox", "3 of 7 e-mails", "The mailbox refused", "Sync done" }, line => Assert.Contains(line, log));

                using (var ui = new Ui().When(f => f is FrmNewVersionAvailable, f => f.Close()))
                {
                    events.RaiseSupportedEvent("Main.Shell.SupportedKeys.NewVersoionAvailabe", null, new NewVersoionAvailabeArgs("PELDEBEX", "9.9"));
                    Assert.Equal(0, ui.Pending);
                }
                using (var ui = new Ui().When(f => f.Text == Text("Form.Main.Shell.MessageBox.Caption.LicenseUpdate"), f => Ui.ButtonOf(f, DialogResult.OK).PerformClick()))
                {
                    events.RaiseSupportedEvent("Main.Shell.SupportedKeys.LicenseUpdated", null, new LicenseUpdatedArgs(true, false));
                    Assert.Equal(0, ui.Pending);
                }

                // a calendar another user shares goes from the calendar group when that user connects it to Outlook
                NavBarGroup calendars = Field<NavBarGroup>(old, "m_navBarGroupCalendar");
                UserShort owner = ServerProvider.Server.CalendarDB.GetSharedCalendarOwners().First();
                Assert.Contains(calendars.ItemLinks.Cast<NavBarItemLink>(), link => link.ItemName == "m_sharedCalendar" + owner.Id);
                // asked for the personal calendar, it selects the calendar the calendar module is on: the owner's once it was shown
                NavBarItem shared = calendars.ItemLinks.Cast<NavBarItemLink>().Single(link => link.ItemName == "m_sharedCalendar" + owner.Id).Item;
                if (!calendars.Expanded)
                {
                    MainWindow.ClickGroup(old, calendars);
                }
                MainWindow.ClickLink(old, shared);
                Open(old, "m_navBarGroupMain", "m_navBarItemDashboard");
                Actions.PerformAction("Main.Shell.Modules.frmMain", "Main.Shell.SupportedKeys.ShowNavBarItem", null, new ShowNavBarItemArgs(PELDEBEX.Client.Framework.Main.Shell.Types.NavBarItemType.PersonalCalendar));
                Assert.Same(shared, calendars.SelectedLink.Item);
                Assert.Equal("Calendar.Main.Modules.Storage", MainWindow.ContentModule(old));
                events.RaiseSupportedEvent("Default.EventKeys.SynchronizeCalendar", null, new SynchronizeCalendarArgs(owner.Id, CalendarMessageType.ConnectOutLook));
                Assert.DoesNotContain(calendars.ItemLinks.Cast<NavBarItemLink>(), link => link.ItemName == "m_sharedCalendar" + owner.Id);

                IModule lineManager = ModuleInfoCollection.InstanceOf()["Phone.LineManager.Modules.LineManager"].PrimaryModule;
                lineManager.RaiseSupportedEvent("Phone.LineManager.EventKeys.LineStatusChanged", lineManager, new LineStatusArgs(true, true, "Line 101"));
                BarItem phone = Field<BarItem>(old, "m_barButtonItemPhone");
                Assert.Equal((BarItemVisibility.Always, true, "Line 101"), (phone.Visibility, phone.Enabled, phone.Caption));
                lineManager.RaiseSupportedEvent("Phone.LineManager.EventKeys.LineStatusChanged", lineManager, new LineStatusArgs(false, false, null));
                Assert.Equal(BarItemVisibility.Never, phone.Visibility);
            }
            finally
            {
                CloseBoth(main, old);
            }
        }

        [Fact]
        public void ClosingAsksToConfirmAndSavesItsLayout()
        {
            (FrmMain main, Form old) = Start();
            try
            {
                old.WindowState = FormWindowState.Normal;
                old.Bounds = new System.Drawing.Rectangle(40, 30, 900, 640);
                Ui.Pump(200);
                using (var ui = new Ui().When(IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.No).PerformClick()))
                {
                    old.Close();
                    Ui.Pump(300);
                    Assert.Equal(0, ui.Pending);
                }
                Assert.True(old.Visible);

                string layout = Path.Combine(MainWindow.UserFolder("admin"), "Layout.json");
                using (var ui = new Ui().When(IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick()))
                {
                    old.Close();
                    Ui.Pump(500);
                    Assert.Equal(0, ui.Pending);
                }
                Assert.True(old.IsDisposed);
                var saved = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(layout))["Client"]["Main"];
                Assert.Equal((900, 640), ((int)saved["Width"], (int)saved["Height"]));
            }
            finally
            {
                CloseBoth(main, old);
            }
        }
    }
}
