using System.Collections.Generic;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // The user's synchronised accounts have changed: all of them as they are now, not only the changed ones.
    public class AccountSyncChangedArgs : System.EventArgs
    {
        public AccountSyncChangedArgs(IList<AccountBase> accounts)
        {
            Accounts = accounts;
        }

        public IList<AccountBase> Accounts { get; }
    }
}
