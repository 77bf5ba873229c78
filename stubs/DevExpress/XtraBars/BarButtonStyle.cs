// Stand-in for DevExpress.XtraBars.BarButtonStyle: how a bar button behaves (Check: a toggle whose Down flips on each click).
namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown
    }
}
