// Stand-in for DevExpress.XtraNavBar.NavGroupCollection: the groups of a NavBarControl; changes show at once.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl _navBar;

        internal NavGroupCollection(NavBarControl navBar)
        {
            _navBar = navBar;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
            {
                Add(group);
            }
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = _navBar;
            _navBar.RefreshLayout();
        }

        protected override void SetItem(int index, NavBarGroup item)
        {
            this[index].NavBar = null;
            base.SetItem(index, item);
            item.NavBar = _navBar;
            _navBar.RefreshLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].NavBar = null;
            base.RemoveItem(index);
            _navBar.RefreshLayout();
        }

        protected override void ClearItems()
        {
            foreach (NavBarGroup group in this)
            {
                group.NavBar = null;
            }
            base.ClearItems();
            _navBar.RefreshLayout();
        }
    }
}
