// Stands in for the CRM server's opportunity service: the opportunities the user may list, the largest first.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Opportunity
{
    public sealed class OpportunityDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal OpportunityDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<Opportunity> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("Opportunity")
                    ? _server.Data.Opportunities.OrderByDescending(opportunity => opportunity.Amount)
                        .Select(opportunity => new Opportunity { Id = opportunity.Id, Name = opportunity.Name, OwnerId = opportunity.OwnerId, RecordId = opportunity.RecordId, Amount = opportunity.Amount })
                        .ToList()
                    : new List<Opportunity>();
            }
        }

        // Adds an opportunity, or renames the one with its id, and tells the clients; each save counts the opportunity's
        // version and that of each assignment. False when the user may not change opportunities.
        public bool Save(OpportunityListView opportunity)
        {
            OpportunityListView saved;
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Opportunity"))
                {
                    return false;
                }
                Opportunity kept = _server.Data.Opportunities.FirstOrDefault(candidate => candidate.Id == opportunity.Id);
                if (kept == null)
                {
                    kept = new Opportunity { Id = opportunity.Id };
                    _server.Data.Opportunities.Add(kept);
                }
                kept.Name = opportunity.Name;
                kept.OwnerId = opportunity.OwnerId;
                kept.RecordId = opportunity.RecordId;
                kept.Amount = opportunity.Amount;
                kept.Version++;
                kept.Assignees = Assignee.Keep(kept.Assignees, opportunity.Assignees);
                saved = new OpportunityListView { Id = kept.Id, OwnerId = kept.OwnerId, Version = kept.Version, Name = kept.Name, Assignees = kept.Assignees.ToList() };
            }
            _server.Announce(null, saved);
            return true;
        }
    }
}
