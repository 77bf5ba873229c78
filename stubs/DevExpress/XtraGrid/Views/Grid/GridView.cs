// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: a table view with columns and options, shown by its GridControl.
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsCustomization = new GridOptionsCustomization(OnViewChanged);
            OptionsDetail = new GridOptionsDetail();
            OptionsFilter = new GridOptionsFilter();
            OptionsFind = new ColumnViewOptionsFind();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection(OnViewChanged);
            OptionsView = new GridOptionsView();
        }

        public GridColumnCollection Columns { get; }

        public GridOptionsCustomization OptionsCustomization { get; }

        public GridOptionsDetail OptionsDetail { get; }

        public GridOptionsFilter OptionsFilter { get; }

        public ColumnViewOptionsFind OptionsFind { get; }

        public GridOptionsMenu OptionsMenu { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public GridOptionsView OptionsView { get; }
    }
}
