// Stands in for the CRM server's contact service: the contacts it keeps.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Entity
{
    public sealed class ContactDB
    {
        private readonly CrmServer _server;

        internal ContactDB(CrmServer server)
        {
            _server = server;
        }

        public ContactOwner ContactFromContactId(Guid contactId)
        {
            lock (_server.Data)
            {
                ContactOwner contact = _server.Data.Contacts.FirstOrDefault(candidate => candidate.Id == contactId)
                    ?? throw new KeyNotFoundException($"The server has no contact {contactId}.");
                return new ContactOwner
                {
                    Id = contact.Id,
                    FirstName = contact.FirstName,
                    LastName = contact.LastName,
                    Email = contact.Email,
                    CompanyId = contact.CompanyId
                };
            }
        }
    }
}
