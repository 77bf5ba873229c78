// Stand-in for DevExpress.XtraGrid.ViewRepositoryCollection: the views a GridControl owns.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl _gridControl;

        internal ViewRepositoryCollection(GridControl gridControl)
        {
            _gridControl = gridControl;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null)
            {
                item.GridControl = _gridControl;
            }
        }
    }
}
