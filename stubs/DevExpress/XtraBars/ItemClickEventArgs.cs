// Stand-in for DevExpress.XtraBars.ItemClickEventArgs: the bar item that was clicked (or toggled) and the link used.
using System;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }

        internal BarItemLink Link { get; }
    }
}
