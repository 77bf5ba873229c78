using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The commands of the main window's ribbon, application menu and status bar, and the windows and dialogs they open.
    /// </summary>
    public class RibbonCommandTests
    {
        public RibbonCommandTests()
        {
            MainWindow.ForgetUser("admin");
        }

        private static IList<Form> WindowsOf(string module)
        {
            return Application.OpenForms.Cast<Form>().Where(form => form is IModule m && m.ModuleInfo?.Name == module && form.Visible).ToList();
        }

        [Fact]
        public void WindowCommandsOpenOneWindowEachAndANewOneOnceItIsClosed()
        {
            // Clipboard viewer, bandwidth test, console and background manager: FrmMain wires and dispatches these four
            // items but places them in no menu, bar or group, so that only their click reaches them.
            var commands = new (Action<FrmMain> Click, string Module)[]
            {
                (main => MainWindow.Click(main, "Preferences"), FrmContent.ModuleName),
                (main => MainWindow.Click(main, "Profile"), AboutModuleInfoItem.UcAbout),
                (main => MainWindow.Click(main, "Import"), ModuleName.ImportWizard),
                (main => MainWindow.Click(main, "Import/Export"), ModuleName.ImportExportAll),
                (main => MainWindow.Click(main, "Import Portfolio"), ModuleName.ImportPortfolio),
                (main => MainWindow.Click(main, "Import Categories"), ModuleName.ImportCategory),
                (main => MainWindow.Click(main, "Getting Started"), ModuleName.GetStarted),
                (main => MainWindow.Click(main, "PostureDoc"), "PostureDoc.Modules.FrmPostureDoc"),
                (main => MainWindow.RaiseItemClick(main, "btnClipboard"), ModuleName.ClipboardViewer),
                (main => MainWindow.RaiseItemClick(main, "btnBandwidthTest"), ModuleName.BandwidthTest),
                (main => MainWindow.RaiseItemClick(main, "btnConsole"), ModuleName.ConsoleViewer),
                (main => MainWindow.RaiseItemClick(main, "btnBackgroundManager"), ReleaseNoteModuleInfoItem.ReleaseNote)
            };
            MainWindow.WriteUserConfig("admin", "{ \"Welcome\": { \"IfHideOnStartup\": true } }");
            FrmMain main;
            using (MainWindow.ServerSettings("ImportPortfolio", "True", "ShowContactToCompanyDateRange", "True"))
            {
                main = MainWindow.StartAs("admin", "admin", ClientFeatureType.Server);
            }
            try
            {
                Assert.Empty(WindowsOf(ModuleName.GetStarted));

                foreach ((Action<FrmMain> click, string module) in commands)
                {
                    click(main);
                    Form first = Assert.Single(WindowsOf(module));

                    click(main);
                    Assert.Same(first, Assert.Single(WindowsOf(module)));

                    first.Close();
                    Ui.Pump(100);
                    click(main);
                    Form second = Assert.Single(WindowsOf(module));
                    Assert.False(second.IsDisposed, module);
                    second.Close();
                }
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void AboutAndLicenseShowTheProductAndTheRefusedLicenceAndExitClosesOnlyOnYes()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Assert.Single(WindowsOf(ModuleName.GetStarted));

                string[] about = null;
                using (new Ui().When(f => f.Name == "frmAbout", f =>
                {
                    about = new[] { f.Text, Ui.Find<Label>(f, "m_lblUserName").Text, Ui.Find<Label>(f, "m_lblLicense").Text };
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "About");
                }
                Assert.Equal(new[] { "About " + LanguageService.ProductName, "admin", Global.Global.ClientUserLicense.Organization }, about);

                int rows = -1;
                string[] fields = null;
                string[] properties = null;
                using (new Ui().When(f => f is FrmLicenseList, f =>
                {
                    var grid = Ui.Find<GridControl>(f, "m_grdMain");
                    rows = Ui.All(grid).OfType<DataGridView>().Single().Rows.Count;
                    fields = ((GridView)grid.MainView).Columns.Cast<GridColumn>().Select(column => column.FieldName).ToArray();
                    properties = ((ITypedList)grid.DataSource).GetItemProperties(null).Cast<PropertyDescriptor>().Select(property => property.Name).ToArray();
                    f.Close();
                }))
                {
                    MainWindow.Click(main, "License");
                }
                Assert.Equal(0, rows);
                Assert.Equal(2, fields.Length);
                Assert.All(fields, field => Assert.Contains(field, properties));

                using (new Ui().When(MainWindow.IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.No).PerformClick()))
                {
                    MainWindow.Click(main, "Exit");
                }
                Assert.True(main.Visible);
                using (new Ui()
                    .When(MainWindow.IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick())
                    .When(f => f is FrmCheckedOutDocuments, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick()))
                {
                    MainWindow.Click(main, "Exit");
                }
                Assert.True(main.IsDisposed);
                Assert.Null(ServerProvider.Instance);
            }
            finally
            {
                if (!main.IsDisposed)
                {
                    MainWindow.Close(main);
                }
            }
        }

        [Fact]
        public void HelpLinksOpenTheProductPagesThroughTheBrowserLauncherOrSayThereIsNone()
        {
            string launcherFolder = Path.Combine(Path.GetTempPath(), "peldebex-launcher-" + Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(launcherFolder, "opened.txt");
            string path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(launcherFolder);
            File.WriteAllText(Path.Combine(launcherFolder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(launcherFolder, "xdg-open") + "\"").WaitForExit();
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                var links = new Dictionary<string, string>
                {
                    { "Knowledge Base", LanguageService.GetString(LanguageConstants.TOOLS_REMINDERS) },
                    { "Release History", LanguageService.GetString(LanguageConstants.TOOLS_REPORTS) },
                    { "Online Guides", LanguageService.GetString(LanguageConstants.TOOLS_CUSTOMIZE) },
                    { "Buy Now", LanguageService.GetString(LanguageConstants.TOOLS_SOCIALLOGIN) }
                };
                Environment.SetEnvironmentVariable("PATH", launcherFolder + Path.PathSeparator + path);
                foreach (string command in links.Keys)
                {
                    MainWindow.Click(main, command);
                    for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < links.Keys.ToList().IndexOf(command) + 1); i++)
                    {
                        Ui.Pump(50);
                    }
                }
                Assert.Equal(links.Values, File.ReadAllLines(opened));

                // Without the desktop's launcher the user is told which page could not be opened.
                File.Delete(Path.Combine(launcherFolder, "xdg-open"));
                Environment.SetEnvironmentVariable("PATH", launcherFolder);
                var told = new List<string>();
                using (var ui = new Ui())
                {
                    foreach (string command in links.Keys)
                    {
                        ui.When(f => f.Text == LanguageService.GetString("INFO_UNABLETOLAUNCH"), f =>
                        {
                            told.Add(MainWindow.MessageOf(f));
                            Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                        });
                        MainWindow.Click(main, command);
                        for (int i = 0; i < 100 && ui.Pending > 0; i++)
                        {
                            Ui.Pump(50);
                        }
                    }
                }
                Assert.Equal(links.Values.Select(url => LanguageService.GetString("MSG_UNABLETOLAUNCH", url)), told);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(launcherFolder, true);
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void AddGadgetsAddsATileAndEditGadgetsTogglesTheDashboardsEditMode()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                MainWindow.ClickGroup(main, "Dashboard");
                MainWindow.ClickLink(main, "Tiled View");
                Control dashboard = MainWindow.Content(main);
                Func<IList<Control>> tiles = () => Ui.All(dashboard).OfType<DevExpress.XtraEditors.GroupControl>().Cast<Control>().ToList();
                Func<IList<Control>> removeButtons = () => Ui.All(dashboard).Where(c => c.Text == LanguageService.GetString("Dashboard.Button.RemoveGadget") && c.Visible).ToList();
                int before = tiles().Count;
                string gadget = LanguageService.GetString("Reporting.Modules.Contact1Report");

                using (new Ui().When(f => f is IModule m && m.ModuleInfo?.Name == "Dashboard.Modules.AddGadgets", f =>
                {
                    var list = Ui.All(f).OfType<CheckedListBox>().Single();
                    list.SetItemChecked(list.Items.IndexOf(gadget), true);
                    Ui.ButtonOf(f, DialogResult.OK).PerformClick();
                }))
                {
                    MainWindow.Click(main, "Add Gadgets");
                }
                Assert.Equal(before + 1, tiles().Count);
                Assert.Equal(gadget, tiles().Last().Text);
                Assert.Empty(removeButtons());

                MainWindow.Click(main, "Edit Gadgets");
                Assert.Equal(before + 1, removeButtons().Count);
                ((DevExpress.XtraEditors.SimpleButton)tiles().Last().Controls.Cast<Control>().Single(c => c is DevExpress.XtraEditors.SimpleButton)).PerformClick();
                Assert.Equal(before, tiles().Count);
                Assert.DoesNotContain(tiles(), tile => tile.Text == gadget);

                MainWindow.Click(main, "Edit Gadgets");
                Assert.Empty(removeButtons());
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void PhoneButtonsShowThePhonePanelAndTheLineStatus()
        {
            MainWindow.WriteUserConfig("admin", "{ \"SoftPhoneConfig\": { \"Enable\": true } }");
            FrmMain main = MainWindow.StartAs("admin", "admin", ClientFeatureType.Phone);
            try
            {
                MainWindow.Click(main, "admin");
                Form phone = Assert.Single(WindowsOf(PublicModuleName.Phone_Item));
                Assert.Equal(LanguageService.GetString("Phone.LineManager.PhonePanel"), phone.Text);
                Assert.Equal(ServerProvider.Server.ContactDB.LoadAll().Count, Ui.All(phone).OfType<DataGridView>().Single().Rows.Count);

                MainWindow.Click(main, LanguageService.GetString("Common.Button.LineSetup"));
                Assert.Same(phone, Assert.Single(WindowsOf(PublicModuleName.Phone_Item)));
                Assert.Equal(LanguageService.GetString("Phone.LineManager.LineStatus"), phone.Text);
                DataGridViewRow line = Ui.All(phone).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { "admin", true, true }, line.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value).ToArray());
                phone.Close();
            }
            finally
            {
                MainWindow.Close(main);
            }
        }
    }
}
