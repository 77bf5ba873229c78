// Stands in for the CRM server's contract: a user in short, as shown in lists.
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    public class UserShort
    {
        public Guid Id { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
