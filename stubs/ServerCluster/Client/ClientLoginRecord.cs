// Stands in for the CRM server's contract: where and when a user last logged on to the server.
using System;

namespace PELDEBEX.ServerCluster.Client
{
    [Serializable]
    public class ClientLoginRecord
    {
        public DateTime Timestamp { get; set; }

        public string Host { get; set; }
    }
}
