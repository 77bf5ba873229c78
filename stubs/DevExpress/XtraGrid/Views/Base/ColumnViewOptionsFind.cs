// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind: find panel options (remembered only).
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }
}
