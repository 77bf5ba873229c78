// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: shows the row property named exactly FieldName, if Visible, by VisibleIndex.
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string _caption;
        private string _fieldName;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(OnChanged);
        }

        public string Name { get; set; }

        public OptionsColumn OptionsColumn { get; }

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                OnChanged();
            }
        }

        public string FieldName
        {
            get => _fieldName;
            set
            {
                _fieldName = value;
                OnChanged();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                OnChanged();
            }
        }

        public int VisibleIndex
        {
            get => _visible ? _visibleIndex : -1;
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                OnChanged();
            }
        }

        public int Width
        {
            get => _width;
            set
            {
                _width = value;
                OnChanged();
            }
        }

        public RepositoryItem ColumnEdit
        {
            get => _columnEdit;
            set
            {
                if (_columnEdit != null)
                {
                    _columnEdit.Changed -= OnColumnEditChanged;
                }
                _columnEdit = value;
                if (_columnEdit != null)
                {
                    _columnEdit.Changed += OnColumnEditChanged;
                }
                OnChanged();
            }
        }

        internal GridView View { get; set; }

        internal int SortIndex => _visibleIndex < 0 ? int.MaxValue : _visibleIndex;

        private void OnColumnEditChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            View?.OnViewChanged();
        }
    }
}
