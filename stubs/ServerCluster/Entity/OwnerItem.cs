// Stands in for the CRM server's contract: the items of one type owned by one user, as a subject of access rights.
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
    public class OwnerItem
    {
        public OwnerItem(ItemType type, Guid ownerId)
        {
            Type = type;
            OwnerId = ownerId;
        }

        public ItemType Type { get; }

        public Guid OwnerId { get; }
    }
}
