// Stand-in for DevExpress.XtraNavBar.NavLinkCollection: the links of a group (or of an item); changes show at once.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup _group;

        internal NavLinkCollection(NavBarGroup group)
        {
            _group = group;
        }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links)
            {
                Add(link);
            }
        }

        internal void AddPlain(NavBarItemLink link)
        {
            Items.Add(link);
        }

        internal void RemovePlain(NavBarItemLink link)
        {
            Items.Remove(link);
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void SetItem(int index, NavBarItemLink item)
        {
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            NavBarItemLink link = this[index];
            base.RemoveItem(index);
            Detach(link);
            Changed();
        }

        protected override void ClearItems()
        {
            NavBarItemLink[] links = new NavBarItemLink[Count];
            CopyTo(links, 0);
            base.ClearItems();
            foreach (NavBarItemLink link in links)
            {
                Detach(link);
            }
            Changed();
        }

        private void Attach(NavBarItemLink link)
        {
            if (_group != null)
            {
                link.Group = _group;
                link.Item?.Links.AddPlain(link);
            }
        }

        private void Detach(NavBarItemLink link)
        {
            if (_group != null && link.Group == _group)
            {
                link.Group = null;
                link.Item?.Links.RemovePlain(link);
            }
        }

        private void Changed()
        {
            _group?.NavBar?.RefreshLayout();
        }
    }
}
