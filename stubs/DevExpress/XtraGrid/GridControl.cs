// Stand-in for DevExpress.XtraGrid.GridControl: shows the data source's rows in the main view's columns on a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView _grid;
        private BaseView _mainView;
        private object _dataSource;
        private IList _rows = new ArrayList();
        private IBindingList _bindingList;
        private int _initCount;
        private bool _filling;
        private bool _writing;

        public GridControl()
        {
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection(this);
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                RowHeadersWidth = 24
            };
            _grid.DataError += OnDataError;
            _grid.CellValueChanged += OnCellValueChanged;
            Controls.Add(_grid);
        }

        public RepositoryItemCollection RepositoryItems { get; }

        public ViewRepositoryCollection ViewCollection { get; }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
                RefreshView();
            }
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_bindingList != null)
                {
                    _bindingList.ListChanged -= OnListChanged;
                }
                _dataSource = value;
                _rows = ToList(value);
                _bindingList = _rows as IBindingList;
                if (_bindingList != null)
                {
                    _bindingList.ListChanged += OnListChanged;
                }
                RefreshView();
            }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            RefreshView();
        }

        internal void RefreshView()
        {
            if (_initCount > 0)
            {
                return;
            }
            _filling = true;
            try
            {
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                if (_mainView is GridView view)
                {
                    _grid.MultiSelect = view.OptionsSelection.MultiSelect;
                    _grid.AllowUserToOrderColumns = view.OptionsCustomization.AllowColumnMoving;
                    List<GridColumn> columns = new List<GridColumn>();
                    foreach (GridColumn column in view.Columns)
                    {
                        if (column.Visible)
                        {
                            columns.Add(column);
                        }
                    }
                    // stable order: by VisibleIndex, then by position in the view's columns
                    List<GridColumn> ordered = new List<GridColumn>(columns);
                    ordered.Sort((a, b) => a.SortIndex != b.SortIndex
                        ? a.SortIndex.CompareTo(b.SortIndex)
                        : columns.IndexOf(a).CompareTo(columns.IndexOf(b)));
                    foreach (GridColumn column in ordered)
                    {
                        _grid.Columns.Add(CreateColumn(column));
                    }
                }
                FillRows();
            }
            finally
            {
                _filling = false;
            }
        }

        private static DataGridViewColumn CreateColumn(GridColumn column)
        {
            DataGridViewTextBoxColumn result = new DataGridViewTextBoxColumn
            {
                Name = column.Name,
                HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption,
                FillWeight = Math.Max(1, Math.Min(column.Width, 10000)),
                MinimumWidth = 20,
                ReadOnly = !column.OptionsColumn.AllowEdit || (column.ColumnEdit != null && column.ColumnEdit.ReadOnly),
                SortMode = column.OptionsColumn.AllowSort == DefaultBoolean.False
                    ? DataGridViewColumnSortMode.NotSortable
                    : DataGridViewColumnSortMode.Automatic,
                Tag = column
            };
            if (column.ColumnEdit is RepositoryItemTextEdit textEdit && textEdit.MaxLength > 0)
            {
                result.MaxInputLength = textEdit.MaxLength;
            }
            return result;
        }

        private void FillRows()
        {
            _grid.Rows.Clear();
            int count = _grid.Columns.Count;
            if (count == 0)
            {
                return;
            }
            foreach (object row in _rows)
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++)
                {
                    PropertyDescriptor property = FindProperty(row, (GridColumn)_grid.Columns[i].Tag);
                    values[i] = property?.GetValue(row);
                }
                int index = _grid.Rows.Add(values);
                _grid.Rows[index].Tag = row;
            }
        }

        private static PropertyDescriptor FindProperty(object row, GridColumn column)
        {
            if (row == null || string.IsNullOrEmpty(column.FieldName))
            {
                return null;
            }
            return TypeDescriptor.GetProperties(row).Find(column.FieldName, false);
        }

        private static IList ToList(object source)
        {
            if (source is IListSource listSource)
            {
                source = listSource.GetList();
            }
            if (source is IList list)
            {
                return list;
            }
            ArrayList result = new ArrayList();
            if (source is IEnumerable items)
            {
                foreach (object item in items)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (_writing || _filling || _initCount > 0)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshView));
                return;
            }
            RefreshView();
        }

        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // input that does not convert to the cell's type leaves the old value
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0)
            {
                _grid.CancelEdit();
                e.Cancel = false;
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewRow gridRow = _grid.Rows[e.RowIndex];
            object row = gridRow.Tag;
            PropertyDescriptor property = FindProperty(row, (GridColumn)_grid.Columns[e.ColumnIndex].Tag);
            if (property == null || property.IsReadOnly)
            {
                return;
            }
            _writing = true;
            try
            {
                object value = gridRow.Cells[e.ColumnIndex].Value;
                if (value != null && !property.PropertyType.IsInstanceOfType(value))
                {
                    value = property.Converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
                }
                property.SetValue(row, value);
            }
            catch (Exception)
            {
                // a value the property refuses leaves the old one, shown again
                _filling = true;
                gridRow.Cells[e.ColumnIndex].Value = property.GetValue(row);
                _filling = false;
            }
            finally
            {
                _writing = false;
            }
        }
    }
}
