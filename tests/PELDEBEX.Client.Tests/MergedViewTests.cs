using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Main.Shell;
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

        private static Form StartAs(string userName, string password) => MainWindow.StartAs(userName, password);

        private static void Close(Form main) => MainWindow.Close(main);

        /// <summary>Clicks a link of the navigation pane as the user does (the stand-in's click on a link).</summary>
        private static void ClickNavItem(Form main, string itemField)
        {
            var item = (NavBarItem)typeof(FrmMain).GetField(itemField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            NavBarControl nav = Ui.All(main).OfType<NavBarControl>().Single();
            NavBarItemLink link = item.Links[0];
            link.Group.Expanded = true;
            typeof(NavBarControl).GetMethod("ClickLink", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nav, new object[] { link });
            Ui.Pump(200);
        }

        private static ToolStripItem RibbonItem(Form main, string text)
        {
            return Ui.All(main).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        private static ListBox List(Form main, string name) => Ui.All(main).OfType<ListBox>().Single(l => l.Name == name && l.Visible);

        [Fact]
        public void EntityLinksShowTheirListAndTheSelectionSetsTheEditButtonsThenAnItemLinkShowsItsItems()
        {
            Form main = StartAs("admin", "admin");
            try
            {
                ClickNavItem(main, "CompaniesListItem");
                ListBox companies = List(main, "lstRecords");
                Assert.Equal(ServerProvider.Server.EntityDB.LoadCompanies().Select(c => c.Name), companies.Items.Cast<object>().Select(o => o.ToString()));
                Assert.False(RibbonItem(main, "Edit Company").Enabled);

                companies.SelectedIndex = 1;
                Ui.Pump(100);
                Assert.True(RibbonItem(main, "Edit Company").Enabled);
                Assert.True(RibbonItem(main, "Delete Company").Enabled);
                Assert.Contains(Ui.All(main).OfType<Control>(), c => c.Name == "lblName" && c.Visible && c.Text == companies.Items[1].ToString());

                ClickNavItem(main, "DocumentsArchiveItem"); // the link the main window shows tasks for (ItemType.Task)
                ListBox tasks = List(main, "lstItems");
                Assert.Equal(ServerProvider.Server.TaskDB.LoadAll().Select(t => t.Subject), tasks.Items.Cast<object>().Select(o => o.ToString()));
                Assert.DoesNotContain(Ui.All(main).OfType<ListBox>(), l => l.Name == "lstRecords" && l.Visible);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRecordOnTheServerOnlyAfterYes()
        {
            Form main = StartAs("admin", "admin");
            try
            {
                ClickNavItem(main, "ProjectItem");
                ListBox projects = List(main, "lstRecords");
                projects.SelectedIndex = 0;
                string name = projects.Items[0].ToString();

                using (new Ui().When(f => f.Text == "Delete Project", f => Ui.ButtonOf(f, DialogResult.No).PerformClick()))
                {
                    RibbonItem(main, "Delete Project").PerformClick();
                    Ui.Pump(300);
                }
                Assert.Contains(ServerProvider.Server.EntityDB.LoadProjects(), p => p.Name == name);

                using (new Ui().When(f => f.Text == "Delete Project", f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick()))
                {
                    RibbonItem(main, "Delete Project").PerformClick();
                    Ui.Pump(300);
                }
                Assert.DoesNotContain(ServerProvider.Server.EntityDB.LoadProjects(), p => p.Name == name);
                Assert.DoesNotContain(name, List(main, "lstRecords").Items.Cast<object>().Select(o => o.ToString()));
            }
            finally
            {
                Close(main);
            }
        }
    }
}
