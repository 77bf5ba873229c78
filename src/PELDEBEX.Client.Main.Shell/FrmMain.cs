using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.Shell
{
    [Module("Main.Shell.Modules.FrmMain")]
    public sealed partial class FrmMain : BaseForm
    {
        private static readonly Microsoft.Extensions.Logging.ILogger logger = PELDEBEX.Utils.Common.AppLogger.CreateLogger(typeof(FrmMain));

        private readonly IClientImpl clientProxy;
        private readonly Shared session;

        private System.Collections.Generic.List<BarButtonItem> barButtons;
        private IList<NavBarItem> navItems;
        private IModule currentModule;
        private bool closeRequested;
        private FrmSyncLog syncLogForm;
        private FrmSyncLog GetSyncLogForm()
        {
            return syncLogForm ?? (syncLogForm = new FrmSyncLog());
        }

        private FrmSyncLog secondarySyncLogForm;
        private FrmSyncLog GetSecondarySyncLogForm()
        {
            return secondarySyncLogForm ?? (secondarySyncLogForm = new FrmSyncLog());
        }

        private BarItemLink anchorLink;

        private readonly IDictionary<Guid, OpenTabs.SyncRibbon> ItemsById;

        private Action<LicenseUpdatedArgs> licenseUpdated;
        private Action<BackupStatusUpdatedArgs> backupStatusUpdated;
        private Action<NewVersionAvailableArgs> newVersionAvailable;

        private static readonly object RegistrationLock = new object();
        private static bool isRegistered;

        private readonly object QueueLock;
        private long LastProgressId;
        private bool isBusy;
        private int pendingCount;

        private int tickCount;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl m_ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupCreate;
        private DevExpress.XtraBars.BarButtonItem btnNewContact;
        private DevExpress.XtraBars.BarButtonItem btnNewCompany;
        private DevExpress.XtraBars.BarButtonItem btnNewCategory;
        private DevExpress.XtraBars.BarButtonItem aboutButton;
        private DevExpress.XtraBars.BarButtonItem btnNewFile;
        private DevExpress.XtraBars.BarButtonItem btnNewNamedItem;
        private DevExpress.XtraBars.BarButtonItem btnNewEvent;
        private DevExpress.XtraBars.BarButtonItem m_roster;
        private DevExpress.XtraBars.BarButtonItem btnNewLinkedRecord;
        private DevExpress.XtraBars.BarButtonItem btnNewTask;
        private DevExpress.XtraBars.BarButtonItem archiveButton;
        private DevExpress.XtraBars.BarButtonItem backupButton;
        private DevExpress.XtraBars.BarButtonItem btnNewInvoice;
        private DevExpress.XtraBars.BarButtonItem btnNewPayment;
        private DevExpress.XtraBars.BarButtonItem aboutButton2;
        private DevExpress.XtraBars.BarButtonItem btnNewNote;
        private DevExpress.XtraBars.BarButtonItem btnNewOrder;
        private DevExpress.XtraBars.BarButtonItem debugButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarEditItem editLanguage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit browseEdit;
        private DevExpress.XtraBars.BarButtonItem btnProperties;
        private DevExpress.XtraBars.BarButtonItem ConnectionStatusButton;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem StatusCaptionItem;
        private DevExpress.XtraBars.BarButtonItem accountButton;
        private DevExpress.XtraBars.BarStaticItem ContactCaptionItem;
        private DevExpress.XtraBars.BarStaticItem timeStatusItem;
        private DevExpress.XtraBars.BarStaticItem versionStatusItem;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Timer backupTimer;
        private DevExpress.XtraEditors.PanelControl m_pnlNavigationBar;
        private DevExpress.XtraEditors.PanelControl m_panelControlContent;
        private DevExpress.XtraEditors.SplitterControl navSplitter;
        private DevExpress.XtraNavBar.NavBarControl m_navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup DashboardGroup;
        private DevExpress.XtraNavBar.NavBarGroup ContactsGroup;
        private DevExpress.XtraNavBar.NavBarGroup CompaniesGroup;
        private DevExpress.XtraNavBar.NavBarGroup CategoriesGroup;
        private DevExpress.XtraNavBar.NavBarGroup ProjectGroup;
        private DevExpress.XtraNavBar.NavBarGroup EmailGroup2;
        private DevExpress.XtraNavBar.NavBarGroup DocumentsGroup;
        private DevExpress.XtraNavBar.NavBarGroup CalendarGroup;
        private DevExpress.XtraNavBar.NavBarGroup EmailGroup;
        private DevExpress.XtraNavBar.NavBarGroup TasksGroup;
        private DevExpress.XtraNavBar.NavBarGroup LeadsGroup;
        private DevExpress.XtraNavBar.NavBarGroup MapGroup;
        private DevExpress.XtraNavBar.NavBarGroup OrdersGroup;
        private DevExpress.XtraNavBar.NavBarGroup SearchGroup;
        private DevExpress.XtraNavBar.NavBarGroup InvoicesGroupOld;
        private DevExpress.XtraNavBar.NavBarGroup BulkEmailGroup;
        private DevExpress.XtraNavBar.NavBarItem ContactsMenuItem;
        private DevExpress.XtraNavBar.NavBarItem ContactItem;
        private DevExpress.XtraNavBar.NavBarItem CompaniesListItem;
        private DevExpress.XtraNavBar.NavBarItem CategoriesListItem;
        private DevExpress.XtraNavBar.NavBarItem ProjectItem;
        private DevExpress.XtraNavBar.NavBarItem EmailItem;
        private DevExpress.XtraNavBar.NavBarItem DocumentsListItem;
        private DevExpress.XtraNavBar.NavBarItem DocumentsArchiveItem;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemCalendar;
        private DevExpress.XtraNavBar.NavBarItem EmailListItem;
        private DevExpress.XtraNavBar.NavBarItem TaskItem;
        private DevExpress.XtraNavBar.NavBarItem LeadsListItem;
        private DevExpress.XtraNavBar.NavBarItem MapItem;
        private DevExpress.XtraNavBar.NavBarItem OrdersListItem;
        private DevExpress.XtraNavBar.NavBarItem ContractsListItem;
        private DevExpress.XtraNavBar.NavBarItem InvoicesListItem;
        private DevExpress.XtraNavBar.NavBarItem BulkEmailItem;
        private DevExpress.XtraBars.BarButtonItem btnCut;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem m_btnOpPanelBackGroud;
        private DevExpress.XtraBars.BarButtonItem btnBackgroundManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupImport;
        private DevExpress.XtraBars.BarButtonItem accountsMenuItem;
        private DevExpress.XtraBars.BarButtonItem btnNewQuote;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.BarButtonItem btnImportFile;
        private DevExpress.XtraBars.BarButtonItem auditButton;
        private DevExpress.XtraBars.BarButtonItem btnExportExcel;
        private DevExpress.XtraBars.BarStaticItem clockStatusItem;
        private DevExpress.XtraNavBar.NavBarItem NotesArchiveItem;
        private DevExpress.XtraNavBar.NavBarItem DepotItem;
        private DevExpress.XtraNavBar.NavBarGroup NotesGroup;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraNavBar.NavBarItem DashboardFullItem;
        private DevExpress.XtraBars.BarButtonItem EditModeBarButton;
        private DevExpress.XtraBars.BarButtonItem calendarButton;
        private DevExpress.XtraBars.BarButtonItem noticeButton;
        private DevExpress.XtraBars.BarButtonItem messageButton;
        private DevExpress.XtraBars.BarSubItem fileMenu;
        private DevExpress.XtraBars.BarSubItem editMenu;
        private DevExpress.XtraBars.BarSubItem accountSyncMenu;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.BarSubItem helpMenu;
        private DevExpress.XtraBars.BarSubItem dashboardMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup dataGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup adminGroup;
        private DevExpress.XtraBars.BarEditItem progressEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem btnExportPdf;
        private DevExpress.XtraBars.BarButtonItem btnManageUsers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup accountGroup;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.BarButtonItem btnLogout;
        private DevExpress.XtraBars.BarButtonItem btnOptions;
        private DevExpress.XtraBars.BarButtonItem btnChangePassword;
        private DevExpress.XtraBars.BarButtonItem btnHelpLink;
        private DevExpress.XtraBars.BarButtonItem btnRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHelp;
        private DevExpress.XtraBars.BarSubItem menuHelp;
        private DevExpress.XtraBars.BarButtonItem QuickBooksSyncBarButton;
        private DevExpress.XtraNavBar.NavBarGroup AdditionalGroup;
        private DevExpress.XtraNavBar.NavBarItem AdditionalItem;
        private DevExpress.XtraEditors.XtraScrollableControl contentScroller;
        private DevExpress.XtraNavBar.NavBarItem ReportItem2;
        private DevExpress.XtraNavBar.NavBarGroup AccountingGroup;
        private DevExpress.XtraNavBar.NavBarItem InvoiceItem;
        private DevExpress.XtraNavBar.NavBarGroup PaymentsGroup;
        private DevExpress.XtraNavBar.NavBarItem PaymentsListItem;
        private DevExpress.XtraNavBar.NavBarGroup ExpensesGroup;
        private DevExpress.XtraNavBar.NavBarItem ExpensesListItem;
        private DevExpress.XtraNavBar.NavBarItem BudgetsListItem;
        private DevExpress.XtraBars.BarButtonItem btnUserRoles;
        private DevExpress.XtraBars.BarButtonItem btnAuditLog;
        private DevExpress.XtraNavBar.NavBarGroup SavedSearchesGroup;
        private DevExpress.XtraNavBar.NavBarItem SavedSearchesItem;
        private DevExpress.XtraBars.BarButtonItem applyFilterButton;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarEditItem syncAllProgressItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1_ServerTask;
        private DevExpress.XtraBars.BarButtonItem btnHelpContents;
        private System.Windows.Forms.Timer pollTimer;
        private System.Windows.Forms.Timer autoSaveTimer;
        private DevExpress.XtraBars.BarButtonItem exitAllButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupView;
        private DevExpress.XtraBars.BarButtonItem LanguageBarButton;
        private DevExpress.XtraNavBar.NavBarItem MessagesListItem;
        private DevExpress.XtraNavBar.NavBarItem ReportItem4;
        private DevExpress.XtraNavBar.NavBarItem ReminderListItem;
        private DevExpress.XtraBars.BarButtonItem refreshAllButton;
        private DevExpress.XtraNavBar.NavBarItem SavedSearchPluralItem;
        private DevExpress.XtraNavBar.NavBarGroup SmsGroup;
        private DevExpress.XtraNavBar.NavBarItem SmsItem;
        private DevExpress.XtraBars.BarButtonItem btnNewSms;
        private DevExpress.XtraBars.BarButtonItem btnNewShipment;
        private DevExpress.XtraNavBar.NavBarItem ReportItem6;
        private DevExpress.XtraNavBar.NavBarItem ReportItem7;
        private DevExpress.XtraNavBar.NavBarItem ReportItem8;
        private DevExpress.XtraNavBar.NavBarItem ReportItem10;
        private DevExpress.XtraNavBar.NavBarItem ReportItem9;
        private DevExpress.XtraNavBar.NavBarItem ReportItem11;

        public FrmMain()
        {
            clientProxy = ServerProvider.Server;
            session = Shared.Instance;
            ItemsById = new Dictionary<Guid, OpenTabs.SyncRibbon>();
            QueueLock = new object();
            InitializeComponent();
            ModuleInfoCollection.OnModuleInitializing(this, LanguageService.GetString("FrmMainOnInitializingEvent"));
            InitializeShell();
            RegisterHandlers();
            InitializeEvents();
            RefreshNavigation();
            ApplyLanguage();
        }
    }
}
