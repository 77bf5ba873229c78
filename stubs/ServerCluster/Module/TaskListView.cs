// Stands in for the CRM server's contract: a task as listed and announced to the clients.
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Module
{
    public class TaskListView
    {
        public Guid Id { get; set; }

        public Guid OwnerId { get; set; }

        public int Version { get; set; }

        public string Subject { get; set; }

        public Guid? RecordId { get; set; }

        public DateTime DueDate { get; set; }

        public IList<Assignee> Assignees { get; set; } = new List<Assignee>();

        public TaskStatusItem Status { get; set; } = new TaskStatusItem();

        public ReminderViewModel ReminderViewModel { get; set; }
    }
}
