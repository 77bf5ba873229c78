// Stands in for the CRM server's accounting service: the invoices the user may list, by number, and new ones.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Accounting
{
    public sealed class InvoiceDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal InvoiceDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<Invoice> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("Invoice")
                    ? _server.Data.Invoices.OrderBy(invoice => invoice.Number)
                        .Select(invoice => new Invoice { Id = invoice.Id, Number = invoice.Number, CompanyId = invoice.CompanyId, Amount = invoice.Amount, DueDate = invoice.DueDate, IsPaid = invoice.IsPaid })
                        .ToList()
                    : new List<Invoice>();
            }
        }

        // Adds an invoice, or replaces the one with its id; false when the user may not change invoices.
        public bool Save(Invoice invoice)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Invoice"))
                {
                    return false;
                }
                _server.Data.Invoices.RemoveAll(kept => kept.Id == invoice.Id);
                _server.Data.Invoices.Add(new Invoice { Id = invoice.Id, Number = invoice.Number, CompanyId = invoice.CompanyId, Amount = invoice.Amount, DueDate = invoice.DueDate, IsPaid = invoice.IsPaid });
                return true;
            }
        }
    }
}
