// Stands in for the CRM server's contract: the keys of the server settings (the same keys name a user's own settings).
namespace PELDEBEX.ServerCluster.Server
{
    public static class ServerSettingKey
    {
        public static class en
        {
            public const string ShowOwnedEmailOnly = "ShowOwnedEmailOnly";
            public const string NoteReverse = "NoteReverse";
            public const string NoteEditable = "NoteEditable";
            public const string ShowTaskWithLatestActivitiesReport = "ShowTaskWithLatestActivitiesReport";
            public const string ShowContact1Report = "ShowContact1Report";
            public const string ShowContact2Report = "ShowContact2Report";
            public const string ShowContact3Report = "ShowContact3Report";
            public const string ShowProjectReport = "ShowProjectReport";
            public const string ShowContactReport = "ShowContactReport";
            public const string ShowTaskReport = "ShowTaskReport";
            public const string ShowInvoiceReport = "ShowInvoiceReport";
            public const string ShowOpportunityReport = "ShowOpportunityReport";
            public const string ShowInfoFloInvoiceReport = "ShowInfoFloInvoiceReport";
            public const string ImportPortfolio = "ImportPortfolio";
            public const string ShowPortfolioMailingList = "ShowPortfolioMailingList";
            public const string DefaultCountry = "DefaultCountry";
            public const string PostAddressStateUseAbbreviation = "PostAddressStateUseAbbreviation";
            public const string OutlookSyncCompanyAsCustomFields = "OutlookSyncCompanyAsCustomFields";
            public const string OutlookSyncUpdateContactDoNotRemoveCompanyLink = "OutlookSyncUpdateContactDoNotRemoveCompanyLink";
            public const string SearchShowClientIdField = "SearchShowClientIdField";
            public const string TaskWorkFlowMaxEntityAllowed = "TaskWorkFlowMaxEntityAllowed";
            public const string ShowPriority = "ShowPriority";
            public const string ShowIsPurchased = "ShowIsPurchased";
            public const string ShowProhibited = "ShowProhibited";
            public const string ReminderTime = "ReminderTime";
            public const string ShowQuickBooksDesktopProjectSync = "ShowQuickBooksDesktopProjectSync";
            public const string AllowMultipleOutlookAgent = "AllowMultipleOutlookAgent";
            public const string DenyUserPasswordChange = "DenyUserPasswordChange";
            public const string DoNotSaveDocumentTemplateToDepot = "DoNotSaveDocumentTemplateToDepot";
            public const string ShowOutlookRootFolder = "ShowOutlookRootFolder";
            public const string UseRandomMessageIdIfOutlookEmailMessageIdIsEmpty = "UseRandomMessageIdIfOutlookEmailMessageIdIsEmpty";
            public const string ShowContactToCompanyDateRange = "ShowContactToCompanyDateRange";
            public const string ContactGreetingPrefixes = "ContactGreetingPrefixes";
            public const string ContactGreetingJobTitles = "ContactGreetingJobTitles";
            public const string SMSSetting = "SMSSetting";
            public const string ShowRosterPrintSettings = "ShowRosterPrintSettings";
            public const string ShowUnrepliedEmail = "ShowUnrepliedEmail";
            public const string EntityPanelSearchDebounceInterval = "EntityPanelSearchDebounceInterval";
            public const string EntityPanelSelectedIndexChangedDebounceInterval = "EntityPanelSelectedIndexChangedDebounceInterval";
            public const string ComboBoxCustomTypeCustomFieldSeparatorChar = "ComboBoxCustomTypeCustomFieldSeparatorChar";
        }
    }
}
