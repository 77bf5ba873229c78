// Stands in for the CRM server's contract: a server or user setting; its Value is null when nothing is set.
namespace PELDEBEX.ServerCluster.Server
{
    public class Setting
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
