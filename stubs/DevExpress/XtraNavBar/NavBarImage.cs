// Stand-in for DevExpress.XtraNavBar.NavBarImage: which image a group caption uses (remembered only).
namespace DevExpress.XtraNavBar
{
    public enum NavBarImage
    {
        Large,
        Small
    }
}
