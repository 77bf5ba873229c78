// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsView: display options (remembered only).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowGroupExpandCollapseButtons { get; set; } = true;

        public bool ShowGroupPanel { get; set; } = true;
    }
}
