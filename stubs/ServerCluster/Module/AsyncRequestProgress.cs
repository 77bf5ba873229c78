// Stands in for the CRM server's contract: one progress line of a background request (a sync).
namespace PELDEBEX.ServerCluster.Module
{
    public class AsyncRequestProgress
    {
        public int Total { get; set; }

        public int Current { get; set; }

        public string Message { get; set; }

        public AsyncRequestStatus Status { get; set; }

        internal long Stamp { get; set; }
    }
}
