// Stands in for the CRM server's contract: the WordPress site the CRM syncs posts and members with.
using System;

namespace PELDEBEX.ServerCluster.Sync.WordPress
{
    public class WordPressAccount
    {
        public Guid Id { get; set; }

        public WordPressConfig Config { get; set; }
    }
}
