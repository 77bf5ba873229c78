// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsDetail: master-detail options (remembered only).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;

        public bool EnableMasterViewMode { get; set; } = true;

        public bool ShowDetailTabs { get; set; } = true;

        public bool SmartDetailExpand { get; set; } = true;
    }
}
