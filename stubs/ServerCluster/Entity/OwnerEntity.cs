// Stands in for the CRM server's contract: the entities of one type owned by one user, as a subject of access rights.
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
    public class OwnerEntity
    {
        public OwnerEntity(EntityType type, Guid ownerId)
        {
            Type = type;
            OwnerId = ownerId;
        }

        public EntityType Type { get; }

        public Guid OwnerId { get; }
    }
}
