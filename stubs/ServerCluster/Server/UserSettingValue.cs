// Stands in for the CRM server's contract: the text a yes/no setting holds when it is on.
namespace PELDEBEX.ServerCluster.Server
{
    public static class UserSettingValue
    {
        public const string True = "True";
    }
}
