using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;

namespace PELDEBEX.Client.Task.Viewer
{
    /// <summary>
    /// The reminder of a due task: its subject and due date.
    /// </summary>
    public class FrmTaskReminder : frmReminder<ServerCluster.Task.Task>
    {
        public FrmTaskReminder(ServerCluster.Task.Task task)
            : base(task, LanguageService.GetString("Common.Entity.TaskNew"), task.Subject + "\n" + task.DueDate.ToLocalTime().ToString("g"))
        {
        }
    }
}
