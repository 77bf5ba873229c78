using System;
using PELDEBEX.Client.Access.Cache.Core;
using PELDEBEX.Client.Access.Proxy;

namespace PELDEBEX.Client.Access.Cache.Shared
{
    // The client's cache of the logged-on user's data (the rights the server grants the user): filled at start-up,
    // emptied when the connection closes.
    public static class Cache
    {
        public static void Init(Guid userId, Guid contactId)
        {
            CacheStore.Permissions = ServerProvider.Server.UserDB.GetPermissions(userId);
        }
    }
}
