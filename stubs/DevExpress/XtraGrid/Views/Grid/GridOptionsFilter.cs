// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsFilter: filter options (remembered only).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;

        public bool AllowFilterEditor { get; set; } = true;

        public bool AllowFilterIncrementalSearch { get; set; } = true;

        public bool AllowMRUFilterList { get; set; } = true;

        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }
}
