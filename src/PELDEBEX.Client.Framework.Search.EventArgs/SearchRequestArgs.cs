namespace PELDEBEX.Client.Framework.Search.EventArgs
{
    // A search for the text the user typed in the main window's search box.
    public class SearchRequestArgs : System.EventArgs
    {
        public SearchRequestArgs(string searchText)
        {
            SearchText = searchText;
        }

        public string SearchText { get; }
    }
}
