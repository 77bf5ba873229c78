using System.Windows.Forms;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // A module's view, for the main window to show in its workspace.
    public class UserControlArgs : System.EventArgs
    {
        public UserControlArgs(Control userControl)
        {
            UserControl = userControl;
        }

        public Control UserControl { get; }
    }
}
