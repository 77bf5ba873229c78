// Stands in for the CRM server's contract: how the CRM publishes to a WordPress site.
namespace PELDEBEX.ServerCluster.Sync.WordPress
{
    public class WordPressConfig
    {
        public string SiteUrl { get; set; }

        public string UserName { get; set; }
    }
}
