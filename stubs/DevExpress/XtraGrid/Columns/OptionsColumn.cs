// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn: whether a column's cells can be edited and sorted.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly Action _changed;
        private bool _allowEdit = true;
        private DefaultBoolean _allowSort = DefaultBoolean.Default;

        internal OptionsColumn(Action changed)
        {
            _changed = changed;
        }

        public bool AllowEdit
        {
            get => _allowEdit;
            set
            {
                _allowEdit = value;
                _changed();
            }
        }

        public DefaultBoolean AllowSort
        {
            get => _allowSort;
            set
            {
                _allowSort = value;
                _changed();
            }
        }
    }
}
