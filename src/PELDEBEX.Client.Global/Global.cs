using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.Client.Global
{
    /// <summary>
    /// The state of the running client: who is logged in, with which licence and connection, and its folders.
    /// </summary>
    public static class Global
    {
        private static readonly string AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PELDEBEX");

        public static Guid LoginUserId { get; set; }

        public static Guid LoginContactId { get; set; }

        public static string LoginUserName { get; set; }

        public static UserLicense ClientUserLicense { get; set; }

        public static Connection CurrentConnection { get; set; }

        public static Form FrmMain { get; set; }

        /// <summary>The splash shown while the client loads.</summary>
        public static Form FrmStartup { get; set; }

        // The user may change the system's configuration.
        public static bool IsAdministrator => Access.Cache.Shared.PermissionDB.AllowSystemConfig();

        public static bool IsClientConnected => ServerProvider.Instance != null;

        public static bool IsFinishedLoading { get; set; }

        /// <summary>Whether a mailbox sync started from the client is running.</summary>
        public static bool IsSyncing { get; set; }

        public static bool IsViewingSharedCalendar { get; set; }

        // The phone line, as the phone module last reported it.
        public static bool IfLineEnabled { get; set; }

        public static bool IfLineConnected { get; set; }

        public static string LineAccount { get; set; }

        // The user's mail, calendar and accounting accounts on the server.
        public static IList<AccountBase> Accounts { get; set; } = new List<AccountBase>();

        public static IEnumerable<GoogleAccount> GoogleAccounts => Accounts.OfType<GoogleAccount>();

        public static IEnumerable<Microsoft365Account> Microsoft365Accounts => Accounts.OfType<Microsoft365Account>();

        // The mailbox the Outlook sync (the sync menu's Sync Outlook) runs on.
        public static MailBox OutlookSyncAccount => Accounts.OfType<MailBox>().FirstOrDefault();

        public static QuickBooksOnlineAccount QuickBooksOnlineAccount => Accounts.OfType<QuickBooksOnlineAccount>().FirstOrDefault();

        public static QuickBooksDesktopAccount QuickBooksDesktopAccount => Accounts.OfType<QuickBooksDesktopAccount>().FirstOrDefault();

        public static IList<FormConfig> FormConfigs { get; set; }

        // The server's settings, as the loader read them.
        public static string DefaultCountry { get; set; }

        public static string CurrentCountryCode { get; set; }

        public static IList<string> ContactPrefixes { get; set; }

        public static IList<string> ContactJobTitles { get; set; }

        public static int TaskWorkFlowMaxEntityAllowed { get; set; }

        public static int ReminderTime { get; set; }

        public static int EntityPanelSearchDebounceInterval { get; set; }

        public static int EntityPanelSelectedIndexChangedDebounceInterval { get; set; }

        public static int MessageMaxCachedTime { get; set; }

        public static int MessageTimeCheckInterval { get; set; }

        public static char ComboCustomFieldSeparatorChar { get; set; }

        public static bool ShowInternalPhoneCalls { get; set; }

        public static bool ShowOwnedEmailOnly { get; set; }

        public static bool NoteReverse { get; set; }

        public static bool NoteEditable { get; set; }

        public static bool ShowTaskWithLatestActivitiesReport { get; set; }

        public static bool ShowContact1Report { get; set; }

        public static bool ShowContact2Report { get; set; }

        public static bool ShowContact3Report { get; set; }

        public static bool ShowProjectReport { get; set; }

        public static bool ShowContactReport { get; set; }

        public static bool ShowTaskReport { get; set; }

        public static bool ShowInvoiceReport { get; set; }

        public static bool ShowOpportunityReport { get; set; }

        public static bool ShowInfoFloInvoiceReport { get; set; }

        public static bool ImportPortfolio { get; set; }

        public static bool ShowPortfolioMailingList { get; set; }

        public static bool PostAddressStateUseAbbreviation { get; set; }

        public static bool OutlookSyncCompanyAsCustomFields { get; set; }

        public static bool OutlookSyncUpdateContactDoNotRemoveCompanyLink { get; set; }

        public static bool SearchShowClientIdField { get; set; }

        public static bool ShowPriority { get; set; }

        public static bool ShowIsPurchased { get; set; }

        public static bool ShowProhibited { get; set; }

        public static bool ShowQuickBooksDesktopProjectSync { get; set; }

        public static bool AllowMultipleOutlookAgent { get; set; }

        public static bool DenyUserPasswordChangeInClientSide { get; set; }

        public static bool DoNotSaveDocumentTemplateToDepot { get; set; }

        public static bool ShowOutlookRootFolder { get; set; }

        public static bool UseRandomMessageIdIfOutlookEmailMessageIdIsEmpty { get; set; }

        public static bool ShowContactToCompanyDateRange { get; set; }

        public static bool AllowSendSMSToAllPhoneNumbers { get; set; }

        public static bool ShowRosterPrintSettings { get; set; }

        public static bool ShowUnrepliedEmail { get; set; }

        /// <summary>The client's own folder in the user's application data.</summary>
        public static string DataPath { get; private set; } = AppDataPath;

        /// <summary>The logged-in user's folder: settings and layouts.</summary>
        public static string UserPath { get; private set; } = AppDataPath;

        public static string TempPath { get; private set; } = Path.Combine(Path.GetTempPath(), "PELDEBEX");

        public static bool IsEnabled(ClientFeatureType feature)
        {
            return ClientUserLicense?.ClientFeatureTypes?.Contains(feature) == true;
        }

        public static void InitClientSystem()
        {
            Directory.CreateDirectory(DataPath);
            Directory.CreateDirectory(TempPath);
        }

        public static void InitClientUserPaths(string userName)
        {
            UserPath = Path.Combine(AppDataPath, "Users", userName);
            DataPath = Path.Combine(UserPath, "Data");
            TempPath = Path.Combine(Path.GetTempPath(), "PELDEBEX", userName);
            Directory.CreateDirectory(DataPath);
            Directory.CreateDirectory(TempPath);
        }
    }
}
