// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection: the columns of a grid view; changes show at once.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnViewChanged();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].View = null;
            base.SetItem(index, item);
            item.View = _view;
            _view.OnViewChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.OnViewChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            _view.OnViewChanged();
        }
    }
}
