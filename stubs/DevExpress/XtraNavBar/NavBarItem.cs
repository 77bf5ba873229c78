// Stand-in for DevExpress.XtraNavBar.NavBarItem: a nav bar entry shown by its links; a click raises LinkClicked (sender: the item).
namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        private string _caption;
        private int _smallImageIndex = -1;
        private bool _visible = true;

        public NavBarItem()
        {
            Links = new NavLinkCollection(null);
        }

        public event NavBarLinkEventHandler LinkClicked;

        public string Name { get; set; }

        public object Tag { get; set; }

        public NavLinkCollection Links { get; }

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                OnChanged();
            }
        }

        public int SmallImageIndex
        {
            get => _smallImageIndex;
            set
            {
                _smallImageIndex = value;
                OnChanged();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                OnChanged();
            }
        }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        private void OnChanged()
        {
            foreach (NavBarItemLink link in Links)
            {
                link.Group?.NavBar?.RefreshLayout();
            }
        }
    }
}
