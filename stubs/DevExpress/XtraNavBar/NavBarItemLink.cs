// Stand-in for DevExpress.XtraNavBar.NavBarItemLink: one place where an item shows in a group.
namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        private bool _visible = true;

        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }

        public string ItemName => Item?.Name;

        public NavBarGroup Group { get; internal set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Group?.NavBar?.RefreshLayout();
            }
        }
    }
}
