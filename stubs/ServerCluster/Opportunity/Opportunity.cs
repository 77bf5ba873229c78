// Stands in for the CRM server's contract: an opportunity (a possible sale).
using System;

namespace PELDEBEX.ServerCluster.Opportunity
{
    public class Opportunity
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid OwnerId { get; set; }

        public decimal Amount { get; set; }
    }
}
