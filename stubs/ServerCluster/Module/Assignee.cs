// Stands in for the CRM server's contract: a user a record is assigned to, with the record's version at assignment.
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.ServerCluster.Module
{
    public class Assignee
    {
        public UserShort User { get; set; }

        public int Version { get; set; }
    }
}
