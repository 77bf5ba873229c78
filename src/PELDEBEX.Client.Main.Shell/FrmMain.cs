/*
 * Builds the main shell window: a DevExpress ribbon with page groups, buttons and menus, a ribbon
 * status bar, a navigation bar of grouped items, a content panel and four WinForms timers. The
 * constructor takes the server proxy and the shared session singleton and creates the per-instance
 * dictionary and lock. It then builds the designer controls, raises the module-initializing
 * notification with a localized caption, and runs shell setup, handler registration, event wiring,
 * navigation refresh and language application in that fixed order. Two sync log windows are
 * created lazily and then reused, and a static lock and flag are shared by every instance of the
 * form.
 */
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
        /// <summary>
        /// Static, so one logger is created for the type and shared by every FrmMain instance
        /// rather than built per window.
        /// </summary>
        private static readonly Microsoft.Extensions.Logging.ILogger logger = PELDEBEX.Utils.Common.AppLogger.CreateLogger(typeof(FrmMain));

        /// <summary>
        /// Readonly and assigned once in the constructor from ServerProvider.Server, so this form
        /// keeps whatever proxy that property returned at construction time.
        /// </summary>
        private readonly IClientImpl clientProxy;
        /// <summary>
        /// Holds the Shared singleton captured at construction; because it is readonly, the
        /// reference cannot be swapped later, though the object it points to may still change.
        /// </summary>
        private readonly Shared session;

        private System.Collections.Generic.List<BarButtonItem> barButtons;
        private IList<NavBarItem> navItems;
        /// <summary>
        /// The field defaults to null, so code reading it must allow for no module having been set
        /// yet.
        /// </summary>
        private IModule currentModule;
        /// <summary>
        /// Starts as false by default; nothing in the constructor sets it.
        /// </summary>
        private bool closeRequested;
        private FrmSyncLog syncLogForm;
        /// <summary>
        /// Lazily creates the first sync log window on first call and returns that same instance on
        /// every later call. A new window is built only while the field is null, so if the field is
        /// ever reset to null, the next call creates a fresh one.
        /// </summary>
        private FrmSyncLog GetSyncLogForm()
        {
            // The null-coalescing assignment keeps creation and reuse in one expression: if the
            // field already holds a form it is returned, otherwise a new FrmSyncLog is stored and
            // that stored instance is returned.
            return syncLogForm ?? (syncLogForm = new FrmSyncLog());
        }

        /// <summary>
        /// Kept separate from syncLogForm so two independent FrmSyncLog windows can exist at once,
        /// each with its own lazy getter.
        /// </summary>
        private FrmSyncLog secondarySyncLogForm;
        /// <summary>
        /// Same lazy pattern as GetSyncLogForm, but for the second window, so calling one getter
        /// never creates or returns the other's form.
        /// </summary>
        private FrmSyncLog GetSecondarySyncLogForm()
        {
            return secondarySyncLogForm ?? (secondarySyncLogForm = new FrmSyncLog());
        }

        private BarItemLink anchorLink;

        /// <summary>
        /// Maps a Guid to an OpenTabs.SyncRibbon and starts empty in the constructor. As a
        /// dictionary it allows only one entry per Guid: adding a key that already exists throws,
        /// while assigning through the indexer replaces the stored value.
        /// </summary>
        private readonly IDictionary<Guid, OpenTabs.SyncRibbon> ItemsById;

        /// <summary>
        /// These three delegate fields stay null until something assigns them, so any invocation
        /// must first check for null or use the null-conditional call.
        /// </summary>
        private Action<LicenseUpdatedArgs> licenseUpdated;
        private Action<BackupStatusUpdatedArgs> backupStatusUpdated;
        private Action<NewVersionAvailableArgs> newVersionAvailable;

        /// <summary>
        /// Both this lock and isRegistered are static, so they are shared by every FrmMain in the
        /// process rather than by one window; the lock object is readonly and created once when the
        /// type initializes.
        /// </summary>
        private static readonly object RegistrationLock = new object();
        /// <summary>
        /// Defaults to false and, being static, keeps its value across form instances for the life
        /// of the process.
        /// </summary>
        private static bool isRegistered;

        /// <summary>
        /// Unlike RegistrationLock this lock is per instance; it is created in the constructor
        /// before InitializeComponent, so it exists before any later setup call runs.
        /// </summary>
        private readonly object QueueLock;
        /// <summary>
        /// A 64-bit counter that starts at zero, as do isBusy and pendingCount below, since the
        /// constructor leaves all three at their defaults.
        /// </summary>
        private long LastProgressId;
        private bool isBusy;
        private int pendingCount;

        /// <summary>
        /// An int field starting at zero; if it is incremented without bound it wraps to a negative
        /// value after int.MaxValue in an unchecked context.
        /// </summary>
        private int tickCount;
        /// <summary>
        /// Designer container for components such as the timers; it is the usual place those
        /// components are registered so that disposing the form can dispose them too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here to the end of the list are the designer-built ribbon, status bar,
        /// navigation bar, panel, splitter and timer controls, assigned inside InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl m_ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupNew;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupEdit;
        private DevExpress.XtraBars.BarButtonItem btnNewContact;
        private DevExpress.XtraBars.BarButtonItem btnNewCompany;
        private DevExpress.XtraBars.BarButtonItem btnNewCategory;
        private DevExpress.XtraBars.BarButtonItem btnNewProject;
        private DevExpress.XtraBars.BarButtonItem btnNewEmail;
        private DevExpress.XtraBars.BarButtonItem btnNewCalendarEntry;
        private DevExpress.XtraBars.BarButtonItem btnNewNote;
        private DevExpress.XtraBars.BarButtonItem m_roster;
        private DevExpress.XtraBars.BarButtonItem btnRosterAdd;
        private DevExpress.XtraBars.BarButtonItem btnNewTask;
        private DevExpress.XtraBars.BarButtonItem btnNewOpportunity;
        private DevExpress.XtraBars.BarButtonItem btnNewEstimate;
        private DevExpress.XtraBars.BarButtonItem btnNewInvoice;
        private DevExpress.XtraBars.BarButtonItem btnNewWaybill;
        private DevExpress.XtraBars.BarButtonItem btnNewTicket;
        private DevExpress.XtraBars.BarButtonItem btnNewCall;
        private DevExpress.XtraBars.BarButtonItem btnNewBulkEmail;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarEditItem searchEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit searchEditRepository;
        private DevExpress.XtraBars.BarButtonItem btnAdvancedSearch;
        private DevExpress.XtraBars.BarButtonItem ConnectionStatusButton;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem StatusCaptionItem;
        private DevExpress.XtraBars.BarButtonItem btnPhone;
        private DevExpress.XtraBars.BarStaticItem ContactCaptionItem;
        private DevExpress.XtraBars.BarStaticItem timeStatusItem;
        private DevExpress.XtraBars.BarStaticItem versionStatusItem;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread, so its handlers can touch these controls
        /// directly without marshalling.
        /// </summary>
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
        private DevExpress.XtraNavBar.NavBarGroup EmailGroup;
        private DevExpress.XtraNavBar.NavBarGroup RosterGroup;
        private DevExpress.XtraNavBar.NavBarGroup CalendarGroup;
        private DevExpress.XtraNavBar.NavBarGroup NotesGroup;
        private DevExpress.XtraNavBar.NavBarGroup TasksGroup;
        private DevExpress.XtraNavBar.NavBarGroup PhonesGroup;
        private DevExpress.XtraNavBar.NavBarGroup MapGroup;
        private DevExpress.XtraNavBar.NavBarGroup ScanGroup;
        private DevExpress.XtraNavBar.NavBarGroup SearchGroup;
        private DevExpress.XtraNavBar.NavBarGroup ReportsGroup;
        private DevExpress.XtraNavBar.NavBarGroup BulkEmailGroup;
        private DevExpress.XtraNavBar.NavBarItem TiledViewItem;
        private DevExpress.XtraNavBar.NavBarItem ContactItem;
        private DevExpress.XtraNavBar.NavBarItem CompaniesListItem;
        private DevExpress.XtraNavBar.NavBarItem CategoriesListItem;
        private DevExpress.XtraNavBar.NavBarItem ProjectItem;
        private DevExpress.XtraNavBar.NavBarItem EmailItem;
        private DevExpress.XtraNavBar.NavBarItem DocumentsListItem;
        private DevExpress.XtraNavBar.NavBarItem RosterItem;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemCalendar;
        private DevExpress.XtraNavBar.NavBarItem NotesItem;
        private DevExpress.XtraNavBar.NavBarItem TaskItem;
        private DevExpress.XtraNavBar.NavBarItem PhonesItem;
        private DevExpress.XtraNavBar.NavBarItem MapItem;
        private DevExpress.XtraNavBar.NavBarItem ScanDocumentsItem;
        private DevExpress.XtraNavBar.NavBarItem SearchFormItem;
        private DevExpress.XtraNavBar.NavBarItem ReportItem1;
        private DevExpress.XtraNavBar.NavBarItem BulkEmailItem;
        private DevExpress.XtraBars.BarButtonItem btnProfile;
        private DevExpress.XtraBars.BarButtonItem btnPreferences;
        private DevExpress.XtraBars.BarButtonItem btnClipboard;
        private DevExpress.XtraBars.BarButtonItem btnBandwidthTest;
        private DevExpress.XtraBars.BarButtonItem btnConsole;
        private DevExpress.XtraBars.BarButtonItem btnBackgroundManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupAccount;
        private DevExpress.XtraBars.BarButtonItem btnSyncOutlook;
        private DevExpress.XtraBars.BarButtonItem btnNewTemplate;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.BarStaticItem clockStatusItem;
        private DevExpress.XtraNavBar.NavBarItem MyComputerItem;
        private DevExpress.XtraNavBar.NavBarItem DepotItem;
        private DevExpress.XtraNavBar.NavBarGroup MyComputerGroup;
        private DevExpress.XtraBars.BarButtonItem btnAddGadgets;
        private DevExpress.XtraNavBar.NavBarItem MergedViewItem;
        private DevExpress.XtraBars.BarButtonItem btnEditGadgets;
        private DevExpress.XtraBars.BarButtonItem btnFacebook;
        private DevExpress.XtraBars.BarButtonItem btnTwitter;
        private DevExpress.XtraBars.BarButtonItem btnLinkedIn;
        private DevExpress.XtraBars.BarSubItem newAppointmentMenu;
        private DevExpress.XtraBars.BarSubItem socialMediaMenu;
        private DevExpress.XtraBars.BarSubItem accountSyncMenu;
        private DevExpress.XtraBars.BarButtonItem btnShowMap;
        private DevExpress.XtraBars.BarSubItem settingsMenu;
        private DevExpress.XtraBars.BarSubItem dashboardMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupGadgets;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupSync;
        private DevExpress.XtraBars.BarEditItem progressEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressRepository;
        private DevExpress.XtraBars.BarButtonItem btnSyncLog;
        private DevExpress.XtraBars.BarButtonItem btnPostureDoc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupPostureDoc;
        private DevExpress.XtraBars.BarButtonItem btnGettingStarted;
        private DevExpress.XtraBars.BarButtonItem btnKnowledgeBase;
        private DevExpress.XtraBars.BarButtonItem btnReleaseHistory;
        private DevExpress.XtraBars.BarButtonItem btnOnlineGuides;
        private DevExpress.XtraBars.BarButtonItem btnRemoteSupport;
        private DevExpress.XtraBars.BarButtonItem btnFeedback;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHelp;
        private DevExpress.XtraBars.BarSubItem menuHelp;
        private DevExpress.XtraBars.BarButtonItem btnCancelSync;
        private DevExpress.XtraNavBar.NavBarGroup OpportunitiesGroup;
        private DevExpress.XtraNavBar.NavBarItem OpportunityItem;
        private DevExpress.XtraEditors.XtraScrollableControl contentScroller;
        private DevExpress.XtraNavBar.NavBarItem ReportItem2;
        private DevExpress.XtraNavBar.NavBarGroup InvoicesGroup;
        private DevExpress.XtraNavBar.NavBarItem InvoiceItem;
        private DevExpress.XtraNavBar.NavBarGroup WaybillGroup;
        private DevExpress.XtraNavBar.NavBarItem WaybillItem;
        private DevExpress.XtraNavBar.NavBarGroup TicketGroup;
        private DevExpress.XtraNavBar.NavBarItem TicketItem;
        private DevExpress.XtraNavBar.NavBarItem PurchaseOrderItem;
        private DevExpress.XtraBars.BarButtonItem btnImportPortfolio;
        private DevExpress.XtraBars.BarButtonItem btnImportCategories;
        private DevExpress.XtraNavBar.NavBarGroup WordPressSyncGroup;
        private DevExpress.XtraNavBar.NavBarItem WordPressSyncItem;
        private DevExpress.XtraBars.BarButtonItem btnSyncQuickBooks;
        private DevExpress.XtraBars.BarButtonItem btnQuickBooksSyncLog;
        private DevExpress.XtraBars.BarButtonItem btnCancelQuickBooksSync;
        private DevExpress.XtraBars.BarEditItem syncAllProgressItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar syncAllProgressRepository;
        private DevExpress.XtraBars.BarButtonItem btnLicense;
        /// <summary>
        /// Like the other three timers, this one fires on the UI thread, and its Tick handlers run
        /// one after another with any other UI work.
        /// </summary>
        private System.Windows.Forms.Timer pollTimer;
        private System.Windows.Forms.Timer autoSaveTimer;
        private DevExpress.XtraBars.BarButtonItem btnBuy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupBuy;
        private DevExpress.XtraBars.BarButtonItem btnLineSetup;
        private DevExpress.XtraNavBar.NavBarItem ReportItem3;
        private DevExpress.XtraNavBar.NavBarItem ReportItem4;
        private DevExpress.XtraNavBar.NavBarItem ReportItem5;
        private DevExpress.XtraBars.BarButtonItem btnImportExportAll;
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

        /// <summary>
        /// The constructor's order matters: the readonly fields, dictionary and lock are set first,
        /// InitializeComponent builds the controls, and only then do the later calls run, since
        /// they come after the controls exist.
        /// </summary>
        public FrmMain()
        {
            clientProxy = ServerProvider.Server;
            session = Shared.Instance;
            // Created before InitializeComponent, so the dictionary is already non-null, though
            // still empty, when any later setup call first reads it.
            ItemsById = new Dictionary<Guid, OpenTabs.SyncRibbon>();
            QueueLock = new object();
            // Creates and assigns all designer control fields; any step that reads a control has
            // to follow this call.
            InitializeComponent();
            // Raises the module-initializing notification with this form and a caption looked up
            // by key from LanguageService, after the controls exist but before the shell-specific
            // setup below.
            ModuleInfoCollection.OnModuleInitializing(this, LanguageService.GetString("FrmMainOnInitializingEvent"));
            InitializeShell();
            RegisterHandlers();
            InitializeEvents();
            // Runs after handler registration and event wiring, so the navigation refresh happens
            // with those hookups already in place.
            RefreshNavigation();
            // Applied last, after every earlier setup step has run, so it works on the controls as
            // the calls above left them.
            ApplyLanguage();
        }
    }
}
