namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The older main window's name for NewVersionAvailableArgs.
    public class NewVersoionAvailabeArgs : NewVersionAvailableArgs
    {
        public NewVersoionAvailabeArgs(string product, string version)
            : base(product, version)
        {
        }
    }
}
