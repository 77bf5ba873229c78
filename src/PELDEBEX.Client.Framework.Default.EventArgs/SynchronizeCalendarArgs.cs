using System;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // A calendar message from the server about the calendar of a user, e.g. that its sharing was withdrawn.
    public class SynchronizeCalendarArgs : System.EventArgs
    {
        public SynchronizeCalendarArgs(Guid ownerUserId, CalendarMessageType messageType)
        {
            OwnerUserId = ownerUserId;
            MessageType = messageType;
        }

        public Guid OwnerUserId { get; }

        public CalendarMessageType MessageType { get; }
    }
}
