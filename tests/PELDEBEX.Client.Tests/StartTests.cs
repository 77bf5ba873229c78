using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Client.Main.Shell;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The start as Program.cs runs it: the loader module's LoadClient action logs the user in and builds the main
    /// window; closing the main window logs out.
    /// </summary>
    public class StartTests
    {
        public StartTests()
        {
            MainWindow.ForgetUser("admin");
        }

        [Fact]
        public void LoginRefusesAnEmptyNameAndAWrongPasswordThenOpensTheMainWindow()
        {
            var refusals = new List<string>();
            LoadClientArgs loaded;
            using (new Ui().When(MainWindow.IsLogin, login =>
            {
                MainWindow.LogIn(login, "", "admin");
                refusals.Add(Ui.Find<Control>(login, "lblMessage").Text);
                MainWindow.LogIn(login, "admin", "wrong");
                refusals.Add(Ui.Find<Control>(login, "lblMessage").Text);
                MainWindow.LogIn(login, "admin", "admin");
            }))
            {
                loaded = MainWindow.LoadClient();
            }

            Assert.All(refusals, message => Assert.False(string.IsNullOrWhiteSpace(message)));
            Assert.NotEqual(refusals[0], refusals[1]);
            Assert.Equal(LanguageService.GetString(LanguageKey.en.Finishing), Ui.Find<Control>(Login.Startup.Login.FrmStartup, "lblStatus").Text);

            Form main = loaded.MainForm;
            try
            {
                main.Show();
                Ui.Pump(1500);

                Assert.IsType<FrmMain>(main);
                Assert.Null(Login.Startup.Login.FrmStartup);
                Assert.Equal(Screen.GetWorkingArea(main), main.Bounds);
                string[] status = Ui.All(main).OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Where(i => i.Visible).Select(i => i.Text).ToArray();
                Assert.Contains(status, text => text.Contains("Anna Berg"));
                Assert.Contains(status, text => text.Contains(ServerProvider.WorkingUrl));
                Assert.Contains(status, text => text == DateTime.Now.ToShortTimeString() || text == DateTime.Now.AddMinutes(-1).ToShortTimeString());
                Assert.False(MainWindow.FieldOf<NavBarGroup>((FrmMain)main, "SmsGroup").Visible);
            }
            finally
            {
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void CancelInTheLoginDialogEndsTheStart()
        {
            LoadClientArgs loaded;
            using (new Ui().When(MainWindow.IsLogin, login => Ui.Find<Button>(login, "btnCancel").PerformClick()))
            {
                loaded = MainWindow.LoadClient();
            }

            Assert.Null(loaded.MainForm);
            Assert.Null(ServerProvider.Instance);
        }


        [Fact]
        public void LoadReadsTheServerSettingsIntoGlobalAndReturnsTheMainWindow()
        {
            string original = File.ReadAllText(MainWindow.DataFile);
            File.WriteAllText(MainWindow.DataFile, original.Replace("\"DefaultCountry\": \"United States\"", "\"DefaultCountry\": \"Portugal\""));
            Form main = null;
            try
            {
                main = MainWindow.StartAs("admin", "admin");

                Assert.IsType<FrmMain>(main);
                Assert.Same(main, Global.Global.FrmMain);
                Assert.Equal("Portugal", Global.Global.DefaultCountry);
                Assert.True(Global.Global.NoteReverse);
                Assert.False(Global.Global.ShowContact2Report);
                Assert.Equal("US", Global.Global.CurrentCountryCode);
                Assert.NotEmpty(Global.Global.Accounts);
            }
            finally
            {
                File.WriteAllText(MainWindow.DataFile, original);
                if (main != null)
                {
                    MainWindow.Close(main);
                }
            }
        }

        [Fact]
        public void ClosingAsksFirstThenSavesTheLayoutLogsOutAndTheNextStartRestoresIt()
        {
            Form main = MainWindow.StartAs("admin", "admin");
            using (new Ui().When(MainWindow.IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.No).PerformClick()))
            {
                main.Close();
                Ui.Pump(500);
            }
            Assert.True(main.Visible);
            Assert.NotNull(ServerProvider.Instance);

            var bounds = new System.Drawing.Rectangle(40, 30, 900, 600);
            main.Bounds = bounds;
            MainWindow.Close(main);

            Assert.True(main.IsDisposed);
            Assert.Null(ServerProvider.Instance);
            Assert.Null(Login.Startup.Login.FrmClose);
            Assert.True(PELDEBEX.Client.Config.Layout.InstanceOf().Exists());
            // a navigation group the pane no longer has is passed over
            string layout = Path.Combine(MainWindow.UserFolder("admin"), "Layout.json");
            File.WriteAllText(layout, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(layout), "(/ActiveGroup\":\\s*)\\d+", "${1}99"));

            Form next = MainWindow.StartAs("admin", "admin");
            try
            {
                Assert.Equal(bounds, next.Bounds);
            }
            finally
            {
                MainWindow.Close(next);
            }
        }
    }
}
