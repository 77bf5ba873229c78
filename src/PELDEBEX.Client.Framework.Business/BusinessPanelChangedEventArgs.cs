using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Business
{
    public class BusinessPanelChangedEventArgs : System.EventArgs
    {
        public BusinessPanelChangedEventArgs(EntityType entityType)
        {
            EntityType = entityType;
        }

        public EntityType EntityType { get; }
    }
}
