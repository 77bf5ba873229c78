// Stand-in for DevExpress.XtraBars.BarDockStyle: where a bar docks (in the BarDockControl with the same Dock).
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Top
    }
}
