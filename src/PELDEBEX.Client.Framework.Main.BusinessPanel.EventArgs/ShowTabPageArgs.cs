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

        public bool ShowAll { get; }

        // The kind of entity to show when not all pages are shown.
        public EntityType Type { get; }
    }
}
