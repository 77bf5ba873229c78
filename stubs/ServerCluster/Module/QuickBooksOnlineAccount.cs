// Stands in for the CRM server's contract: a QuickBooks Online company the CRM syncs with, through an OAuth token.
namespace PELDEBEX.ServerCluster.Module
{
    public class QuickBooksOnlineAccount : AccountBase
    {
        public QuickBooksToken Token { get; set; } = new QuickBooksToken();
    }
}
