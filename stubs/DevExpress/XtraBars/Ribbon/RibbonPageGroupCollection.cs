// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection: the groups of a ribbon page, left to right.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage _page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            _page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                Add(group);
            }
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            _page.ShowGroups();
        }

        protected override void SetItem(int index, RibbonPageGroup item)
        {
            base.SetItem(index, item);
            _page.ShowGroups();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _page.ShowGroups();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _page.ShowGroups();
        }
    }
}
