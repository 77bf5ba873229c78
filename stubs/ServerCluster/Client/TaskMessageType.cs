// Stands in for the CRM server's contract: the kinds of task messages the server sends its clients.
namespace PELDEBEX.ServerCluster.Client
{
    public enum TaskMessageType
    {
        TaskReminder
    }
}
