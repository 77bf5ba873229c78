// Stand-in for DevExpress.XtraBars.BarDockControls: the dock controls of a bar manager.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControls(BarManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            if (item.Manager == null)
            {
                item.Manager = _manager;
            }
            item.ShowBars();
        }
    }
}
