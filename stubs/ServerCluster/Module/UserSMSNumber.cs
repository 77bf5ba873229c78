// Stands in for the CRM server's contract: a number text messages come to, and the user it belongs to.
using System;

namespace PELDEBEX.ServerCluster.Module
{
    public class UserSMSNumber
    {
        public string SMSNumber { get; set; }

        public Guid UserId { get; set; }
    }
}
