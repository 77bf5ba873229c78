// Stands in for the CRM server's opportunity service: the opportunities the user may list, the largest first.
using System.Collections.Generic;
using System.Linq;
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
                        .Select(opportunity => new Opportunity { Id = opportunity.Id, Name = opportunity.Name, OwnerId = opportunity.OwnerId, Amount = opportunity.Amount })
                        .ToList()
                    : new List<Opportunity>();
            }
        }
    }
}
