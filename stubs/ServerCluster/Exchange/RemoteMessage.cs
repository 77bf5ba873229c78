// Stands in for the CRM server's contract: a message waiting in a mail account at its provider, until a sync fetches it.
using System;

namespace PELDEBEX.ServerCluster.Exchange
{
    public class RemoteMessage
    {
        public string MessageId { get; set; }

        public string Subject { get; set; }

        public string From { get; set; }

        public DateTime SentOn { get; set; }
    }
}
