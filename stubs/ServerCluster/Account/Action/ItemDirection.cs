// Stands in for the CRM server's contract: whether a mail item came in to the user or went out.
namespace PELDEBEX.ServerCluster.Account.Action
{
    public enum ItemDirection
    {
        Incoming,
        Outgoing
    }
}
