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
        private readonly UserRecord _user;

        internal ContactDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        // The contacts the user may list, by last name.
        public IList<ContactOwner> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("Person")
                    ? _server.Data.Contacts.OrderBy(contact => contact.LastName).ThenBy(contact => contact.FirstName).Select(Copy).ToList()
                    : new List<ContactOwner>();
            }
        }

        public ContactOwner ContactFromContactId(Guid contactId)
        {
            lock (_server.Data)
            {
                ContactOwner contact = _server.Data.Contacts.FirstOrDefault(candidate => candidate.Id == contactId)
                    ?? throw new KeyNotFoundException($"The server has no contact {contactId}.");
                return Copy(contact);
            }
        }

        // Adds a contact, or changes the one with its id; false when the user may not change contacts.
        public bool Save(ContactOwner contact)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Person"))
                {
                    return false;
                }
                _server.Data.Contacts.RemoveAll(kept => kept.Id == contact.Id);
                _server.Data.Contacts.Add(Copy(contact));
                return true;
            }
        }

        // Removes a contact; false when the user may not change contacts or the server has no such contact.
        public bool Delete(Guid contactId)
        {
            lock (_server.Data)
            {
                return _user.MayUpdate("Person") && _server.Data.Contacts.RemoveAll(contact => contact.Id == contactId) > 0;
            }
        }

        private static ContactOwner Copy(ContactOwner contact)
        {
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
