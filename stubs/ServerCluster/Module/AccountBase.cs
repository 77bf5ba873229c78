// Stands in for the CRM server's contract: a user's account with an outside service (mail, calendar, accounting).
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Exchange;

namespace PELDEBEX.ServerCluster.Module
{
    public abstract class AccountBase
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        internal Guid OwnerUserId { get; set; }

        internal bool Enabled { get; set; } = true;

        internal IList<RemoteMessage> RemoteMessages { get; set; } = new List<RemoteMessage>();

        internal AccountBase Copy()
        {
            return (AccountBase)MemberwiseClone();
        }
    }
}
