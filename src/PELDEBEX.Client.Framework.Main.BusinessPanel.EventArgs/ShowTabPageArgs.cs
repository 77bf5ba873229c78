using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs
{
    // Which page the business panel is to show: all of them, or the list of one kind of entity.
    public class ShowTabPageArgs : System.EventArgs
    {
        public ShowTabPageArgs(bool showAll)
        {
            ShowAll = showAll;
        }

        public ShowTabPageArgs(bool showAll, EntityType type)
            : this(showAll)
        {
            Type = type;
        }

        // The older main window names the entity by the server's common type.
        public ShowTabPageArgs(bool showAll, PELDEBEX.ServerCluster.Common.EntityType type)
            : this(showAll, type == PELDEBEX.ServerCluster.Common.EntityType.Company ? EntityType.Organization : (EntityType)System.Enum.Parse(typeof(EntityType), type.ToString()))
        {
        }

        public bool ShowAll { get; }

        // The kind of entity to show when not all pages are shown.
        public EntityType Type { get; }
    }
}
