using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        private static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.json");

        public StartTests()
        {
            string userFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PELDEBEX", "Users", "admin");
            if (Directory.Exists(userFolder))
            {
                Directory.Delete(userFolder, true);
            }
        }

        private static bool IsLogin(Form form) => form.Controls.Find("txtUserName", true).Any();

        private static bool IsExitConfirmation(Form form) => !(form is FrmMain) && !(form is FrmCheckedOutDocuments)
            && form.Text == LanguageService.GetString(StringLookup.StringLookup.Get(16812));

        /// <summary>Logs in to the server stand-in on a free loopback port, so that a running client does not stand in the way.</summary>
        private static void LogIn(Form login, string userName, string password)
        {
            Ui.Find<Control>(login, "txtServer").Text = "tcp://localhost:0/PELDEBEX/Client.bin";
            Ui.Find<Control>(login, "txtUserName").Text = userName;
            Ui.Find<TextBox>(login, "txtPassword").Text = password;
            Ui.Find<Button>(login, "btnLogin").PerformClick();
        }

        private static LoadClientArgs LoadClient()
        {
            IModule loader = ModuleInfoCollection.InstanceOf()["Main.Shell.Modules.Shared"].CreateModule(true);
            return (LoadClientArgs)loader.PerformAction(ActionName.LoadClient, null);
        }

        private static Form StartAs(string userName, string password)
        {
            LoadClientArgs loaded;
            using (new Ui().When(IsLogin, login => LogIn(login, userName, password)))
            {
                loaded = LoadClient();
            }
            loaded.MainForm.Show();
            Ui.Pump(1500);
            return loaded.MainForm;
        }

        /// <summary>Closes the main window, answering its confirmation (and the checked-out documents it lists) with Yes.</summary>
        private static void Close(Form main)
        {
            using (var ui = new Ui()
                .When(IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick())
                .When(f => f is FrmCheckedOutDocuments, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick()))
            {
                main.Close();
                Ui.Pump(500);
            }
        }

        private static object FieldOf(Form main, string name)
        {
            return typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        [Fact]
        public void LoginRefusesAnEmptyNameAndAWrongPasswordThenOpensTheMainWindow()
        {
            var refusals = new List<string>();
            LoadClientArgs loaded;
            using (new Ui().When(IsLogin, login =>
            {
                LogIn(login, "", "admin");
                refusals.Add(Ui.Find<Control>(login, "lblMessage").Text);
                LogIn(login, "admin", "wrong");
                refusals.Add(Ui.Find<Control>(login, "lblMessage").Text);
                LogIn(login, "admin", "admin");
            }))
            {
                loaded = LoadClient();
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
                Assert.False(((NavBarGroup)FieldOf(main, "SmsGroup")).Visible);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void CancelInTheLoginDialogEndsTheStart()
        {
            LoadClientArgs loaded;
            using (new Ui().When(IsLogin, login => Ui.Find<Button>(login, "btnCancel").PerformClick()))
            {
                loaded = LoadClient();
            }

            Assert.Null(loaded.MainForm);
            Assert.Null(ServerProvider.Instance);
        }


        [Fact]
        public void LoadReadsTheServerSettingsIntoGlobalAndReturnsTheMainWindow()
        {
            string original = File.ReadAllText(DataFile);
            File.WriteAllText(DataFile, original.Replace("\"DefaultCountry\": \"United States\"", "\"DefaultCountry\": \"Portugal\""));
            Form main = null;
            try
            {
                main = StartAs("admin", "admin");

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
                File.WriteAllText(DataFile, original);
                if (main != null)
                {
                    Close(main);
                }
            }
        }

        [Fact]
        public void ClosingAsksFirstThenSavesTheLayoutLogsOutAndTheNextStartRestoresIt()
        {
            Form main = StartAs("admin", "admin");
            using (new Ui().When(IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.No).PerformClick()))
            {
                main.Close();
                Ui.Pump(500);
            }
            Assert.True(main.Visible);
            Assert.NotNull(ServerProvider.Instance);

            var bounds = new System.Drawing.Rectangle(40, 30, 900, 600);
            main.Bounds = bounds;
            Close(main);

            Assert.True(main.IsDisposed);
            Assert.Null(ServerProvider.Instance);
            Assert.Null(Login.Startup.Login.FrmClose);
            Assert.True(PELDEBEX.Client.Config.Layout.InstanceOf().Exists());

            Form next = StartAs("admin", "admin");
            try
            {
                Assert.Equal(bounds, next.Bounds);
            }
            finally
            {
                Close(next);
            }
        }
    }
}
