using System.Windows.Forms;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // What loading the client gave the launcher: the main window to run, or none when the user did not log in.
    public class LoadClientArgs : System.EventArgs
    {
        public LoadClientArgs(Form mainForm)
        {
            MainForm = mainForm;
        }

        public Form MainForm { get; }
    }
}
