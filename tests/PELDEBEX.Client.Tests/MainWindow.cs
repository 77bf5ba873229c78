using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// Starts the client as Program.cs does (the loader's LoadClient action: login, then the main window) and plays the
    /// user's part in the main window: its ribbon, menus, status bar and navigation pane.
    /// </summary>
    internal static class MainWindow
    {
        public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.json");

        /// <summary>The user's settings folder, which holds the saved layout and Config.json.</summary>
        public static string UserFolder(string userName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PELDEBEX", "Users", userName);
        }

        /// <summary>Forgets what an earlier start saved for the user (layout, settings).</summary>
        public static void ForgetUser(string userName)
        {
            if (Directory.Exists(UserFolder(userName)))
            {
                Directory.Delete(UserFolder(userName), true);
            }
        }

        /// <summary>Writes the user's settings file (Config.json) as the client reads it at the login.</summary>
        public static void WriteUserConfig(string userName, string json)
        {
            Directory.CreateDirectory(UserFolder(userName));
            File.WriteAllText(Path.Combine(UserFolder(userName), "Config.json"), json);
        }

        /// <summary>Gives the server stand-in's settings (or the first of other text values of its data file) the given values from its next load on, until disposed.</summary>
        public static IDisposable ServerSettings(params string[] keysAndValues)
        {
            string original = File.ReadAllText(DataFile);
            string data = original;
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                string setting = "\"" + keysAndValues[i] + "\": \"";
                int start = data.IndexOf(setting, StringComparison.Ordinal) + setting.Length;
                int end = data.IndexOf('"', start);
                data = data.Substring(0, start) + keysAndValues[i + 1] + data.Substring(end);
            }
            File.WriteAllText(DataFile, data);
            return new Restore(() => File.WriteAllText(DataFile, original));
        }

        public static bool IsLogin(Form form) => form.Controls.Find("txtUserName", true).Any();

        public static bool IsExitConfirmation(Form form) => !(form is FrmMain) && !(form is FrmCheckedOutDocuments)
            && form.Text == LanguageService.GetString(StringLookup.StringLookup.Get(16812));

        /// <summary>Logs in to the server stand-in on a free loopback port, so that a running client does not stand in the way.</summary>
        public static void LogIn(Form login, string userName, string password)
        {
            Ui.Find<Control>(login, "txtServer").Text = "tcp://localhost:0/PELDEBEX/Client.bin";
            Ui.Find<Control>(login, "txtUserName").Text = userName;
            Ui.Find<TextBox>(login, "txtPassword").Text = password;
            Ui.Find<Button>(login, "btnLogin").PerformClick();
        }

        public static LoadClientArgs LoadClient()
        {
            IModule loader = ModuleInfoCollection.InstanceOf()["Main.Shell.Modules.Shared"].CreateModule(true);
            return (LoadClientArgs)loader.PerformAction(ActionName.LoadClient, null);
        }

        /// <summary>A licence granting the given features (the server's grants none).</summary>
        public static UserLicense Licence(params ClientFeatureType[] features)
        {
            return new UserLicense { ProductName = "PELDEBEX CRM", ClientFeatureTypes = features.ToList() };
        }

        /// <summary>
        /// Logs the user in and shows the main window; with features, the user's licence grants them from the login on
        /// (the server's licence grants none), so that the main window is built behind the licence check.
        /// </summary>
        public static FrmMain StartAs(string userName, string password, params ClientFeatureType[] features)
        {
            return StartAs(userName, password, features.Length > 0 ? Licence(features) : null);
        }

        /// <summary>Logs the user in and shows the main window, built with the given licence (with the server's when null).</summary>
        public static FrmMain StartAs(string userName, string password, UserLicense licence)
        {
            LoadClientArgs loaded;
            using (new Ui().When(IsLogin, login =>
            {
                LogIn(login, userName, password);
                if (licence != null)
                {
                    Global.Global.ClientUserLicense = licence;
                }
            }))
            {
                loaded = LoadClient();
            }
            Ui.Guard(loaded.MainForm);
            loaded.MainForm.Show();
            Ui.Pump(1500);
            return (FrmMain)loaded.MainForm;
        }

        /// <summary>
        /// Closes the main window, if still open, answering its confirmation, the checked-out documents it lists and a
        /// trial reminder.
        /// </summary>
        public static void Close(Form main)
        {
            using (new Ui()
                .When(IsExitConfirmation, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick())
                .When(f => f is FrmCheckedOutDocuments, f => Ui.ButtonOf(f, DialogResult.Yes).PerformClick())
                .When(f => f is FrmTrialReminder, f => Ui.ButtonOf(f, DialogResult.Cancel).PerformClick()))
            {
                if (!main.IsDisposed)
                {
                    main.Close();
                }
                Ui.Pump(500);
            }
            Global.Global.ClientUserLicense = null;
        }

        /// <summary>The ribbon, application-menu or status-bar command with the given text, searched through every menu.</summary>
        public static ToolStripItem Command(Form main, string text)
        {
            return Commands(main).FirstOrDefault(item => item.Text.Replace("&", string.Empty) == text)
                ?? throw new InvalidOperationException($"The main window has no command \"{text}\".");
        }

        /// <summary>Every command item of the main window's tool strips and of the menus they drop down.</summary>
        public static IEnumerable<ToolStripItem> Commands(Form main)
        {
            return Ui.All(main).OfType<ToolStrip>().SelectMany(strip => WithMenus(strip.Items));
        }

        /// <summary>Whether the user sees the command: it is available and so is the menu or group that holds it.</summary>
        public static bool IsShown(ToolStripItem item)
        {
            if (!item.Available)
            {
                return false;
            }
            ToolStripItem ownerItem = item.OwnerItem ?? (item.Owner as ToolStripDropDown)?.OwnerItem;
            if (ownerItem != null)
            {
                return IsShown(ownerItem);
            }
            if (item.Owner is ToolStripDropDown)
            {
                return false;
            }
            for (Control control = item.Owner; control != null && !(control is Form); control = control.Parent)
            {
                if (!control.Visible && control.IsHandleCreated)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Clicks the command as the user does (it must be shown and enabled), letting what it opens show.</summary>
        public static void Click(Form main, string text)
        {
            ToolStripItem item = Command(main, text);
            if (!IsShown(item) || !item.Enabled)
            {
                throw new InvalidOperationException($"The command \"{text}\" is not there to click.");
            }
            item.PerformClick();
            Ui.Pump(50);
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

        /// <summary>The first item after the given one in its strip that matches.</summary>
        public static ToolStripItem Next(ToolStripItem item, Func<ToolStripItem, bool> match)
        {
            ToolStripItemCollection items = item.Owner.Items;
            return items.Cast<ToolStripItem>().Skip(items.IndexOf(item) + 1).First(match);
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

        /// <summary>One of FrmMain's private methods; only for what no user path reaches.</summary>
        public static object CallPrivate(FrmMain main, string method, params object[] arguments)
        {
            return typeof(FrmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, arguments);
        }

        /// <summary>The main window's navigation pane.</summary>
        public static NavBarControl NavBar(Form main)
        {
            return Ui.Find<NavBarControl>(main, "m_navBarControl");
        }

        /// <summary>What the main window's content panel shows.</summary>
        public static Control Content(Form main)
        {
            return Ui.Find<Control>(main, "m_panelControlContent").Controls.Cast<Control>().SingleOrDefault();
        }

        /// <summary>The name of the module the content panel shows.</summary>
        public static string ContentModule(Form main)
        {
            return (Content(main) as IModule)?.ModuleInfo.Name;
        }

        /// <summary>Clicks, with the mouse, the header of the navigation pane's group with the given caption.</summary>
        public static void ClickGroup(Form main, string caption)
        {
            ClickBox(main, caption, false);
        }

        /// <summary>Clicks, with the mouse, the link with the given caption in the navigation pane's active group.</summary>
        public static void ClickLink(Form main, string caption)
        {
            ClickBox(main, caption, true);
        }

        /// <summary>Clicks, with the mouse, the header of the given navigation-pane group.</summary>
        public static void ClickGroup(Form main, NavBarGroup group)
        {
            ClickBox(main, b => Prop<NavBarItemLink>(b, "Link") == null && !Prop<bool>(b, "IsCaption") && Prop<NavBarGroup>(b, "Group") == group, group.Caption);
        }

        /// <summary>Clicks, with the mouse, the link of the given item in the navigation pane's active group.</summary>
        public static void ClickLink(Form main, NavBarItem item)
        {
            ClickBox(main, b => Prop<NavBarItemLink>(b, "Link")?.Item == item, item.Caption);
        }

        /// <summary>The items whose links the navigation pane shows (those of the active group).</summary>
        public static IList<NavBarItem> ShownItems(Form main)
        {
            return Boxes(NavBar(main)).Select(b => Prop<NavBarItemLink>(b, "Link")).Where(link => link != null).Select(link => link.Item).ToList();
        }

        /// <summary>The text of a message box (Mono's message box draws it; no control holds it).</summary>
        public static string MessageOf(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(messageBox) ?? messageBox.Text;
        }

        /// <summary>One of FrmMain's private fields, to tell which of its controls a test clicks or looks at.</summary>
        public static T FieldOf<T>(FrmMain main, string name)
        {
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        private static void ClickBox(Form main, string caption, bool link)
        {
            ClickBox(main, b => link
                ? Prop<NavBarItemLink>(b, "Link")?.Item.Caption == caption
                : Prop<NavBarItemLink>(b, "Link") == null && !Prop<bool>(b, "IsCaption") && Prop<NavBarGroup>(b, "Group").Caption == caption, caption);
        }

        private static void ClickBox(Form main, Func<object, bool> which, string caption)
        {
            NavBarControl bar = NavBar(main);
            object box = Boxes(bar).FirstOrDefault(which) ?? throw new InvalidOperationException($"The navigation pane shows no \"{caption}\".");
            System.Drawing.Rectangle bounds = Prop<System.Drawing.Rectangle>(box, "Bounds");
            int x = bounds.X + bounds.Width / 2 + bar.AutoScrollPosition.X;
            int y = bounds.Y + bounds.Height / 2 + bar.AutoScrollPosition.Y;
            Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Ui.Pump(50);
        }

        /// <summary>
        /// Raises the click of one of FrmMain's bar items as its link would, through the handler the window wired to it;
        /// only for items the window never places in a menu or bar, so that no user path reaches them.
        /// </summary>
        public static void RaiseItemClick(FrmMain main, string field)
        {
            typeof(DevExpress.XtraBars.BarItem).GetMethod("RaiseItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(FieldOf<DevExpress.XtraBars.BarItem>(main, field), new object[] { null });
            Ui.Pump(50);
        }

        // The stand-in draws the pane itself: its boxes are where the headers and links are.
        private static IEnumerable<object> Boxes(NavBarControl bar)
        {
            return ((IEnumerable)typeof(NavBarControl).GetField("_boxes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar)).Cast<object>().ToList();
        }

        private static T Prop<T>(object box, string name)
        {
            return (T)box.GetType().GetProperty(name).GetValue(box);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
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

        private sealed class Restore : IDisposable
        {
            private readonly Action _undo;

            public Restore(Action undo)
            {
                _undo = undo;
            }

            public void Dispose()
            {
                _undo();
            }
        }
    }
}
