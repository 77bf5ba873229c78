// Stands in for the CRM server's contract: a Google account (mail and calendar).
namespace PELDEBEX.ServerCluster.Module
{
    public class GoogleAccount : AccountBase
    {
    }
}
