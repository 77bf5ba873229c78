namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // A newer version of the product can be installed.
    public class NewVersionAvailableArgs : System.EventArgs
    {
        public NewVersionAvailableArgs(string product, string version)
        {
            Product = product;
            Version = version;
        }

        public string Product { get; }

        public string Version { get; }
    }
}
