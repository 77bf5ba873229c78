using System;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Email.Editor.EventArgs;
using PELDEBEX.Client.Framework.Object;
using PELDEBEX.Client.Framework.Object.EventArgs;

namespace PELDEBEX.Client.Object
{
    /// <summary>
    /// Opens an object in its own window, by the kind of window the action names (ObjectAction): an e-mail, a task, an
    /// opportunity, an SMS conversation or a ticket, as the server keeps it.
    /// </summary>
    [Module(Actions.OPEN_PERFORM)]
    public class OpenPerform : BaseClass
    {
        public OpenPerform()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(nameof(ObjectAction.EMAIL_EDITOR), (key, sender, e) =>
                Show(ItemName.Email, ServerProvider.Server.AccountSyncDB.GetCapturedEmail(((ViewEmailEventArgs)e).ItemId), "Subject", "From", "SentOn"), false);
            AddSupportedAction(nameof(ObjectAction.BULLETIN_BOARD), (key, sender, e) =>
                Show(ItemName.Task, ServerProvider.Server.TaskDB.LoadAll().Single(task => task.Id == Id(e)), "Subject", "DueDate", "IsCompleted"), false);
            AddSupportedAction(nameof(ObjectAction.DESK), (key, sender, e) =>
                Show(ItemName.Opportunity, ServerProvider.Server.OpportunityDB.LoadAll().Single(opportunity => opportunity.Id == Id(e)), "Name", "Amount"), false);
            AddSupportedAction(nameof(ObjectAction.OBJECT_EDITOR), (key, sender, e) =>
                Show(ItemName.SMSPlural, ServerProvider.Server.SMSDB.LoadAll().Single(sms => sms.Id == Id(e)), "CustomerName", "CustomerNumber", "LastMessageSummary"), false);
            AddSupportedAction(nameof(ObjectAction.HOTITEM), (key, sender, e) =>
                Show(ItemName.Ticket, ServerProvider.Server.TicketDB.LoadAll().Single(ticket => ticket.Id == Id(e)), "Subject"), false);
        }

        private static Guid Id(EventArgs e) => ((IdEventArgs)e).Id;

        private static EventArgs Show(string caption, object item, params string[] fields)
        {
            new ItemWindow(caption, item, fields).Show(Global.Global.FrmMain);
            return EventArgs.Empty;
        }
    }
}
