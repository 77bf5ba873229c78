// Stands in for the CRM server's contract: the status of a task.
namespace PELDEBEX.ServerCluster.Module
{
    public class TaskStatusItem
    {
        public string Name { get; set; }

        public bool IsCompleted { get; set; }
    }
}
