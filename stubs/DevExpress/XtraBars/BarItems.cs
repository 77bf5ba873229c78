// Stand-in for DevExpress.XtraBars.BarItems: the items of a bar manager or ribbon; an item removed from it
// disappears from every place it was linked.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.Manager = _manager;
            }
        }

        protected override void SetItem(int index, BarItem item)
        {
            Release(this[index]);
            base.SetItem(index, item);
            if (item != null)
            {
                item.Manager = _manager;
            }
        }

        protected override void RemoveItem(int index)
        {
            BarItem item = this[index];
            base.RemoveItem(index);
            Release(item);
        }

        protected override void ClearItems()
        {
            var items = new BarItem[Count];
            CopyTo(items, 0);
            base.ClearItems();
            foreach (BarItem item in items)
            {
                Release(item);
            }
        }

        private void Release(BarItem item)
        {
            if (item == null)
            {
                return;
            }
            item.RemoveAllLinks();
            if (item.Manager == _manager)
            {
                item.Manager = null;
            }
        }
    }
}
