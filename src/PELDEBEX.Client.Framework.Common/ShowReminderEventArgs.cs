using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Framework.Common
{
    // The reminders a reminder window is to show.
    public class ShowReminderEventArgs : EventArgs
    {
        public ShowReminderEventArgs(IList<ReminderViewModel> reminders)
        {
            Reminders = reminders;
        }

        public IList<ReminderViewModel> Reminders { get; }
    }
}
