// Stands in for the CRM server's contract: what a reminder shows of a task or an opportunity.
using System;

namespace PELDEBEX.ServerCluster.Module
{
    public class ReminderViewModel
    {
        public Guid Id { get; set; }

        public string Subject { get; set; }

        public DateTime ReminderTime { get; set; }
    }
}
