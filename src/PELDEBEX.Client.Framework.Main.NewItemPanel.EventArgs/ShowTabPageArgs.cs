using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs
{
    // Which page the new-item panel is to show: all of them, or the list of one kind of item.
    public class ShowTabPageArgs : System.EventArgs
    {
        public ShowTabPageArgs(bool showAll)
        {
            ShowAll = showAll;
        }

        public ShowTabPageArgs(bool showAll, ItemType type)
            : this(showAll)
        {
            Type = type;
        }

        public bool ShowAll { get; }

        // The kind of item to show when not all pages are shown.
        public ItemType Type { get; }
    }
}
