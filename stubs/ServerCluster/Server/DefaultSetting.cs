// Stands in for the CRM server's contract: the values the server uses when a setting is not set.
namespace PELDEBEX.ServerCluster.Server
{
    public static class DefaultSetting
    {
        public const string Country = "United States";
    }
}
