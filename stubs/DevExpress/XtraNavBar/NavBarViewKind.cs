// Stand-in for DevExpress.XtraNavBar.NavBarViewKind: how a NavBarControl lays out its groups.
namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind
    {
        ExplorerBar,
        NavigationPane
    }
}
