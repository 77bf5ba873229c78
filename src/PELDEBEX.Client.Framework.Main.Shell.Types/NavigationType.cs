namespace PELDEBEX.Client.Framework.Main.Shell.Types
{
    // The panes the main window navigates to, announced with a NavigationChangedEventArgs.
    public enum NavigationType
    {
        PaneHomePanel,
        PaneLayout,
        PaneContact,
        PaneEmployee,
        PaneAccount,
        PaneSales,
        PaneEvent,
        PaneEventSeries,
        PaneTask,
        PaneMarket,
        PanePhoneNote,
        PaneEmail,
        PaneDocument,
        PaneFolder,
        PaneCategories,
        PaneCalendar,
        PaneContactsView,
        PaneCategoriesView,
        PaneProjectsView,
        PaneDocumentsView,
        PaneLeadsAndOpportunities,
        PaneNotesArchive,
        PaneStickyNote,
        PaneSettings,
        PaneShortcut,
        PaneCompaniesView,
        PaneSavedSearch,
        SendSMSPanel,
        PaneSharedCalendar,
        None
    }
}
