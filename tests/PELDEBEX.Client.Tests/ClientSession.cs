using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// Starts the client as Program.cs does (the loader's LoadClient action: login, then the main window), with the
    /// licence a test gives, and plays the user's part in the main window's ribbon menus and status bar.
    /// </summary>
    internal static class ClientSession
    {
        public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.json");

        /// <summary>A valid licence granting the given features (the server's grants none).</summary>
        public static UserLicense Licence(params ClientFeatureType[] features)
        {
            return new UserLicense { ProductName = "PELDEBEX CRM", ClientFeatureTypes = features.ToList() };
        }

        /// <summary>Logs the user in with a fresh settings folder and shows the main window, built with the given licence.</summary>
        public static FrmMain StartAs(string userName, string password, UserLicense licence)
        {
            string userFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PELDEBEX", "Users", userName);
            if (Directory.Exists(userFolder))
            {
                Directory.Delete(userFolder, true);
            }
            LoadClientArgs loaded;
            using (new Ui().When(form => form.Controls.Find("txtUserName", true).Any(), login =>
            {
                Ui.Find<Control>(login, "txtServer").Text = "tcp://localhost:0/PELDEBEX/Client.bin";
                Ui.Find<Control>(login, "txtUserName").Text = userName;
                Ui.Find<TextBox>(login, "txtPassword").Text = password;
                Ui.Find<Button>(login, "btnLogin").PerformClick();
                Global.Global.ClientUserLicense = licence;
            }))
            {
                IModule loader = ModuleInfoCollection.InstanceOf()["Main.Shell.Modules.Shared"].CreateModule(true);
                loaded = (LoadClientArgs)loader.PerformAction(ActionName.LoadClient, null);
            }
            Ui.Guard(loaded.MainForm);
            loaded.MainForm.Show();
            Ui.Pump(1500);
            return (FrmMain)loaded.MainForm;
        }

        /// <summary>Closes the main window, if still open, answering its confirmation, the checked-out documents and a trial reminder.</summary>
        public static void Close(Form main)
        {
            using (new Ui()
                .When(form => !(form is FrmMain) && !(form is FrmCheckedOutDocuments) && form.Text == LanguageService.GetString(StringLookup.StringLookup.Get(16812)),
                    form => Ui.ButtonOf(form, DialogResult.Yes).PerformClick())
                .When(form => form is FrmCheckedOutDocuments, form => Ui.ButtonOf(form, DialogResult.Yes).PerformClick())
                .When(form => form is FrmTrialReminder, form => Ui.ButtonOf(form, DialogResult.Cancel).PerformClick()))
            {
                if (!main.IsDisposed)
                {
                    main.Close();
                }
                Ui.Pump(500);
            }
            Global.Global.ClientUserLicense = null;
        }

        /// <summary>The item of a ribbon group, menu or the status bar with the given text.</summary>
        public static ToolStripItem Item(Form main, string text)
        {
            return Items(main).FirstOrDefault(item => item.Text == text) ?? throw new InvalidOperationException($"The main window has no item \"{text}\".");
        }

        /// <summary>Every item of the main window's ribbon groups, menus and status bar, in their order.</summary>
        public static IEnumerable<ToolStripItem> Items(Form main)
        {
            return Ui.All(main).OfType<ToolStrip>().SelectMany(strip => WithMenus(strip.Items));
        }

        /// <summary>The first item after the given one in its strip that matches.</summary>
        public static ToolStripItem Next(ToolStripItem item, Func<ToolStripItem, bool> match)
        {
            ToolStripItemCollection items = item.Owner.Items;
            return items.Cast<ToolStripItem>().Skip(items.IndexOf(item) + 1).First(match);
        }

        /// <summary>Clicks the item as the user does: it must be there and enabled.</summary>
        public static void Click(ToolStripItem item)
        {
            if (!item.Available || !item.Enabled)
            {
                throw new InvalidOperationException($"\"{item.Text}\" is not there to click.");
            }
            item.PerformClick();
            Ui.Pump(100);
        }

        public static void Click(Form main, string text)
        {
            Click(Item(main, text));
        }

        /// <summary>Lets the program run until the condition holds (false if it does not within the time).</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Ui.Pump(50);
            }
            return true;
        }

        /// <summary>The one sync log window shown, and its text.</summary>
        public static string ShownSyncLog()
        {
            return Application.OpenForms.OfType<FrmSyncLog>().Single(form => form.Visible).Controls.OfType<MemoEdit>().Single().Text;
        }

        /// <summary>Hides the sync log windows shown, as their close button does.</summary>
        public static void CloseSyncLogs()
        {
            foreach (FrmSyncLog log in Application.OpenForms.OfType<FrmSyncLog>().Where(form => form.Visible).ToList())
            {
                log.Close();
            }
        }

        /// <summary>The text of a message box (Mono's message box draws it; no control holds it).</summary>
        public static string MessageOf(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(messageBox) ?? messageBox.Text;
        }

        /// <summary>One of FrmMain's private members; only for what no user path reaches.</summary>
        public static object CallPrivate(FrmMain main, string method, params object[] arguments)
        {
            return typeof(FrmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, arguments);
        }

        public static T FieldOf<T>(FrmMain main, string name)
        {
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        private static IEnumerable<ToolStripItem> WithMenus(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem dropDown)
                {
                    foreach (ToolStripItem child in WithMenus(dropDown.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }
    }
}
