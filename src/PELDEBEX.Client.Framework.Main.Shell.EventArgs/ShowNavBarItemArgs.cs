using PELDEBEX.Client.Framework.Main.Shell.Types;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // Which navigation-pane entry the main window is to select and open.
    public class ShowNavBarItemArgs : System.EventArgs
    {
        public ShowNavBarItemArgs(NavBarItemType navBarItemType)
        {
            NavBarItemType = navBarItemType;
        }

        public NavBarItemType NavBarItemType { get; }
    }
}
