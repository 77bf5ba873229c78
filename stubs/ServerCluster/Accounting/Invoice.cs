// Stands in for the CRM server's contract: an invoice to a company.
using System;

namespace PELDEBEX.ServerCluster.Accounting
{
    public class Invoice
    {
        public Guid Id { get; set; }

        public string Number { get; set; }

        public Guid CompanyId { get; set; }

        public decimal Amount { get; set; }

        public DateTime DueDate { get; set; }

        public bool IsPaid { get; set; }
    }
}
