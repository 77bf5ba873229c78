// Stands in for the CRM server's contract: an opportunity (a possible sale).
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.ServerCluster.Opportunity
{
    public class Opportunity
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid OwnerId { get; set; }

        // The contact, company, category or project it belongs to.
        public Guid? RecordId { get; set; }

        public decimal Amount { get; set; }

        // When the user is to be reminded of it (MinValue: never).
        public DateTime ReminderTime { get; set; }

        // Counts the saves, from 1 when created.
        public int Version { get; set; }

        public IList<Assignee> Assignees { get; set; } = new List<Assignee>();
    }
}
