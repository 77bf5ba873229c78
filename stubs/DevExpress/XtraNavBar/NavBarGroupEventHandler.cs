// Stand-in for DevExpress.XtraNavBar.NavBarGroupEventHandler: the handler of NavBarControl.ActiveGroupChanged.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
}
