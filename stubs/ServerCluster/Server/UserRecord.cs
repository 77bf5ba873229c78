// Stands in for the CRM server's storage: a user who can log on, with the rights and own settings the server keeps.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class UserRecord
    {
        public Guid Id { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public Guid ContactId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool AllowSystemConfig { get; set; }

        // The number the user's text messages come to; null when none.
        public string SmsNumber { get; set; }

        public Dictionary<string, IList<AccessRight>> Rights { get; } = new Dictionary<string, IList<AccessRight>>(StringComparer.Ordinal);

        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        // Whether the user may list the records of an entity or item type (rights granted for "*" cover every type).
        public bool MayList(string type)
        {
            return new[] { type, UserPermissions.AllTypes }.Any(key => Rights.TryGetValue(key, out IList<AccessRight> granted) && granted.Contains(AccessRight.List));
        }

        // Whether the user may change or remove the records of an entity or item type.
        public bool MayUpdate(string type)
        {
            return new[] { type, UserPermissions.AllTypes }.Any(key => Rights.TryGetValue(key, out IList<AccessRight> granted) && granted.Contains(AccessRight.Update));
        }
    }
}
