// Stands in for the CRM server's contract: an SMS conversation as listed and announced to the clients.
using System;

namespace PELDEBEX.ServerCluster.Module
{
    public class SMSMainListView
    {
        public Guid Id { get; set; }

        public bool IsRead { get; set; }

        public string SMSNumber { get; set; }

        public string CustomerName { get; set; }

        public string CustomerNumber { get; set; }

        public string LastMessageSummary { get; set; }
    }
}
