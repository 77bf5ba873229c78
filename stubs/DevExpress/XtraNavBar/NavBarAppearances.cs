// Stand-in for DevExpress.XtraNavBar.NavBarAppearances: the nav bar's appearances; the group header font is used.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
    }
}
