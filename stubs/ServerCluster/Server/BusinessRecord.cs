// Stands in for the CRM server's storage: a company, category or project, with its id in QuickBooks once exported.
using System;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class BusinessRecord
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string QuickBooksId { get; set; }
    }
}
