// Stands in for the CRM server's contract: an entry of a user's calendar (an appointment).
using System;

namespace PELDEBEX.ServerCluster.Calendar
{
    public class CalendarEntry
    {
        public Guid Id { get; set; }

        public Guid OwnerUserId { get; set; }

        // The contact, company, category or project the entry is about; null when none.
        public Guid? RecordId { get; set; }

        public string Subject { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }
    }
}
