using PELDEBEX.Client.Access.Cache.Core;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.Client.Access.Cache.Shared
{
    // The logged-on user's rights, as the server granted them when the cache was filled; none before.
    public static class PermissionDB
    {
        public static bool AllowSystemConfig()
        {
            return CacheStore.Permissions?.AllowSystemConfig == true;
        }

        public static bool IsAuthorized(OwnerEntity owner, AccessRight right)
        {
            return CacheStore.Permissions?.Allows(owner.Type.ToString(), right) == true;
        }

        public static bool IsAuthorized(OwnerItem owner, AccessRight right)
        {
            return CacheStore.Permissions?.Allows(owner.Type.ToString(), right) == true;
        }
    }
}
