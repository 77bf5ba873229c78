// Stand-in for DevExpress.XtraNavBar.NavItemCollection: the items a NavBarControl owns (shown through their links).
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavItemCollection : Collection<NavBarItem>
    {
        internal NavItemCollection()
        {
        }

        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
            {
                Add(item);
            }
        }
    }
}
