using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;
using PELDEBEX.ServerCluster.Sync.WordPress;

namespace PELDEBEX.Client.Sync
{
    /// <summary>
    /// The WordPress sync: the WordPress site the server publishes to, and the account it signs in with.
    /// </summary>
    [Module("WordPressSync.Modules.ctrlMain")]
    public class WordPressSync : RecordPanel
    {
        protected override void LoadRecords()
        {
            WordPressAccount account = ServerProvider.Server.WordPressAccountDB.Get();
            ShowRecords(new[] { account }.Where(site => site != null).Select(site => new { site.Config.SiteUrl, site.Config.UserName }), "SiteUrl", "UserName");
        }
    }
}
