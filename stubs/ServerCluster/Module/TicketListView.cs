// Stands in for the CRM server's contract: a ticket as listed and announced to the clients.
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Module
{
    public class TicketListView
    {
        public Guid Id { get; set; }

        public Guid OwnerId { get; set; }

        public string Subject { get; set; }

        // The ticket's version: 1 when new, one more with each save.
        public int Version { get; set; }

        // The contact, company, category or project the ticket is about; null when none.
        public Guid? RecordId { get; set; }

        public IList<Assignee> Assignees { get; set; } = new List<Assignee>();
    }
}
