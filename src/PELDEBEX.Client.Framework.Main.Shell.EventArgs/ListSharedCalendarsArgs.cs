using System.Collections.Generic;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The users who share their calendar with the logged-in user.
    public class ListSharedCalendarsArgs : System.EventArgs
    {
        public ListSharedCalendarsArgs(IList<UserShort> sharedCalendarOwners)
        {
            SharedCalendarOwners = sharedCalendarOwners;
        }

        public IList<UserShort> SharedCalendarOwners { get; }
    }
}
