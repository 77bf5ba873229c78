// Stand-in for the CRM server's contract: the licence of a user as the server returns it.
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License
{
    public class UserLicense
    {
        public string Organization { get; set; }

        public IList<ClientFeatureType> ClientFeatureTypes { get; set; } = new List<ClientFeatureType>();
    }
}
