// Stands in for the CRM server's document depot: the documents it keeps and who has them checked out.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Document
{
    public sealed class DocumentDB
    {
        private readonly CrmServer _server;

        internal DocumentDB(CrmServer server)
        {
            _server = server;
        }

        public IList<DocumentLong> LoadAllCheckedOut(Guid userId)
        {
            lock (_server.Data)
            {
                return _server.Data.Documents
                    .Where(document => document.CheckedOutBy == userId)
                    .Select(document => new DocumentLong { Id = document.Id, Name = document.Name, CheckedOutBy = document.CheckedOutBy, CheckedOutOn = document.CheckedOutOn })
                    .ToList();
            }
        }
    }
}
