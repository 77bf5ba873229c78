// Stands in for the CRM server's contract: the licence file of the server, feature by feature.
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class LicenseFileItem
    {
        public IList<ClientFeatureLicense> ClientFeatures { get; set; } = new List<ClientFeatureLicense>();
    }
}
