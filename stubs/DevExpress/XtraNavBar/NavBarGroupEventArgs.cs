// Stand-in for DevExpress.XtraNavBar.NavBarGroupEventArgs: the group that became active.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group)
        {
            Group = group;
        }

        public NavBarGroup Group { get; }
    }
}
