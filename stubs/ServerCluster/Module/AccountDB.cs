// Stands in for the CRM server's account service: the logged-on user's accounts with outside services.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Module
{
    public sealed class AccountDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal AccountDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<AccountBase> LoadAll(bool includeDisabled)
        {
            lock (_server.Data)
            {
                return _server.Data.Accounts
                    .Where(account => account.OwnerUserId == _user.Id && (includeDisabled || account.Enabled))
                    .Select(account => account.Copy())
                    .ToList();
            }
        }
    }
}
