// Stands in for the CRM server's task service: the tasks the user may list, the earliest due first.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Task
{
    public sealed class TaskDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal TaskDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<Task> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("Task")
                    ? _server.Data.Tasks.OrderBy(task => task.DueDate)
                        .Select(task => new Task { Id = task.Id, Subject = task.Subject, OwnerId = task.OwnerId, RecordId = task.RecordId, DueDate = task.DueDate, IsCompleted = task.IsCompleted })
                        .ToList()
                    : new List<Task>();
            }
        }

        // Adds a task, or changes the one with its id, and tells the clients; each save counts the task's version and
        // that of each assignment. False when the user may not change tasks.
        public bool Save(TaskListView task)
        {
            TaskListView saved;
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Task"))
                {
                    return false;
                }
                Task kept = _server.Data.Tasks.FirstOrDefault(candidate => candidate.Id == task.Id);
                if (kept == null)
                {
                    kept = new Task { Id = task.Id };
                    _server.Data.Tasks.Add(kept);
                }
                kept.Subject = task.Subject;
                kept.OwnerId = task.OwnerId;
                kept.RecordId = task.RecordId;
                kept.DueDate = task.DueDate;
                kept.IsCompleted = task.Status.IsCompleted;
                kept.Version++;
                kept.Assignees = Assignee.Keep(kept.Assignees, task.Assignees);
                saved = new TaskListView
                {
                    Id = kept.Id,
                    OwnerId = kept.OwnerId,
                    Version = kept.Version,
                    Subject = kept.Subject,
                    Assignees = kept.Assignees.ToList(),
                    Status = new TaskStatusItem { IsCompleted = kept.IsCompleted }
                };
            }
            _server.Announce(null, saved);
            return true;
        }
    }
}
