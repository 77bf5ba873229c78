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

        // The older main window names the kind of item by the server's common type, which its log view keeps.
        public ShowTabPageArgs(bool showAll, PELDEBEX.ServerCluster.Common.ItemType logType)
            : this(showAll, ToItemType(logType))
        {
            LogType = logType;
        }

        public bool ShowAll { get; }

        public PELDEBEX.ServerCluster.Common.ItemType LogType { get; }

        // Kinds of item the server keeps no list of are shown as tasks.
        private static ItemType ToItemType(PELDEBEX.ServerCluster.Common.ItemType type)
        {
            switch (type)
            {
                case PELDEBEX.ServerCluster.Common.ItemType.Email:
                    return ItemType.Email;
                case PELDEBEX.ServerCluster.Common.ItemType.Note:
                    return ItemType.StickyNote;
                case PELDEBEX.ServerCluster.Common.ItemType.Phone:
                    return ItemType.PhoneNote;
                case PELDEBEX.ServerCluster.Common.ItemType.PhoneRecord:
                    return ItemType.PBXCallLog;
                case PELDEBEX.ServerCluster.Common.ItemType.Opportunity:
                    return ItemType.Opportunity;
                case PELDEBEX.ServerCluster.Common.ItemType.SalesOrder:
                    return ItemType.SalesOrder;
                default:
                    return ItemType.Task;
            }
        }

        // The kind of item to show when not all pages are shown.
        public ItemType Type { get; }
    }
}
