// Stands in for the CRM server's ticket service: the tickets kept, each save told to the clients.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Module
{
    public sealed class TicketDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal TicketDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<TicketListView> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("Ticket") ? _server.Data.Tickets.ToList() : new List<TicketListView>();
            }
        }

        // Adds a ticket, or replaces the one with its id, and tells the clients; each save counts the ticket's version and
        // that of each assignment. False when the user may not change tickets.
        public bool Save(TicketListView ticket)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Ticket"))
                {
                    return false;
                }
                TicketListView kept = _server.Data.Tickets.FirstOrDefault(candidate => candidate.Id == ticket.Id);
                ticket.Version = (kept?.Version ?? 0) + 1;
                ticket.Assignees = Assignee.Keep(kept?.Assignees ?? new List<Assignee>(), ticket.Assignees);
                _server.Data.Tickets.RemoveAll(candidate => candidate.Id == ticket.Id);
                _server.Data.Tickets.Add(ticket);
            }
            _server.Announce(null, ticket);
            return true;
        }
    }
}
