// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageCollection: the pages of a ribbon, shown as its tabs.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl _ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = _ribbon;
            _ribbon.ShowPages();
        }

        protected override void SetItem(int index, RibbonPage item)
        {
            this[index].Ribbon = null;
            base.SetItem(index, item);
            item.Ribbon = _ribbon;
            _ribbon.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Ribbon = null;
            base.RemoveItem(index);
            _ribbon.ShowPages();
        }

        protected override void ClearItems()
        {
            foreach (RibbonPage page in this)
            {
                page.Ribbon = null;
            }
            base.ClearItems();
            _ribbon.ShowPages();
        }
    }
}
