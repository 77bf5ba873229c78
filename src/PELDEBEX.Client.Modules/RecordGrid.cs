using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// A read-only grid of records: the given properties of each row, in columns captioned with the language text
    /// "Modules.Column.&lt;property&gt;".
    /// </summary>
    public class RecordGrid : GridControl
    {
        private const string ColumnKeyPrefix = "Modules.Column.";

        public RecordGrid()
        {
            var view = new GridView();
            view.OptionsView.ShowGroupPanel = false;
            MainView = view;
            Dock = DockStyle.Fill;
        }

        public void ShowRecords(IEnumerable rows, params string[] fields)
        {
            var view = (GridView)MainView;
            view.Columns.Clear();
            for (int i = 0; i < fields.Length; i++)
            {
                var column = new GridColumn { Caption = LanguageService.GetString(ColumnKeyPrefix + fields[i]), FieldName = fields[i], VisibleIndex = i, Width = 150 };
                column.OptionsColumn.AllowEdit = false;
                view.Columns.Add(column);
            }
            DataSource = rows.Cast<object>().ToList();
        }
    }
}
