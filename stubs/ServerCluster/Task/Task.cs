// Stands in for the CRM server's contract: a task.
using System;

namespace PELDEBEX.ServerCluster.Task
{
    public class Task
    {
        public Guid Id { get; set; }

        public string Subject { get; set; }

        public Guid OwnerId { get; set; }

        public DateTime DueDate { get; set; }

        public bool IsCompleted { get; set; }
    }
}
