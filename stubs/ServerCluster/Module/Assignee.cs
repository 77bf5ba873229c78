// Stands in for the CRM server's contract: a user a record is assigned to, with the version of the assignment.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.ServerCluster.Module
{
    public class Assignee
    {
        public UserShort User { get; set; }

        public int Version { get; set; }

        // The users a record is now assigned to, as a save of the record leaves them: a user newly assigned has the
        // assignment's first version, a user it had one more than before.
        internal static IList<Assignee> Keep(IList<Assignee> kept, IList<Assignee> given)
        {
            return given.Select(assignee => new Assignee
            {
                User = assignee.User,
                Version = (kept.FirstOrDefault(old => old.User.Id == assignee.User.Id)?.Version ?? 0) + 1
            }).ToList();
        }
    }
}
