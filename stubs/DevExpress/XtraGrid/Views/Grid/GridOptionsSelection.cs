// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsSelection: whether several rows can be selected.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        private readonly Action _changed;
        private bool _multiSelect;

        internal GridOptionsSelection(Action changed)
        {
            _changed = changed;
        }

        public bool MultiSelect
        {
            get => _multiSelect;
            set
            {
                _multiSelect = value;
                _changed();
            }
        }
    }
}
