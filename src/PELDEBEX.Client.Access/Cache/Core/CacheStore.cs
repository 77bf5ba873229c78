using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.Client.Access.Cache.Core
{
    // What the client keeps of the logged-on user from the server, from Cache.Init until the connection closes.
    internal static class CacheStore
    {
        private static volatile UserPermissions _permissions;

        public static UserPermissions Permissions
        {
            get => _permissions;
            set => _permissions = value;
        }
    }
}
