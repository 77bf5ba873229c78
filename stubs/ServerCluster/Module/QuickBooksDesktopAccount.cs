// Stands in for the CRM server's contract: a QuickBooks Desktop company file the CRM syncs with.
namespace PELDEBEX.ServerCluster.Module
{
    public class QuickBooksDesktopAccount : AccountBase
    {
    }
}
