/*
 * Shows popup alerts to the logged-in user when emails, items or scans arrive, by subscribing
 * handlers on the default module's event registry at construction. Four handlers share the
 * ItemUpdated key. Each casts the event args to its own list-view type and returns early when the
 * cast fails, so only the handler matching the payload acts. Each handler then checks its switch
 * in NotificationsConfig, keeps items that concern the current login user, and shows an alerter
 * owned by the main form. The email and scan handlers replace individual alerts with one count
 * alert when a batch exceeds a configured maximum.
 */
#region Using

using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Common;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Account;
using PELDEBEX.ServerCluster.Account.Action;
using PELDEBEX.Client.Framework.Email.Event;
using PELDEBEX.Client.Framework.Email.Action.EventArgs;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Object;

#endregion

namespace PELDEBEX.Client.Main.Shell
{
  [ModuleAttribute("Main.Shell.Modules.Notifications")]
  public sealed class Notifications : BaseUserControl
  {
    public Notifications()
    {
      RegisterHandlers();
    }

    public override void RegisterHandlers()
    {
      ModuleInfoCollection.DefaultModule.AddSupportedEvent(EmailCustomEvents.NewEmailArrived, NewEmailArrived, false);

      // Tasks, opportunities, tickets and SMS all listen on the same ItemUpdated key, so they are
      // told apart only by the generic type of the ListViewEventArgs they receive.
      ModuleInfoCollection.DefaultModule.AddSupportedEvent(ItemCustomEvents.ItemUpdated, NewTaskArrived, false);
      ModuleInfoCollection.DefaultModule.AddSupportedEvent(ItemCustomEvents.ItemUpdated, NewOpportunityArrived, false);
      ModuleInfoCollection.DefaultModule.AddSupportedEvent(ItemCustomEvents.ItemUpdated, NewTicketArrived, false);
      ModuleInfoCollection.DefaultModule.AddSupportedEvent(ItemCustomEvents.ItemUpdated, NewSMSArrived, false);

      ModuleInfoCollection.DefaultModule.AddSupportedEvent(PELDEBEX.Client.Scan.ScanCustomEvents.NewScanArrived, NewScanArrived, false);
    }

    /// <summary>
    /// An owner gets an alert only when the opportunity's Version is 1, and that alert uses the
    /// created message. Anyone else gets an alert when their own assignee entry has Version 1,
    /// using the assign message. If the args are not opportunity list views it returns
    /// EventArgs.Empty; otherwise it returns null.
    /// </summary>
    private EventArgs NewOpportunityArrived(string key, object sender, EventArgs e)
    {
      ListViewEventArgs<OpportunityListView> lv = e as ListViewEventArgs<OpportunityListView>;
      if (lv == null) return EventArgs.Empty;
      if (NotificationsConfig.InstanceOf().OppNotificationOn)
      {
        foreach (OpportunityListView opp in lv.ListViews)
        {
          // The owner test wins: an owner who is also an assignee, on an opportunity at Version 2,
          // gets no alert at all, because the assignee branch is an else.
          if (opp.OwnerId == Global.Global.LoginUserId)
          {
            if (opp.Version == 1)
            {
              // The item name fills the title through GetString's format argument. The message
              // template gets the lowercased item name first and the opportunity name second.
              string title = LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ItemName.Opportunity);
              string message = string.Format(LanguageService.GetString("BODY_MSG_OPPORTUNITY_CREATED"), ItemName.Opportunity.ToLower(), opp.Name);
              new OpportunityAlerter(Global.Global.FrmMain, opp, title, message).Show();
            }
          }
          else if (opp.Assignees.Any(u => u.User.Id == Global.Global.LoginUserId && u.Version == 1))
          {
            string title = LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ItemName.Opportunity);
            string message = string.Format(LanguageService.GetString("BODY_MSG_OPPORTUNITY_ASSIGN"), ItemName.Opportunity.ToLower(), opp.Name);
            new OpportunityAlerter(Global.Global.FrmMain, opp, title, message).Show();
          }
        }
      }
      return null;
    }

    /// <summary>
    /// The owner and assignee checks follow the same pattern as opportunities, with one difference.
    /// The assignment alert is also skipped when the task's status is completed, while the owner's
    /// creation alert ignores status.
    /// </summary>
    private EventArgs NewTaskArrived(string key, object sender, EventArgs e)
    {
      ListViewEventArgs<TaskListView> lv = e as ListViewEventArgs<TaskListView>;
      if (lv == null) return EventArgs.Empty;
      if (NotificationsConfig.InstanceOf().TaskNotificationOn)
      {
        foreach (TaskListView task in lv.ListViews)
        {
          if (task.OwnerId == Global.Global.LoginUserId)
          {
            if (task.Version == 1)
            {
              string title = LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ItemName.Task);
              string message = string.Format(LanguageService.GetString("BODY_MSG_TASK_CREATED"), ItemName.Task.ToLower(), task.Subject);
              new TaskAlerter(Global.Global.FrmMain, task, title, message).Show();
            }
          }
          else if (task.Assignees.Any(u => u.User.Id == Global.Global.LoginUserId && u.Version == 1) && !task.Status.IsCompleted)
          {
            string title = LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ItemName.Task);
            string message = string.Format(LanguageService.GetString("BODY_MSG_TASK_ASSIGN"), ItemName.Task.ToLower(), task.Subject);
            new TaskAlerter(Global.Global.FrmMain, task, title, message).Show();
          }
        }
      }
      return null;
    }

    /// <summary>
    /// The filter runs before the config switch is read, so a batch with no recent incoming mail
    /// returns early even when alerts are enabled.
    /// </summary>
    private EventArgs NewEmailArrived(string key, object sender, EventArgs e)
    {
      NewEmailEventArgsList args = e as NewEmailEventArgsList;
      if (args == null) return EventArgs.Empty;

      // The cutoff is midnight EmailDaysToKeep days before today, and SentOn is compared by date
      // only. With a value of 3, an email sent three days ago at 23:59 is kept and one sent four
      // days ago is dropped.
      DateTime MaxDays = DateTime.Now.Date.AddDays(-ActivityLog.EmailDaysToKeep);

      var msgs = args.ArgsList.Where(x => x.Email.SentOn.Date >= MaxDays && x.ItemDirection == ItemDirection.Incoming).ToList();

      if (msgs.Count == 0) return EventArgs.Empty; // no messages within days range

      if (NotificationsConfig.InstanceOf().EmailNotificationOn)
      {
        // With a maximum of 5, five qualifying emails give five alerts, while six give a single
        // alert carrying the count 6.
        if (msgs.Count <= NotificationsConfig.InstanceOf().EmailsMaxNumber)
        {
          foreach (var info in msgs)
          {
            new EmailAlerter(Global.Global.FrmMain, info).Show();
          }
        }
        else
        {
          new EmailAlerter(Global.Global.FrmMain, msgs.Count).Show();
        }
      }
      return EventArgs.Empty;
    }
    /// <summary>
    /// The args are cast directly, so args of another type raise InvalidCastException instead of
    /// returning early.
    /// </summary>
    private EventArgs NewScanArrived(object key, object sender, EventArgs e)
    {
      var args = (PELDEBEX.Client.Framework.Scan.LogPanel.EventArgs.ScanEventArgs)e;
      if (NotificationsConfig.InstanceOf().ScanNotificationOn)
      {
        // The limit is compared with the whole batch before recipients are filtered. An over-limit
        // batch therefore shows a count of every scan, while a batch under the limit shows only
        // scans whose ToId is the login contact.
        if (args.Scan.Length <= NotificationsConfig.InstanceOf().ScansMaxNumber)
        {
          foreach (var info in args.Scan)
          {
            if (info.Scan.ToId == Global.Global.LoginContactId)
            {
              new Scan.LogPanel.ScanAlerter(Global.Global.FrmMain, info.Scan).Show();
            }
          }
        }
        else
        {
          new Scan.LogPanel.ScanAlerter(Global.Global.FrmMain, args.Scan.Length).Show();
        }
      }
      return null;
    }
    /// <summary>
    /// The assignee check comes before the owner check here, the reverse of tasks and
    /// opportunities. Ticket status is not consulted.
    /// </summary>
    private EventArgs NewTicketArrived(string key, object sender, EventArgs e)
    {
      ListViewEventArgs<TicketListView> lv = e as ListViewEventArgs<TicketListView>;
      if (lv == null) return EventArgs.Empty;
      if (NotificationsConfig.InstanceOf().TicketNotificationOn)
      {
        foreach (TicketListView tic in lv.ListViews)
        {
          if (tic.Assignees.Any(u => u.User.Id == Global.Global.LoginUserId && u.Version == 1))
          {
            string title = LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ItemName.Ticket);
            string message = string.Format(LanguageService.GetString("BODY_MSG_TASK_ASSIGN"), ItemName.Ticket.ToLower(), tic.Subject);
            new TicketAlerter(Global.Global.FrmMain, tic, title, message).Show();
          }
          else if (tic.OwnerId == Global.Global.LoginUserId && tic.Version == 1)
          {
            string title = LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ItemName.Ticket);
            string message = string.Format(LanguageService.GetString("BODY_MSG_TASK_CREATED"), ItemName.Ticket.ToLower(), tic.Subject);
            new TicketAlerter(Global.Global.FrmMain, tic, title, message).Show();
          }
        }
      }
      return null;
    }
    private EventArgs NewSMSArrived(string key, object sender, EventArgs e)
    {
      ListViewEventArgs<SMSMainListView> lv = e as ListViewEventArgs<SMSMainListView>;
      if (lv == null) return EventArgs.Empty;
      if (NotificationsConfig.InstanceOf().SMSNotificationOn)
      {
        foreach (var sms in lv.ListViews)
        {
          if (!sms.IsRead)
          {
            // The first UserSMSNumbers entry with this SMS number decides which user owns the
            // conversation. Only unread conversations owned by the login user alert.
            if (SMSGlobal.UserSMSNumbers.Where(x => x.SMSNumber == sms.SMSNumber).Select(x => x.UserId).FirstOrDefault() == Global.Global.LoginUserId)
            {
              string from;
              // A blank or whitespace customer name falls back to the customer number, parsed with
              // the current country code and reformatted.
              if (!string.IsNullOrWhiteSpace(sms.CustomerName))
              {
                from = sms.CustomerName;
              }
              else
              {
                var phoneNumberInfo = Utils.Common.PhoneNumberUtil.Parse(sms.CustomerNumber, Global.Global.CurrentCountryCode);
                var (ccode, netwName, citName, number) = phoneNumberInfo;
                from = Utils.Common.PhoneNumberUtil.Format(ccode, netwName, citName, number);
              }

              string message = sms.LastMessageSummary;
              new SMSAlerter(Global.Global.FrmMain, sms, from, message).Show();
              // The refresh event is raised once for each alerted conversation, not once per
              // batch.
              ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(PELDEBEX.Client.SMS.SMSCustomEvents.RefreshSwitchUserSMSNumberCombo, this, new EventArgs());
            }
          }
        }
      }
      return null;
    }
  }
}
