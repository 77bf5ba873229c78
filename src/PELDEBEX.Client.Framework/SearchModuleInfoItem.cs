namespace PELDEBEX.Client.Framework
{
    // The search module, which searches for the text of the main window's search box.
    public static class SearchModuleInfoItem
    {
        public const string SearchAdvanced = "Search.Modules.SearchManager";
    }
}
