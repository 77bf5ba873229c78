// Stands in for the CRM server's accounting service: the invoices the user may list, by number.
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
    }
}
