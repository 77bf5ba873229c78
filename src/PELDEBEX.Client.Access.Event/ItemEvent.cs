using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Common;
using PELDEBEX.Client.Framework.Email.Action.EventArgs;
using PELDEBEX.Client.Framework.Email.Event;
using PELDEBEX.ServerCluster.Email.Capture;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Access.Event
{
    // The server's news of items created or changed for the user, raised on ModuleInfoCollection.DefaultModule on the
    // main window's thread: ItemCustomEvents.ItemUpdated with the tasks, opportunities, tickets or SMS conversations
    // of one kind, EmailCustomEvents.NewEmailArrived with the e-mails captured. Without a main window nothing is raised.
    internal static class ItemEvent
    {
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
