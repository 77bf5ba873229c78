// Stands in for the CRM server's contract: no server answers at the connection's URL.
using System;

namespace PELDEBEX.ServerCluster.Server
{
    public class ServerUnavailableException : Exception
    {
        public ServerUnavailableException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
