// Stands in for the CRM server's contract: a user a record is assigned to, with the record's version at assignment.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.ServerCluster.Module
{
    public class Assignee
    {
        public UserShort User { get; set; }

        public int Version { get; set; }

        // The users a record is now assigned to: those it had keep the version of their assignment, the others get the
        // record's version.
        internal static IList<Assignee> Keep(IList<Assignee> kept, IList<Assignee> given, int version)
        {
            return given.Select(assignee => kept.FirstOrDefault(old => old.User.Id == assignee.User.Id)
                ?? new Assignee { User = assignee.User, Version = version }).ToList();
        }
    }
}
