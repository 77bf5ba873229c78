using PELDEBEX.Client.Framework.Main.Shell.Types;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The main window has navigated to another pane.
    public class NavigationChangedEventArgs : System.EventArgs
    {
        public NavigationChangedEventArgs(NavigationType navigationType)
        {
            NavigationType = navigationType;
        }

        public NavigationType NavigationType { get; }
    }
}
