// Stands in for the CRM server's contract: a Microsoft 365 account (mail and calendar).
namespace PELDEBEX.ServerCluster.Module
{
    public class Microsoft365Account : AccountBase
    {
    }
}
