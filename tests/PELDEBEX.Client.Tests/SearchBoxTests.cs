using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The search box in the ribbon's page header: Enter or its search button shows the search pane with the records
    /// found; the advanced-search button, there only with the licence, opens the advanced search like the ribbon's.
    /// </summary>
    public class SearchBoxTests
    {
        public SearchBoxTests()
        {
            MainWindow.ForgetUser("admin");
        }

        private static ButtonEdit SearchBox(Form main) => Ui.All(main).OfType<ButtonEdit>().Single();

        private static Button[] Buttons(Form main) => Ui.All(SearchBox(main)).OfType<Button>().ToArray();

        private static void Type(Form main, string text)
        {
            Ui.All(SearchBox(main)).OfType<TextBox>().Single().Text = text;
        }

        private static void PressEnter(Form main)
        {
            TextBox box = Ui.All(SearchBox(main)).OfType<TextBox>().Single();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            Ui.Pump(100);
        }

        private static string[] Results(Form main)
        {
            return Ui.All(MainWindow.Content(main)).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[1].Value).ToArray();
        }

        private static string[] Found(string text)
        {
            return ServerProvider.Server.SearchDB.Search(text, null).Select(result => result.Name).ToArray();
        }

        private static bool IsAdvancedSearch(Form form) => form.Text == LanguageService.GetString("Common.Button.AdvancedSearch");

        [Fact]
        public void EnterOrTheSearchButtonShowsWhatIsFoundAndAnEmptySearchDoesNothing()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                Assert.Single(Buttons(main));
                Assert.False(MainWindow.IsShown(MainWindow.Command(main, "Search")));

                Type(main, "Berg");
                PressEnter(main);
                Assert.Equal(SearchModuleInfoItem.SearchAdvanced, MainWindow.ContentModule(main));
                Assert.Equal(Found("Berg"), Results(main));
                Assert.NotEmpty(Results(main));

                MainWindow.ClickGroup(main, "Dashboard");
                Type(main, "Contoso");
                Buttons(main).Single().PerformClick();
                Ui.Pump(100);
                Assert.Equal(SearchModuleInfoItem.SearchAdvanced, MainWindow.ContentModule(main));
                Assert.Equal(Found("Contoso"), Results(main));
                Assert.NotEqual(Found("Berg"), Results(main));

                Type(main, "");
                PressEnter(main);
                Buttons(main).Single().PerformClick();
                Ui.Pump(100);
                Assert.Equal(Found("Contoso"), Results(main));
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void WithTheLicenceTheAdvancedButtonAndTheRibbonOpenTheAdvancedSearch()
        {
            FrmMain main = MainWindow.StartAs("admin", "admin", ClientFeatureType.AdvancedSearch, ClientFeatureType.AllowAccessUpdateManager);
            try
            {
                int opened = 0;
                using (var ui = new Ui())
                {
                    ui.When(IsAdvancedSearch, f =>
                    {
                        opened += Ui.All(f).OfType<CheckedListBox>().Count(list => list.Visible && list.Items.Count > 0);
                        f.Close();
                    });
                    Assert.Equal(2, Buttons(main).Length);
                    Buttons(main).Last().PerformClick();
                    Assert.Equal(0, ui.Pending);

                    ui.When(IsAdvancedSearch, f =>
                    {
                        opened += Ui.All(f).OfType<CheckedListBox>().Count(list => list.Visible && list.Items.Count > 0);
                        f.Close();
                    });
                    MainWindow.Click(main, "Search");
                    Assert.Equal(0, ui.Pending);
                }
                Assert.Equal(2, opened);
            }
            finally
            {
                MainWindow.Close(main);
            }
        }
    }
}
