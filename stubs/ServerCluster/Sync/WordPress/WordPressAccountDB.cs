// Stands in for the CRM server's WordPress sync service: the WordPress site the CRM syncs with, or null.
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Sync.WordPress
{
    public sealed class WordPressAccountDB
    {
        private readonly CrmServer _server;

        internal WordPressAccountDB(CrmServer server)
        {
            _server = server;
        }

        public WordPressAccount Get()
        {
            lock (_server.Data)
            {
                WordPressAccount account = _server.Data.WordPressAccount;
                return account == null ? null : new WordPressAccount
                {
                    Id = account.Id,
                    Config = new WordPressConfig { SiteUrl = account.Config.SiteUrl, UserName = account.Config.UserName }
                };
            }
        }
    }
}
