// Stands in for the CRM server's task service: the tasks the user may list, the earliest due first.
using System.Collections.Generic;
using System.Linq;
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
                        .Select(task => new Task { Id = task.Id, Subject = task.Subject, OwnerId = task.OwnerId, DueDate = task.DueDate, IsCompleted = task.IsCompleted })
                        .ToList()
                    : new List<Task>();
            }
        }
    }
}
