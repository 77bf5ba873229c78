// Stands in for the CRM server's contract: a user's access rights, by entity or item type name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELDEBEX.ServerCluster.Entity
{
    public class UserPermissions
    {
        public const string AllTypes = "*";

        public UserPermissions(Guid userId, bool allowSystemConfig, IDictionary<string, IList<AccessRight>> rights)
        {
            UserId = userId;
            AllowSystemConfig = allowSystemConfig;
            Rights = rights;
        }

        public Guid UserId { get; }

        public bool AllowSystemConfig { get; }

        public IDictionary<string, IList<AccessRight>> Rights { get; }

        public bool Allows(string ownerType, AccessRight right)
        {
            return new[] { ownerType, AllTypes }.Any(type => Rights.TryGetValue(type, out IList<AccessRight> granted) && granted.Contains(right));
        }
    }
}
