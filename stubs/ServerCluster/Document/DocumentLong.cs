// Stands in for the CRM server's contract: a document of the depot with its check-out state.
using System;

namespace PELDEBEX.ServerCluster.Document
{
    public class DocumentLong
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid? CheckedOutBy { get; set; }

        public DateTime? CheckedOutOn { get; set; }
    }
}
