using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The business panel now shows the list of this kind of entity.
    public class SelectedTabPageChangedArgs : System.EventArgs
    {
        public SelectedTabPageChangedArgs(EntityType type)
        {
            Type = type;
        }

        public EntityType Type { get; }
    }
}
