// Stands in for the CRM server's contract: a task.
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.ServerCluster.Task
{
    public class Task
    {
        public Guid Id { get; set; }

        public string Subject { get; set; }

        public Guid OwnerId { get; set; }

        // The contact, company, category or project it belongs to.
        public Guid? RecordId { get; set; }

        public DateTime DueDate { get; set; }

        public bool IsCompleted { get; set; }

        // Counts the saves, from 1 when created.
        public int Version { get; set; }

        public IList<Assignee> Assignees { get; set; } = new List<Assignee>();
    }
}
