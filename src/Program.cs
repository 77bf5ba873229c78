using System;
using System.Windows.Forms;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;

namespace PELDEBEX.Client
{
    /// <summary>
    /// Starts the client as its launcher did: the loader module logs the user in and builds the main window, which
    /// then runs until it is closed.
    /// </summary>
    internal static class Program
    {
        private const string LoaderModule = "Main.Shell.Modules.Shared";

        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            IModule loader = ModuleInfoCollection.InstanceOf()[LoaderModule].CreateModule(true);
            if (loader.PerformAction(ActionName.LoadClient, null) is LoadClientArgs loaded && loaded.MainForm != null)
            {
                Application.Run(loaded.MainForm);
            }
        }
    }
}
