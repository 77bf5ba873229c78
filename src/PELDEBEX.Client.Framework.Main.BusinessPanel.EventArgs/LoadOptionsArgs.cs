namespace PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs
{
    /// <summary>
    /// What the business panel shows: its four entity pages (contacts, companies, categories, projects) and whether
    /// it opens on the first record; the five further options are filters, none given by the merged view.
    /// </summary>
    public class LoadOptionsArgs : System.EventArgs
    {
        public LoadOptionsArgs(bool showContacts, bool showCompanies, bool showCategories, bool showProjects, bool selectFirst)
        {
            ShowContacts = showContacts;
            ShowCompanies = showCompanies;
            ShowCategories = showCategories;
            ShowProjects = showProjects;
            SelectFirst = selectFirst;
        }

        public LoadOptionsArgs(bool showContacts, bool showCompanies, bool showCategories, bool showProjects, bool selectFirst,
            object contactFilter, object companyFilter, object categoryFilter, object projectFilter, object ownerFilter)
            : this(showContacts, showCompanies, showCategories, showProjects, selectFirst)
        {
        }

        public bool ShowContacts { get; }

        public bool ShowCompanies { get; }

        public bool ShowCategories { get; }

        public bool ShowProjects { get; }

        public bool SelectFirst { get; }
    }
}
