// Stands in for the CRM server's contract: a bulk email (an email blast) as its log shows it.
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Email
{
    public class BulkEmail
    {
        public Guid Id { get; set; }

        public string Subject { get; set; }

        public DateTime SentOn { get; set; }

        public int Recipients { get; set; }

        // The records it was sent to, where the log keeps them.
        public IList<Guid> RecipientIds { get; set; } = new List<Guid>();

        public int Failed { get; set; }
    }
}
