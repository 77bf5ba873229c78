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
        private readonly UserRecord _user;

        internal DocumentDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        // The documents of the depot the user may list, by name.
        public IList<DocumentLong> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("Document")
                    ? _server.Data.Documents.OrderBy(document => document.Name).Select(Copy).ToList()
                    : new List<DocumentLong>();
            }
        }

        public IList<DocumentLong> LoadAllCheckedOut(Guid userId)
        {
            lock (_server.Data)
            {
                return _server.Data.Documents
                    .Where(document => document.CheckedOutBy == userId)
                    .Select(Copy)
                    .ToList();
            }
        }

        private static DocumentLong Copy(DocumentLong document)
        {
            return new DocumentLong { Id = document.Id, Name = document.Name, CheckedOutBy = document.CheckedOutBy, CheckedOutOn = document.CheckedOutOn };
        }
    }
}
