// Stands in for the CRM server's contract: an opportunity as listed and announced to the clients.
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Module
{
    public class OpportunityListView
    {
        public Guid Id { get; set; }

        public Guid OwnerId { get; set; }

        public int Version { get; set; }

        public string Name { get; set; }

        public Guid? RecordId { get; set; }

        public decimal Amount { get; set; }

        public IList<Assignee> Assignees { get; set; } = new List<Assignee>();

        public ReminderViewModel ReminderViewModel { get; set; }
    }
}
