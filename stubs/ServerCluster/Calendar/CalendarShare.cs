// Stands in for the CRM server's contract: one user's calendar shared with another user.
using System;

namespace PELDEBEX.ServerCluster.Calendar
{
    public class CalendarShare
    {
        public Guid OwnerUserId { get; set; }

        public Guid SharedWithUserId { get; set; }
    }
}
