// Stand-in for DevExpress.XtraBars.BarItemVisibility: whether a bar item's links show.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }
}
