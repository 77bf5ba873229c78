// Stand-in for DevExpress.XtraBars.Bars: the bars of a bar manager.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Add(bar);
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = _manager;
            _manager.ShowBars();
        }

        protected override void RemoveItem(int index)
        {
            Bar bar = this[index];
            base.RemoveItem(index);
            bar.Manager = null;
            bar.Strip.Parent?.Controls.Remove(bar.Strip);
            _manager.ShowBars();
        }
    }
}
