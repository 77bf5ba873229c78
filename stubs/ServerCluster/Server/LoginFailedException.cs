// Stands in for the CRM server's contract: the server refused the user name and password.
using System;

namespace PELDEBEX.ServerCluster.Server
{
    public class LoginFailedException : Exception
    {
        public LoginFailedException(string message)
            : base(message)
        {
        }
    }
}
