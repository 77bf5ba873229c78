using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Common;
using PELDEBEX.Client.Framework.Email.Action.EventArgs;
using PELDEBEX.Client.Framework.Email.Event;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Email.Capture;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Access.Event
{
    // The server's news of items created or changed for the user, raised on ModuleInfoCollection.DefaultModule on the
    // main window's thread: ItemCustomEvents.ItemUpdated with the tasks, opportunities, tickets or SMS conversations
    // of one kind, EmailCustomEvents.NewEmailArrived with the e-mails captured. Without a main window nothing is raised.
    // The reminders of due tasks and opportunities and a newer client version are raised through ClientEvent, which
    // keeps those told at login until the client has finished loading.
    internal static class ItemEvent
    {
        // The keys under which the main window listens for them (FrmMain.Events.cs RegisterHandlers).
        private const string TaskRemindersKey = "GetDocumentCount";
        private const string OpportunityRemindersKey = "CreateMergeScanDocumentDone";
        private const string NewVersionKey = "Logout_CheckUpdate";

        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(ItemEvent));

        public static void Raise(IList<object> items)
        {
            Form mainForm = Global.Global.FrmMain;
            if (mainForm == null || mainForm.IsDisposed || !mainForm.IsHandleCreated)
            {
                return;
            }
            try
            {
                mainForm.BeginInvoke(new Action(() => RaiseOnMainWindow(mainForm, items)));
            }
            catch (InvalidOperationException)
            {
                // the main window closed meanwhile
            }
        }

        public static void Remind(IList<object> items)
        {
            Remind<TaskListView>(items, TaskRemindersKey);
            Remind<OpportunityListView>(items, OpportunityRemindersKey);
        }

        public static void RaiseNewVersion(string version)
        {
            ClientEvent.Instance.RaiseNews(NewVersionKey, null, new NewVersionAvailableArgs(LanguageService.ProductName, version));
        }

        private static void Remind<T>(IList<object> items, string key)
        {
            List<T> ofKind = items.OfType<T>().ToList();
            if (ofKind.Count > 0)
            {
                ClientEvent.Instance.RaiseNews(key, null, new ListViewEventArgs<T>(ofKind));
            }
        }

        private static void RaiseOnMainWindow(Form mainForm, IList<object> items)
        {
            if (mainForm.IsDisposed)
            {
                return;
            }
            try
            {
                RaiseItems<TaskListView>(items);
                RaiseItems<OpportunityListView>(items);
                RaiseItems<TicketListView>(items);
                RaiseItems<SMSMainListView>(items);
                List<NewEmailEventArgs> emails = items.OfType<CapturedEmail>().Select(email => new NewEmailEventArgs(email)).ToList();
                if (emails.Count > 0)
                {
                    ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(EmailCustomEvents.NewEmailArrived, null, new NewEmailEventArgsList(emails));
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "A handler of the server's item news failed.");
            }
        }

        private static void RaiseItems<T>(IList<object> items)
        {
            List<T> ofKind = items.OfType<T>().ToList();
            if (ofKind.Count > 0)
            {
                ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(ItemCustomEvents.ItemUpdated, null, new ListViewEventArgs<T>(ofKind));
            }
        }
    }
}
