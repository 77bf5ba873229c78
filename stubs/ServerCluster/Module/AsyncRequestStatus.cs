// Stands in for the CRM server's contract: the state of a background request (a sync); Waiting while it runs.
namespace PELDEBEX.ServerCluster.Module
{
    public enum AsyncRequestStatus
    {
        Waiting,
        Completed,
        Cancelled,
        Failed
    }
}
