// Stand-in for DevExpress.XtraNavBar.NavBarGroup: a group of links under a header; in a navigation pane the expanded group is the active one.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        private string _caption;
        private int _smallImageIndex = -1;
        private bool _visible = true;
        private bool _expanded;
        private NavBarItemLink _selectedLink;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => NavBar?.RefreshLayout();
        }

        public string Name { get; set; }

        public NavLinkCollection ItemLinks { get; }

        public AppearanceObject Appearance { get; }

        public NavBarImage GroupCaptionUseImage { get; set; }

        public int TopVisibleLinkIndex { get; set; }

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                NavBar?.RefreshLayout();
            }
        }

        public int SmallImageIndex
        {
            get => _smallImageIndex;
            set
            {
                _smallImageIndex = value;
                NavBar?.RefreshLayout();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                NavBar?.RefreshLayout();
            }
        }

        public bool Expanded
        {
            get => NavBar != null && NavBar.IsNavigationPane ? NavBar.ActiveGroup == this : _expanded;
            set
            {
                _expanded = value;
                if (value && NavBar != null && NavBar.IsNavigationPane)
                {
                    NavBar.ActiveGroup = this;
                }
                NavBar?.RefreshLayout();
            }
        }

        public NavBarItemLink SelectedLink
        {
            get => _selectedLink != null && ItemLinks.Contains(_selectedLink) ? _selectedLink : null;
            set
            {
                _selectedLink = value;
                NavBar?.RefreshLayout();
            }
        }

        public int SelectedLinkIndex
        {
            get => SelectedLink == null ? -1 : ItemLinks.IndexOf(SelectedLink);
            set => SelectedLink = value >= 0 && value < ItemLinks.Count ? ItemLinks[value] : null;
        }

        internal NavBarControl NavBar { get; set; }
    }
}
