// Stands in for the CRM server's contract: how many users the server's licence file grants a client feature.
using System;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class ClientFeatureLicense
    {
        public ClientFeatureType Type { get; set; }

        public int LicenseCount { get; set; }
    }
}
