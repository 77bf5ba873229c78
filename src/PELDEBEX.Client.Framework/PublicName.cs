namespace PELDEBEX.Client.Framework
{
    // Names of modules the main window's workspace shows.
    public static class PublicName
    {
        // The merged view of contacts, companies, categories and projects, whose items the ribbon's Edit group acts on
        // (StringLookup id 8366 holds the same name).
        public const string ContactModule = "Main.Shell.Modules.CtrlMergedView";
    }
}
