using System.Collections.Generic;
using System.Linq;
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

        // The Outlook mailbox among them, if any.
        public AccountBase Account => Accounts.OfType<MailBox>().FirstOrDefault();
    }
}
