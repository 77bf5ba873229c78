// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsMenu: context menu options (remembered only).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;
    }
}
