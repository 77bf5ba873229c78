// Stands in for the CRM server's contract: the Outlook profile the CRM syncs contacts and calendar with.
namespace PELDEBEX.ServerCluster.Module
{
    public class OutlookAccount : AccountBase
    {
    }
}
