// Stands in for the CRM server's contract: a bulk email (an email blast) as its log shows it.
using System;

namespace PELDEBEX.ServerCluster.Email
{
    public class BulkEmail
    {
        public Guid Id { get; set; }

        public string Subject { get; set; }

        public DateTime SentOn { get; set; }

        public int Recipients { get; set; }

        public int Failed { get; set; }
    }
}
