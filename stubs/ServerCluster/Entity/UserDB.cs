// Stands in for the CRM server's user service: the access rights it grants a user.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Entity
{
    public sealed class UserDB
    {
        private readonly CrmServer _server;

        internal UserDB(CrmServer server)
        {
            _server = server;
        }

        // Every user of the server, in short.
        public IList<UserShort> LoadAll()
        {
            lock (_server.Data)
            {
                return _server.Data.Users.Select(user => new UserShort { Id = user.Id, FirstName = user.FirstName, LastName = user.LastName }).ToList();
            }
        }

        public UserPermissions GetPermissions(Guid userId)
        {
            lock (_server.Data)
            {
                UserRecord user = _server.Data.Users.FirstOrDefault(candidate => candidate.Id == userId)
                    ?? throw new KeyNotFoundException($"The server has no user {userId}.");
                return new UserPermissions(user.Id, user.AllowSystemConfig,
                    user.Rights.ToDictionary(right => right.Key, right => (IList<AccessRight>)right.Value.ToList()));
            }
        }
    }
}
