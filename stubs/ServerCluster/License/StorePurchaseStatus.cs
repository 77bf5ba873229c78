// Stands in for the CRM server's contract: what the licence store says about a purchase.
namespace PELDEBEX.ServerCluster.License
{
    public enum StorePurchaseStatus
    {
        Unpaid,
        Paid
    }
}
