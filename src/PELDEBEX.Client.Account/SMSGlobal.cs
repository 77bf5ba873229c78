using System.Collections.Generic;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Account
{
    // The SMS module's shared data.
    public static class SMSGlobal
    {
        // The numbers text messages come to, with the users they belong to, as the server keeps them.
        public static IList<UserSMSNumber> UserSMSNumbers => ServerProvider.Server.SMSDB.LoadUserSMSNumbers();
    }
}
