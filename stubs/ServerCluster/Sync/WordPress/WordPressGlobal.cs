// Stands in for the CRM server's contract: the WordPress configuration the WordPress sync of a client works with.
namespace PELDEBEX.ServerCluster.Sync.WordPress
{
    public static class WordPressGlobal
    {
        public static WordPressConfig WordPressConfig { get; set; }
    }
}
