using System;
using System.Linq;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Common;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Reminder
{
    /// <summary>
    /// The reminders of due tasks or opportunities: ShowReminder shows the ones given, over the main window.
    /// </summary>
    [Module("Opportunity.Modules.Reminder")]
    [Module("Task.Modules.Reminder")]
    public class ReminderWindow : RecordWindow
    {
        private const string ShowReminderKey = "Common.SupportedKeys.ShowReminder";

        public ReminderWindow()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(ShowReminderKey, (key, sender, e) =>
            {
                ShowRecords(((ShowReminderEventArgs)e).Reminders.Select(reminder => new { reminder.Subject, ReminderTime = reminder.ReminderTime.ToLocalTime() }), "Subject", "ReminderTime");
                ShowUI(false, Global.Global.FrmMain, true);
                return EventArgs.Empty;
            });
        }
    }
}
