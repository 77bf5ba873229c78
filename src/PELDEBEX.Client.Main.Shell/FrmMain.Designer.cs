namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    ///  Main Form.
    /// </summary>
    public sealed partial class FrmMain : PELDEBEX.Client.Framework.BaseForm
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.m_ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCalendarEntry = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewNote = new DevExpress.XtraBars.BarButtonItem();
            this.m_roster = new DevExpress.XtraBars.BarButtonItem();
            this.btnRosterAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTask = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewOpportunity = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewEstimate = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWaybill = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTicket = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewBulkEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.searchEditItem = new DevExpress.XtraBars.BarEditItem();
            this.searchEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAdvancedSearch = new DevExpress.XtraBars.BarButtonItem();
            this.ConnectionStatusButton = new DevExpress.XtraBars.BarButtonItem();
            this.StatusCaptionItem = new DevExpress.XtraBars.BarStaticItem();
            this.btnPhone = new DevExpress.XtraBars.BarButtonItem();
            this.ContactCaptionItem = new DevExpress.XtraBars.BarStaticItem();
            this.timeStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.versionStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.btnProfile = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreferences = new DevExpress.XtraBars.BarButtonItem();
            this.btnClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.btnBandwidthTest = new DevExpress.XtraBars.BarButtonItem();
            this.btnConsole = new DevExpress.XtraBars.BarButtonItem();
            this.btnBackgroundManager = new DevExpress.XtraBars.BarButtonItem();
            this.btnSyncOutlook = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.clockStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.btnAddGadgets = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditGadgets = new DevExpress.XtraBars.BarButtonItem();
            this.btnFacebook = new DevExpress.XtraBars.BarButtonItem();
            this.btnTwitter = new DevExpress.XtraBars.BarButtonItem();
            this.btnLinkedIn = new DevExpress.XtraBars.BarButtonItem();
            this.newAppointmentMenu = new DevExpress.XtraBars.BarSubItem();
            this.socialMediaMenu = new DevExpress.XtraBars.BarSubItem();
            this.accountSyncMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnSyncQuickBooks = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowMap = new DevExpress.XtraBars.BarButtonItem();
            this.settingsMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnImportExportAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportPortfolio = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportCategories = new DevExpress.XtraBars.BarButtonItem();
            this.dashboardMenu = new DevExpress.XtraBars.BarSubItem();
            this.progressEdit = new DevExpress.XtraBars.BarEditItem();
            this.progressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnSyncLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnPostureDoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnGettingStarted = new DevExpress.XtraBars.BarButtonItem();
            this.btnKnowledgeBase = new DevExpress.XtraBars.BarButtonItem();
            this.btnReleaseHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnlineGuides = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.menuHelp = new DevExpress.XtraBars.BarSubItem();
            this.btnLicense = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelSync = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuickBooksSyncLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelQuickBooksSync = new DevExpress.XtraBars.BarButtonItem();
            this.syncAllProgressItem = new DevExpress.XtraBars.BarEditItem();
            this.syncAllProgressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnBuy = new DevExpress.XtraBars.BarButtonItem();
            this.btnLineSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewSms = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
            this.mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupGadgets = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupSync = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupAccount = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupPostureDoc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupBuy = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.backupTimer = new System.Windows.Forms.Timer(this.components);
            this.m_pnlNavigationBar = new DevExpress.XtraEditors.PanelControl();
            this.contentScroller = new DevExpress.XtraEditors.XtraScrollableControl();
            this.m_navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.ReportsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ReportItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.DashboardGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.MergedViewItem = new DevExpress.XtraNavBar.NavBarItem();
            this.TiledViewItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ContactsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ContactItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CompaniesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.CompaniesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CategoriesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.CategoriesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ProjectGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ProjectItem = new DevExpress.XtraNavBar.NavBarItem();
            this.EmailGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.EmailItem = new DevExpress.XtraNavBar.NavBarItem();
            this.RosterGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.RosterItem = new DevExpress.XtraNavBar.NavBarItem();
            this.DocumentsListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.BulkEmailGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.BulkEmailItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CalendarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemCalendar = new DevExpress.XtraNavBar.NavBarItem();
            this.NotesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.NotesItem = new DevExpress.XtraNavBar.NavBarItem();
            this.TasksGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.TaskItem = new DevExpress.XtraNavBar.NavBarItem();
            this.OpportunitiesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.OpportunityItem = new DevExpress.XtraNavBar.NavBarItem();
            this.InvoicesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.InvoiceItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PurchaseOrderItem = new DevExpress.XtraNavBar.NavBarItem();
            this.WaybillGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.WaybillItem = new DevExpress.XtraNavBar.NavBarItem();
            this.TicketGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.TicketItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PhonesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.PhonesItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SmsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.SmsItem = new DevExpress.XtraNavBar.NavBarItem();
            this.MapGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.MapItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SearchGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.SearchFormItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SavedSearchPluralItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ScanGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ScanDocumentsItem = new DevExpress.XtraNavBar.NavBarItem();
            this.MyComputerGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.MyComputerItem = new DevExpress.XtraNavBar.NavBarItem();
            this.DepotItem = new DevExpress.XtraNavBar.NavBarItem();
            this.WordPressSyncGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.WordPressSyncItem = new DevExpress.XtraNavBar.NavBarItem();
            this.m_panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.navSplitter = new DevExpress.XtraEditors.SplitterControl();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncAllProgressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlNavigationBar)).BeginInit();
            this.m_pnlNavigationBar.SuspendLayout();
            this.contentScroller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelControlContent)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ribbonControl
            // 
            this.m_ribbonControl.ApplicationButtonDropDownControl = this.appMenu;
            this.m_ribbonControl.ApplicationButtonText = null;
            ((DevExpress.XtraBars.BarItem)(this.m_ribbonControl.ExpandCollapseItem)).Id = 0;
            ((DevExpress.XtraBars.BarItems)(this.m_ribbonControl.Items)).AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_ribbonControl.ExpandCollapseItem,
            this.m_ribbonControl.SearchEditItem,
            this.btnNewContact,
            this.btnNewCompany,
            this.btnNewCategory,
            this.btnNewProject,
            this.btnNewEmail,
            this.btnNewCalendarEntry,
            this.btnNewNote,
            this.m_roster,
            this.btnRosterAdd,
            this.btnNewTask,
            this.btnNewOpportunity,
            this.btnNewEstimate,
            this.btnNewInvoice,
            this.btnNewWaybill,
            this.btnNewTicket,
            this.btnNewCall,
            this.btnNewBulkEmail,
            this.btnEdit,
            this.btnDelete,
            this.searchEditItem,
            this.btnAdvancedSearch,
            this.ConnectionStatusButton,
            this.StatusCaptionItem,
            this.btnPhone,
            this.ContactCaptionItem,
            this.timeStatusItem,
            this.versionStatusItem,
            this.btnProfile,
            this.btnPreferences,
            this.btnClipboard,
            this.btnBandwidthTest,
            this.btnConsole,
            this.btnBackgroundManager,
            this.btnSyncOutlook,
            this.btnNewTemplate,
            this.btnExit,
            this.btnImport,
            this.btnAbout,
            this.clockStatusItem,
            this.btnAddGadgets,
            this.btnEditGadgets,
            this.btnFacebook,
            this.btnTwitter,
            this.btnLinkedIn,
            this.newAppointmentMenu,
            this.socialMediaMenu,
            this.accountSyncMenu,
            this.btnShowMap,
            this.settingsMenu,
            this.dashboardMenu,
            this.progressEdit,
            this.btnSyncLog,
            this.btnPostureDoc,
            this.btnGettingStarted,
            this.btnKnowledgeBase,
            this.btnReleaseHistory,
            this.btnOnlineGuides,
            this.btnRemoteSupport,
            this.btnFeedback,
            this.menuHelp,
            this.btnCancelSync,
            this.btnImportPortfolio,
            this.btnImportCategories,
            this.btnSyncQuickBooks,
            this.btnQuickBooksSyncLog,
            this.btnCancelQuickBooksSync,
            this.syncAllProgressItem,
            this.btnLicense,
            this.btnBuy,
            this.btnLineSetup,
            this.btnImportExportAll,
            this.btnNewSms,
            this.btnNewShipment});
            this.m_ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.m_ribbonControl.MaxItemId = 189;
            this.m_ribbonControl.Name = "m_ribbonControl";
            ((DevExpress.XtraBars.BarItemLinkCollection)(this.m_ribbonControl.PageHeaderItemLinks)).Add(this.searchEditItem, true);
            this.m_ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage});
            this.m_ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.searchEditRepository,
            this.progressRepository,
            this.syncAllProgressRepository});
            this.m_ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.m_ribbonControl.Size = new System.Drawing.Size(1048, 126);
            this.m_ribbonControl.StatusBar = this.ribbonStatusBar;
            this.m_ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // appMenu
            // 
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).ItemLinks.Add(this.btnExit, true);
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).Name = "m_applicationMenu";
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).Ribbon = this.m_ribbonControl;
            // 
            // btnExit
            // 
            this.btnExit.Caption = "E&xit";
            this.btnExit.Id = 52;
            this.btnExit.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.exit;
            this.btnExit.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.exit;
            this.btnExit.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.btnExit.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnExit.Name = "m_btnExit";
            // 
            // btnNewContact
            // 
            this.btnNewContact.Caption = "New Contact";
            this.btnNewContact.Id = 1;
            this.btnNewContact.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.contact;
            this.btnNewContact.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.contact;
            this.btnNewContact.Name = "m_btnContact";
            // 
            // btnNewCompany
            // 
            this.btnNewCompany.Caption = "New Company";
            this.btnNewCompany.Id = 2;
            this.btnNewCompany.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.company;
            this.btnNewCompany.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.company;
            this.btnNewCompany.Name = "m_btnCompany";
            // 
            // btnNewCategory
            // 
            this.btnNewCategory.Caption = "Manage Entity Categories";
            this.btnNewCategory.Id = 3;
            this.btnNewCategory.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.category_root;
            this.btnNewCategory.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.category_root;
            this.btnNewCategory.Name = "m_btnCategory";
            // 
            // btnNewProject
            // 
            this.btnNewProject.Caption = "New Project";
            this.btnNewProject.Id = 4;
            this.btnNewProject.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.btnNewProject.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.btnNewProject.Name = "m_btnProject";
            // 
            // btnNewEmail
            // 
            this.btnNewEmail.Caption = "New Email";
            this.btnNewEmail.Id = 6;
            this.btnNewEmail.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email;
            this.btnNewEmail.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email;
            this.btnNewEmail.Name = "m_btnEmail";
            // 
            // btnNewCalendarEntry
            // 
            this.btnNewCalendarEntry.Caption = "New Calendar Entry";
            this.btnNewCalendarEntry.Id = 7;
            this.btnNewCalendarEntry.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.calendar;
            this.btnNewCalendarEntry.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.calendar;
            this.btnNewCalendarEntry.Name = "m_btnCalendar";
            // 
            // btnNewNote
            // 
            this.btnNewNote.Caption = "New Note";
            this.btnNewNote.Id = 8;
            this.btnNewNote.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Note;
            this.btnNewNote.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Note32;
            this.btnNewNote.Name = "m_btnNote";
            // 
            // m_roster
            // 
            this.m_roster.Caption = "ISP Roster";
            this.m_roster.Id = 12;
            this.m_roster.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster;
            this.m_roster.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster;
            this.m_roster.Name = "m_roster";
            // 
            // btnRosterAdd
            // 
            this.btnRosterAdd.Caption = "Roster Add ";
            this.btnRosterAdd.Id = 13;
            this.btnRosterAdd.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster_add;
            this.btnRosterAdd.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster_add;
            this.btnRosterAdd.Name = "m_btnRosterAdd";
            // 
            // btnNewTask
            // 
            this.btnNewTask.Caption = "New Task";
            this.btnNewTask.Id = 11;
            this.btnNewTask.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.NewTask;
            this.btnNewTask.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.NewTask32;
            this.btnNewTask.Name = "m_btnNewTask";
            // 
            // btnNewOpportunity
            // 
            this.btnNewOpportunity.Caption = "Install New Location";
            this.btnNewOpportunity.Id = 86;
            this.btnNewOpportunity.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEditLocation.ImageOptions.Image")));
            this.btnNewOpportunity.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditLocation.ImageOptions.LargeImage")));
            this.btnNewOpportunity.Name = "m_btnEditLocation";
            // 
            // btnNewEstimate
            // 
            this.btnNewEstimate.Caption = "New Estimate";
            this.btnNewEstimate.Id = 87;
            this.btnNewEstimate.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.estimate;
            this.btnNewEstimate.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.estimate;
            this.btnNewEstimate.Name = "m_btnEstimate";
            // 
            // btnNewInvoice
            // 
            this.btnNewInvoice.Caption = "New Invoice";
            this.btnNewInvoice.Id = 88;
            this.btnNewInvoice.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.invoice;
            this.btnNewInvoice.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.invoice;
            this.btnNewInvoice.Name = "m_btnInvoice";
            // 
            // btnNewWaybill
            // 
            this.btnNewWaybill.Caption = "New Waybill";
            this.btnNewWaybill.Id = 88;
            this.btnNewWaybill.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.waybill;
            this.btnNewWaybill.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.waybill;
            this.btnNewWaybill.Name = "m_btnWaybill";
            // 
            // btnNewTicket
            // 
            this.btnNewTicket.Caption = "Trouble Ticket";
            this.btnNewTicket.Id = 89;
            this.btnNewTicket.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.ticket;
            this.btnNewTicket.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.ticket;
            this.btnNewTicket.Name = "m_btnEditTicket";
            // 
            // btnNewCall
            // 
            this.btnNewCall.Caption = "New Call";
            this.btnNewCall.Id = 9;
            this.btnNewCall.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.btnNewCall.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.btnNewCall.Name = "m_btnPhone";
            // 
            // btnNewBulkEmail
            // 
            this.btnNewBulkEmail.Caption = "New Mass Email";
            this.btnNewBulkEmail.Id = 16;
            this.btnNewBulkEmail.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bulk_email;
            this.btnNewBulkEmail.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bulk_email;
            this.btnNewBulkEmail.Name = "m_btnBulkEmail";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 17;
            this.btnEdit.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.edit;
            this.btnEdit.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.edit;
            this.btnEdit.Name = "m_btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 18;
            this.btnDelete.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.btnDelete.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.btnDelete.Name = "m_btnDelete";
            // 
            // searchEditItem
            // 
            this.searchEditItem.Caption = "Text Search";
            this.searchEditItem.Edit = this.searchEditRepository;
            this.searchEditItem.EditWidth = 300;
            this.searchEditItem.Id = 19;
            this.searchEditItem.Name = "m_textSearch";
            // 
            // searchEditRepository
            // 
            this.searchEditRepository.AutoHeight = false;
            this.searchEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.searchEditRepository.Name = "m_searchEditRepositoryItem";
            // 
            // btnAdvancedSearch
            // 
            this.btnAdvancedSearch.Caption = "Advanced Search";
            this.btnAdvancedSearch.Id = 21;
            this.btnAdvancedSearch.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_advanced;
            this.btnAdvancedSearch.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_advanced;
            this.btnAdvancedSearch.Name = "m_barBtnItemSearch";
            // 
            // ConnectionStatusButton
            // 
            this.ConnectionStatusButton.Id = 22;
            this.ConnectionStatusButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.online;
            this.ConnectionStatusButton.Name = "m_btnOnlineStatus";
            // 
            // StatusCaptionItem
            // 
            this.StatusCaptionItem.Caption = "Logged in as";
            this.StatusCaptionItem.Id = 23;
            this.StatusCaptionItem.Name = "m_barStaticItemLoggedIn";
            // 
            // btnPhone
            // 
            this.btnPhone.Caption = StringLookup.StringLookup.Get(25750);
            this.btnPhone.Id = 28;
            this.btnPhone.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.btnPhone.Name = "m_btnLogon";
            // 
            // ContactCaptionItem
            // 
            this.ContactCaptionItem.Caption = "No STB Detected";
            this.ContactCaptionItem.Id = 30;
            this.ContactCaptionItem.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.contact_local;
            this.ContactCaptionItem.Name = "m_barStaticItemLocation";
            this.ContactCaptionItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // timeStatusItem
            // 
            this.timeStatusItem.Caption = "Total Dial Today:";
            this.timeStatusItem.Id = 31;
            this.timeStatusItem.Name = "m_barStaticItemNumDialog";
            // 
            // versionStatusItem
            // 
            this.versionStatusItem.Caption = "Logon Duration:";
            this.versionStatusItem.Id = 32;
            this.versionStatusItem.Name = "m_barStaticItemLogonDuration";
            // 
            // btnProfile
            // 
            this.btnProfile.Caption = "Profile";
            this.btnProfile.Id = 34;
            this.btnProfile.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.btnProfile.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.btnProfile.Name = "m_btnProfile";
            // 
            // btnPreferences
            // 
            this.btnPreferences.Caption = "Program &Settings";
            this.btnPreferences.Id = 35;
            this.btnPreferences.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.preference;
            this.btnPreferences.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.preference;
            this.btnPreferences.Name = "m_PreferenceItem";
            // 
            // btnClipboard
            // 
            this.btnClipboard.Caption = "Clip Board";
            this.btnClipboard.Id = 36;
            this.btnClipboard.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.btnClipboard.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.btnClipboard.Name = "m_btnSysInfo";
            this.btnClipboard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnBandwidthTest
            // 
            this.btnBandwidthTest.Caption = "Major Model";
            this.btnBandwidthTest.Id = 37;
            this.btnBandwidthTest.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bandwidth_test;
            this.btnBandwidthTest.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bandwidth_test;
            this.btnBandwidthTest.Name = "m_btnOpPanelMajor";
            this.btnBandwidthTest.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnConsole
            // 
            this.btnConsole.Caption = "Background";
            this.btnConsole.Id = 38;
            this.btnConsole.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.console;
            this.btnConsole.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.console;
            this.btnConsole.Name = "btnConsole";
            this.btnConsole.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnBackgroundManager
            // 
            this.btnBackgroundManager.Caption = StringLookup.StringLookup.Get(26362);
            this.btnBackgroundManager.Id = 39;
            this.btnBackgroundManager.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.background_manager;
            this.btnBackgroundManager.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.background_manager;
            this.btnBackgroundManager.Name = StringLookup.StringLookup.Get(26392);
            this.btnBackgroundManager.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnSyncOutlook
            // 
            this.btnSyncOutlook.Caption = StringLookup.StringLookup.Get(26450);
            this.btnSyncOutlook.Id = 44;
            this.btnSyncOutlook.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnSyncOutlook.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnSyncOutlook.Name = StringLookup.StringLookup.Get(26478);
            this.btnSyncOutlook.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnNewTemplate
            // 
            this.btnNewTemplate.Caption = StringLookup.StringLookup.Get(26534);
            this.btnNewTemplate.Id = 48;
            this.btnNewTemplate.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.document;
            this.btnNewTemplate.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.document;
            this.btnNewTemplate.Name = StringLookup.StringLookup.Get(26564);
            // 
            // btnImport
            // 
            this.btnImport.Caption = StringLookup.StringLookup.Get(26620);
            this.btnImport.Id = 53;
            this.btnImport.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.btnImport.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.btnImport.Name = StringLookup.StringLookup.Get(26636);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = StringLookup.StringLookup.Get(5396);
            this.btnAbout.Id = 55;
            this.btnAbout.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.about_us;
            this.btnAbout.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.about_us;
            this.btnAbout.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.btnAbout.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnAbout.Name = StringLookup.StringLookup.Get(26682);
            // 
            // clockStatusItem
            // 
            this.clockStatusItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.clockStatusItem.Id = 56;
            this.clockStatusItem.Name = StringLookup.StringLookup.Get(26726);
            // 
            // btnAddGadgets
            // 
            this.btnAddGadgets.Caption = "operation_help";
            this.btnAddGadgets.Id = 60;
            this.btnAddGadgets.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_add;
            this.btnAddGadgets.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_add;
            this.btnAddGadgets.Name = "m_btnRibbonHelp";
            // 
            // btnEditGadgets
            // 
            this.btnEditGadgets.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnEditGadgets.Caption = "Software On the &Web";
            this.btnEditGadgets.Id = 61;
            this.btnEditGadgets.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_edit;
            this.btnEditGadgets.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_edit;
            this.btnEditGadgets.Name = "m_btnOnlineWebsite";
            // 
            // btnFacebook
            // 
            this.btnFacebook.Caption = "Facebook";
            this.btnFacebook.Id = 64;
            this.btnFacebook.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.btnFacebook.Name = "m_btnFacebook";
            // 
            // btnTwitter
            // 
            this.btnTwitter.Caption = "Twtter";
            this.btnTwitter.Id = 65;
            this.btnTwitter.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.twitter;
            this.btnTwitter.Name = "m_btnTwtter";
            // 
            // btnLinkedIn
            // 
            this.btnLinkedIn.Caption = StringLookup.StringLookup.Get(27070);
            this.btnLinkedIn.Id = 66;
            this.btnLinkedIn.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.linked_in;
            this.btnLinkedIn.Name = StringLookup.StringLookup.Get(27090);
            // 
            // newAppointmentMenu
            // 
            this.newAppointmentMenu.Id = 93;
            this.newAppointmentMenu.Name = StringLookup.StringLookup.Get(27140);
            // 
            // socialMediaMenu
            // 
            this.socialMediaMenu.Caption = "Social Media";
            this.socialMediaMenu.Id = 71;
            this.socialMediaMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.socialMediaMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.socialMediaMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFacebook),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTwitter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLinkedIn)});
            this.socialMediaMenu.Name = "m_barSubItemSocialMedia";
            // 
            // accountSyncMenu
            // 
            this.accountSyncMenu.Caption = "Sync && SMS";
            this.accountSyncMenu.Id = 73;
            this.accountSyncMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.accountSyncMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.accountSyncMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSyncOutlook),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSyncQuickBooks)});
            this.accountSyncMenu.Name = "m_barSubItemSync";
            // 
            // btnSyncQuickBooks
            // 
            this.btnSyncQuickBooks.Caption = StringLookup.StringLookup.Get(27320);
            this.btnSyncQuickBooks.Id = 99;
            this.btnSyncQuickBooks.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnSyncQuickBooks.Name = StringLookup.StringLookup.Get(27354);
            // 
            // btnShowMap
            // 
            this.btnShowMap.Caption = StringLookup.StringLookup.Get(27416);
            this.btnShowMap.Id = 74;
            this.btnShowMap.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Map;
            this.btnShowMap.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Map32;
            this.btnShowMap.Name = StringLookup.StringLookup.Get(27438);
            // 
            // settingsMenu
            // 
            this.settingsMenu.Caption = "&OutLook Sync";
            this.settingsMenu.Id = 76;
            this.settingsMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.settingsMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.settingsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProfile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreferences),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportExportAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportPortfolio),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportCategories)});
            this.settingsMenu.Name = "m_barSubItemOutLook";
            // 
            // btnImportExportAll
            // 
            this.btnImportExportAll.Caption = StringLookup.StringLookup.Get(27550);
            this.btnImportExportAll.Id = 184;
            this.btnImportExportAll.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.btnImportExportAll.Name = StringLookup.StringLookup.Get(27580);
            // 
            // btnImportPortfolio
            // 
            this.btnImportPortfolio.Caption = StringLookup.StringLookup.Get(27644);
            this.btnImportPortfolio.Id = 90;
            this.btnImportPortfolio.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.btnImportPortfolio.Name = StringLookup.StringLookup.Get(27680);
            // 
            // btnImportCategories
            // 
            this.btnImportCategories.Caption = StringLookup.StringLookup.Get(27744);
            this.btnImportCategories.Id = 91;
            this.btnImportCategories.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.category_root;
            this.btnImportCategories.Name = StringLookup.StringLookup.Get(27782);
            // 
            // dashboardMenu
            // 
            this.dashboardMenu.Caption = StringLookup.StringLookup.Get(27844);
            this.dashboardMenu.Id = 77;
            this.dashboardMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard;
            this.dashboardMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard;
            this.dashboardMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddGadgets),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditGadgets)});
            this.dashboardMenu.Name = StringLookup.StringLookup.Get(27862);
            // 
            // progressEdit
            // 
            this.progressEdit.Edit = this.progressRepository;
            this.progressEdit.EditWidth = 100;
            this.progressEdit.Id = 77;
            this.progressEdit.Name = StringLookup.StringLookup.Get(27904);
            // 
            // progressRepository
            // 
            this.progressRepository.Name = StringLookup.StringLookup.Get(27958);
            this.progressRepository.ShowTitle = true;
            // 
            // btnSyncLog
            // 
            this.btnSyncLog.Caption = "Sync && SMS";
            this.btnSyncLog.Hint = StringLookup.StringLookup.Get(28048);
            this.btnSyncLog.Id = 79;
            this.btnSyncLog.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnSyncLog.Name = "m_btnEmailSync";
            this.btnSyncLog.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnPostureDoc
            // 
            this.btnPostureDoc.Caption = "Email && SMS";
            this.btnPostureDoc.Id = 81;
            this.btnPostureDoc.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.PostureDoc;
            this.btnPostureDoc.Name = "m_btnSubItemEmail";
            // 
            // btnGettingStarted
            // 
            this.btnGettingStarted.Caption = StringLookup.StringLookup.Get(28196);
            this.btnGettingStarted.Id = 82;
            this.btnGettingStarted.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnGettingStarted.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnGettingStarted.Name = StringLookup.StringLookup.Get(28230);
            // 
            // btnKnowledgeBase
            // 
            this.btnKnowledgeBase.Caption = StringLookup.StringLookup.Get(28292);
            this.btnKnowledgeBase.Id = 82;
            this.btnKnowledgeBase.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnKnowledgeBase.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnKnowledgeBase.Name = StringLookup.StringLookup.Get(28324);
            // 
            // btnReleaseHistory
            // 
            this.btnReleaseHistory.Caption = StringLookup.StringLookup.Get(28384);
            this.btnReleaseHistory.Id = 82;
            this.btnReleaseHistory.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnReleaseHistory.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnReleaseHistory.Name = StringLookup.StringLookup.Get(28418);
            // 
            // btnOnlineGuides
            // 
            this.btnOnlineGuides.Caption = StringLookup.StringLookup.Get(28480);
            this.btnOnlineGuides.Id = 82;
            this.btnOnlineGuides.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnOnlineGuides.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnOnlineGuides.Name = StringLookup.StringLookup.Get(28510);
            // 
            // btnRemoteSupport
            // 
            this.btnRemoteSupport.Caption = StringLookup.StringLookup.Get(28566);
            this.btnRemoteSupport.Id = 82;
            this.btnRemoteSupport.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnRemoteSupport.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnRemoteSupport.Name = StringLookup.StringLookup.Get(28598);
            // 
            // btnFeedback
            // 
            this.btnFeedback.Caption = StringLookup.StringLookup.Get(28658);
            this.btnFeedback.Id = 82;
            this.btnFeedback.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnFeedback.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnFeedback.Name = StringLookup.StringLookup.Get(28678);
            // 
            // menuHelp
            // 
            this.menuHelp.Caption = "Help";
            this.menuHelp.Id = 85;
            this.menuHelp.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.menuHelp.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.menuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGettingStarted),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKnowledgeBase),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReleaseHistory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOnlineGuides),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoteSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFeedback),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLicense)});
            this.menuHelp.Name = StringLookup.StringLookup.Get(28740);
            // 
            // btnLicense
            // 
            this.btnLicense.Caption = StringLookup.StringLookup.Get(3200);
            this.btnLicense.Id = 112;
            this.btnLicense.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.license;
            this.btnLicense.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.license;
            this.btnLicense.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.btnLicense.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnLicense.Name = StringLookup.StringLookup.Get(28776);
            // 
            // btnCancelSync
            // 
            this.btnCancelSync.Caption = StringLookup.StringLookup.Get(28824);
            this.btnCancelSync.Id = 83;
            this.btnCancelSync.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.btnCancelSync.Name = StringLookup.StringLookup.Get(28850);
            this.btnCancelSync.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnQuickBooksSyncLog
            // 
            this.btnQuickBooksSyncLog.Caption = StringLookup.StringLookup.Get(28904);
            this.btnQuickBooksSyncLog.Id = 100;
            this.btnQuickBooksSyncLog.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnQuickBooksSyncLog.Name = StringLookup.StringLookup.Get(28940);
            // 
            // btnCancelQuickBooksSync
            // 
            this.btnCancelQuickBooksSync.Caption = StringLookup.StringLookup.Get(28992);
            this.btnCancelQuickBooksSync.Id = 101;
            this.btnCancelQuickBooksSync.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.btnCancelQuickBooksSync.Name = StringLookup.StringLookup.Get(29024);
            this.btnCancelQuickBooksSync.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancelQuickBooksSync.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // syncAllProgressItem
            // 
            this.syncAllProgressItem.Edit = this.syncAllProgressRepository;
            this.syncAllProgressItem.EditWidth = 100;
            this.syncAllProgressItem.Id = 106;
            this.syncAllProgressItem.Name = StringLookup.StringLookup.Get(29074);
            this.syncAllProgressItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // syncAllProgressRepository
            // 
            this.syncAllProgressRepository.Name = StringLookup.StringLookup.Get(29136);
            this.syncAllProgressRepository.ShowTitle = true;
            // 
            // btnBuy
            // 
            this.btnBuy.Caption = StringLookup.StringLookup.Get(29208);
            this.btnBuy.Id = 124;
            this.btnBuy.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Buy;
            this.btnBuy.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Buy;
            this.btnBuy.Name = StringLookup.StringLookup.Get(29218);
            // 
            // btnLineSetup
            // 
            this.btnLineSetup.Caption = StringLookup.StringLookup.Get(29270);
            this.btnLineSetup.Id = 183;
            this.btnLineSetup.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.btnLineSetup.Name = StringLookup.StringLookup.Get(29294);
            // 
            // btnNewSms
            // 
            this.btnNewSms.Caption = StringLookup.StringLookup.Get(29346);
            this.btnNewSms.Id = 186;
            this.btnNewSms.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.sms;
            this.btnNewSms.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.sms;
            this.btnNewSms.Name = StringLookup.StringLookup.Get(29366);
            // 
            // btnNewShipment
            // 
            this.btnNewShipment.Caption = StringLookup.StringLookup.Get(29412);
            this.btnNewShipment.Id = 187;
            this.btnNewShipment.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.sms;
            this.btnNewShipment.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.sms;
            this.btnNewShipment.Name = StringLookup.StringLookup.Get(29442);
            // 
            // mainRibbonPage
            // 
            this.mainRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupNew,
            this.groupEdit,
            this.groupTools,
            this.groupGadgets,
            this.groupSearch,
            this.groupSync,
            this.groupAccount,
            this.groupPostureDoc,
            this.groupBuy,
            this.groupHelp});
            this.mainRibbonPage.Name = "m_ribbonPage";
            this.mainRibbonPage.Text = "Home";
            // 
            // groupNew
            // 
            this.groupNew.ItemLinks.Add(this.btnNewContact);
            this.groupNew.ItemLinks.Add(this.btnNewCompany);
            this.groupNew.ItemLinks.Add(this.btnNewCategory);
            this.groupNew.ItemLinks.Add(this.btnNewProject);
            this.groupNew.Name = "m_ribbonPageGroupNew";
            this.groupNew.Text = "New";
            // 
            // groupEdit
            // 
            this.groupEdit.ItemLinks.Add(this.btnEdit);
            this.groupEdit.ItemLinks.Add(this.btnDelete);
            this.groupEdit.Name = StringLookup.StringLookup.Get(29606);
            this.groupEdit.Text = "Edit";
            // 
            // groupTools
            // 
            this.groupTools.ItemLinks.Add(this.btnNewEmail);
            this.groupTools.ItemLinks.Add(this.btnNewSms);
            this.groupTools.ItemLinks.Add(this.btnNewCalendarEntry);
            this.groupTools.ItemLinks.Add(this.btnNewNote);
            this.groupTools.ItemLinks.Add(this.btnNewTask, true);
            this.groupTools.ItemLinks.Add(this.btnNewOpportunity);
            this.groupTools.ItemLinks.Add(this.btnNewEstimate, true);
            this.groupTools.ItemLinks.Add(this.btnNewInvoice);
            this.groupTools.ItemLinks.Add(this.btnNewWaybill);
            this.groupTools.ItemLinks.Add(this.btnNewTicket);
            this.groupTools.ItemLinks.Add(this.btnNewBulkEmail, true);
            this.groupTools.ItemLinks.Add(this.btnNewShipment);
            this.groupTools.ItemLinks.Add(this.btnNewTemplate);
            this.groupTools.ItemLinks.Add(this.btnNewCall);
            this.groupTools.ItemLinks.Add(this.btnShowMap);
            this.groupTools.ItemLinks.Add(this.m_roster, true);
            this.groupTools.ItemLinks.Add(this.btnRosterAdd);
            this.groupTools.Name = "m_ribbonPageGroupTools";
            this.groupTools.Text = "Tools";
            // 
            // groupGadgets
            // 
            this.groupGadgets.ItemLinks.Add(this.dashboardMenu);
            this.groupGadgets.Name = StringLookup.StringLookup.Get(29734);
            this.groupGadgets.Text = StringLookup.StringLookup.Get(27844);
            // 
            // groupSearch
            // 
            this.groupSearch.ItemLinks.Add(this.btnAdvancedSearch);
            this.groupSearch.Name = "m_ribbonPageGroupSearch";
            this.groupSearch.Text = "Text Search";
            // 
            // groupSync
            // 
            this.groupSync.ItemLinks.Add(this.accountSyncMenu);
            this.groupSync.Name = "m_ribbonPageGroupAdminFunc";
            this.groupSync.Text = "Sync && SMS";
            // 
            // groupAccount
            // 
            this.groupAccount.ItemLinks.Add(this.settingsMenu);
            this.groupAccount.Name = "m_ribbonPageGroupAccount";
            this.groupAccount.Text = "Account";
            // 
            // groupPostureDoc
            // 
            this.groupPostureDoc.ItemLinks.Add(this.btnPostureDoc);
            this.groupPostureDoc.Name = StringLookup.StringLookup.Get(29968);
            this.groupPostureDoc.Text = "Email && SMS";
            // 
            // groupBuy
            // 
            this.groupBuy.ItemLinks.Add(this.btnBuy);
            this.groupBuy.Name = StringLookup.StringLookup.Get(30026);
            this.groupBuy.Text = StringLookup.StringLookup.Get(29208);
            // 
            // groupHelp
            // 
            this.groupHelp.ItemLinks.Add(this.menuHelp);
            this.groupHelp.Name = "m_ribbonPageGroupHelp";
            this.groupHelp.Text = "Help";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.ConnectionStatusButton, true);
            this.ribbonStatusBar.ItemLinks.Add(this.StatusCaptionItem, true);
            this.ribbonStatusBar.ItemLinks.Add(this.clockStatusItem);
            this.ribbonStatusBar.ItemLinks.Add(this.btnSyncLog, true);
            this.ribbonStatusBar.ItemLinks.Add(this.progressEdit);
            this.ribbonStatusBar.ItemLinks.Add(this.btnCancelSync);
            this.ribbonStatusBar.ItemLinks.Add(this.btnQuickBooksSyncLog, true);
            this.ribbonStatusBar.ItemLinks.Add(this.syncAllProgressItem);
            this.ribbonStatusBar.ItemLinks.Add(this.btnCancelQuickBooksSync);
            this.ribbonStatusBar.ItemLinks.Add(this.btnLineSetup);
            this.ribbonStatusBar.ItemLinks.Add(this.btnPhone, true);
            this.ribbonStatusBar.ItemLinks.Add(this.ContactCaptionItem, true);
            this.ribbonStatusBar.ItemLinks.Add(this.timeStatusItem, true);
            this.ribbonStatusBar.ItemLinks.Add(this.versionStatusItem, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 893);
            this.ribbonStatusBar.Name = "m_ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.m_ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1048, 27);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 1000;
            // 
            // backupTimer
            // 
            this.backupTimer.Interval = 3600000;
            // 
            // m_pnlNavigationBar
            // 
            this.m_pnlNavigationBar.Controls.Add(this.contentScroller);
            this.m_pnlNavigationBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlNavigationBar.Location = new System.Drawing.Point(0, 126);
            this.m_pnlNavigationBar.Name = "m_pnlNavigationBar";
            this.m_pnlNavigationBar.Size = new System.Drawing.Size(200, 767);
            this.m_pnlNavigationBar.TabIndex = 2;
            // 
            // contentScroller
            // 
            this.contentScroller.AlwaysScrollActiveControlIntoView = false;
            this.contentScroller.AutoScrollMinSize = new System.Drawing.Size(0, 690);
            this.contentScroller.Controls.Add(this.m_navBarControl);
            this.contentScroller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentScroller.Location = new System.Drawing.Point(2, 2);
            this.contentScroller.Name = "xtraScrollableControl_Nav";
            this.contentScroller.Size = new System.Drawing.Size(196, 763);
            this.contentScroller.TabIndex = 0;
            // 
            // m_navBarControl
            // 
            this.m_navBarControl.ActiveGroup = this.ReportsGroup;
            this.m_navBarControl.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarControl.Appearance.GroupHeader.Options.UseFont = true;
            this.m_navBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_navBarControl.ContentButtonHint = null;
            this.m_navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.DashboardGroup,
            this.ContactsGroup,
            this.CompaniesGroup,
            this.CategoriesGroup,
            this.ProjectGroup,
            this.EmailGroup,
            this.RosterGroup,
            this.BulkEmailGroup,
            this.CalendarGroup,
            this.NotesGroup,
            this.TasksGroup,
            this.OpportunitiesGroup,
            this.InvoicesGroup,
            this.WaybillGroup,
            this.TicketGroup,
            this.PhonesGroup,
            this.SmsGroup,
            this.MapGroup,
            this.SearchGroup,
            this.ReportsGroup,
            this.ScanGroup,
            this.MyComputerGroup});
            this.m_navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.TiledViewItem,
            this.ContactItem,
            this.CompaniesListItem,
            this.CategoriesListItem,
            this.ProjectItem,
            this.EmailItem,
            this.DocumentsListItem,
            this.RosterItem,
            this.m_navBarItemCalendar,
            this.NotesItem,
            this.TaskItem,
            this.PhonesItem,
            this.MapItem,
            this.ScanDocumentsItem,
            this.SearchFormItem,
            this.ReportItem1,
            this.DepotItem,
            this.MyComputerItem,
            this.MergedViewItem,
            this.BulkEmailItem,
            this.OpportunityItem,
            this.ReportItem2,
            this.InvoiceItem,
            this.WaybillItem,
            this.TicketItem,
            this.PurchaseOrderItem,
            this.ReportItem3,
            this.ReportItem4,
            this.ReportItem5,
            this.SavedSearchPluralItem,
            this.SmsItem,
            this.ReportItem6,
            this.ReportItem7,
            this.ReportItem8,
            this.ReportItem10,
            this.ReportItem9,
            this.ReportItem11});
            this.m_navBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            this.m_navBarControl.Location = new System.Drawing.Point(0, 0);
            this.m_navBarControl.MinimumSize = new System.Drawing.Size(0, 700);
            this.m_navBarControl.Name = "m_navBarControl";
            this.m_navBarControl.NavigationPaneGroupClientHeight = 50;
            this.m_navBarControl.OptionsNavPane.ExpandedWidth = 196;
            this.m_navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.m_navBarControl.OptionsNavPane.ShowOverflowButton = false;
            this.m_navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.m_navBarControl.Size = new System.Drawing.Size(196, 763);
            this.m_navBarControl.StoreDefaultPaintStyleName = true;
            this.m_navBarControl.TabIndex = 0;
            this.m_navBarControl.Text = "SideBar";
            // 
            // ReportsGroup
            // 
            this.ReportsGroup.Caption = "Main";
            this.ReportsGroup.Expanded = true;
            this.ReportsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.ReportsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem9),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem8),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem11)});
            this.ReportsGroup.Name = "m_navBarGroupMain";
            this.ReportsGroup.SelectedLinkIndex = 0;
            this.ReportsGroup.TopVisibleLinkIndex = 2;
            // 
            // ReportItem1
            // 
            this.ReportItem1.Caption = "Main";
            this.ReportItem1.Name = "m_navBarItemWebsite";
            // 
            // ReportItem2
            // 
            this.ReportItem2.Caption = "Website";
            this.ReportItem2.Name = "m_navBarItemCompany";
            // 
            // ReportItem3
            // 
            this.ReportItem3.Caption = "Contact";
            this.ReportItem3.Name = "m_navBarItemContact";
            // 
            // ReportItem4
            // 
            this.ReportItem4.Caption = "Phone";
            this.ReportItem4.Name = "m_navBarItemPhone";
            // 
            // ReportItem5
            // 
            this.ReportItem5.Caption = "Network";
            this.ReportItem5.Name = "m_navBarItemProject";
            // 
            // ReportItem6
            // 
            this.ReportItem6.Caption = "Network";
            this.ReportItem6.Name = "m_navBarItemEmail";
            // 
            // ReportItem7
            // 
            this.ReportItem7.Caption = "Engineer";
            this.ReportItem7.Name = "m_navBarItemCalender";
            // 
            // ReportItem10
            // 
            this.ReportItem10.Caption = "Engineer";
            this.ReportItem10.Name = "m_navBarItemTroubleTicket";
            // 
            // ReportItem9
            // 
            this.ReportItem9.Caption = "Calendar";
            this.ReportItem9.Name = "m_navBarItemISPRoster";
            // 
            // ReportItem8
            // 
            this.ReportItem8.Caption = "Engineer";
            this.ReportItem8.Name = "m_navBarItemOutlook";
            // 
            // ReportItem11
            // 
            this.ReportItem11.Caption = "Engineer";
            this.ReportItem11.Name = "m_navBarItemGmail";
            // 
            // DashboardGroup
            // 
            this.DashboardGroup.Caption = StringLookup.StringLookup.Get(31374);
            this.DashboardGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.DashboardGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.MergedViewItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.TiledViewItem)});
            this.DashboardGroup.Name = StringLookup.StringLookup.Get(31396);
            this.DashboardGroup.SelectedLinkIndex = 0;
            // 
            // MergedViewItem
            // 
            this.MergedViewItem.Caption = StringLookup.StringLookup.Get(31434);
            this.MergedViewItem.Name = StringLookup.StringLookup.Get(31460);
            // 
            // TiledViewItem
            // 
            this.TiledViewItem.Caption = StringLookup.StringLookup.Get(31508);
            this.TiledViewItem.Name = StringLookup.StringLookup.Get(31532);
            // 
            // ContactsGroup
            // 
            this.ContactsGroup.Caption = StringLookup.StringLookup.Get(31578);
            this.ContactsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.ContactsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ContactItem)});
            this.ContactsGroup.Name = StringLookup.StringLookup.Get(31598);
            this.ContactsGroup.SelectedLinkIndex = 0;
            // 
            // ContactItem
            // 
            this.ContactItem.Caption = StringLookup.StringLookup.Get(31642);
            this.ContactItem.Name = StringLookup.StringLookup.Get(31668);
            // 
            // CompaniesGroup
            // 
            this.CompaniesGroup.Caption = StringLookup.StringLookup.Get(31710);
            this.CompaniesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.CompaniesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.CompaniesListItem)});
            this.CompaniesGroup.Name = StringLookup.StringLookup.Get(31732);
            this.CompaniesGroup.SelectedLinkIndex = 0;
            // 
            // CompaniesListItem
            // 
            this.CompaniesListItem.Caption = StringLookup.StringLookup.Get(31776);
            this.CompaniesListItem.Name = StringLookup.StringLookup.Get(31804);
            // 
            // CategoriesGroup
            // 
            this.CategoriesGroup.Caption = "Category";
            this.CategoriesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.CategoriesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.CategoriesListItem)});
            this.CategoriesGroup.Name = "m_navBarGroupCategory";
            this.CategoriesGroup.SelectedLinkIndex = 0;
            // 
            // CategoriesListItem
            // 
            this.CategoriesListItem.Caption = "Category";
            this.CategoriesListItem.Name = "m_navBarItemCategory";
            // 
            // ProjectGroup
            // 
            this.ProjectGroup.Caption = StringLookup.StringLookup.Get(31990);
            this.ProjectGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.ProjectGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ProjectItem)});
            this.ProjectGroup.Name = StringLookup.StringLookup.Get(32010);
            this.ProjectGroup.SelectedLinkIndex = 0;
            // 
            // ProjectItem
            // 
            this.ProjectItem.Caption = StringLookup.StringLookup.Get(32054);
            this.ProjectItem.Name = StringLookup.StringLookup.Get(32080);
            // 
            // EmailGroup
            // 
            this.EmailGroup.Caption = StringLookup.StringLookup.Get(32122);
            this.EmailGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.EmailGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.EmailItem)});
            this.EmailGroup.Name = StringLookup.StringLookup.Get(32138);
            this.EmailGroup.SelectedLinkIndex = 0;
            // 
            // EmailItem
            // 
            this.EmailItem.Caption = StringLookup.StringLookup.Get(32178);
            this.EmailItem.Name = StringLookup.StringLookup.Get(32200);
            // 
            // RosterGroup
            // 
            this.RosterGroup.Caption = "Document";
            this.RosterGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.RosterGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.RosterItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.DocumentsListItem)});
            this.RosterGroup.Name = "m_navBarGroupDocument";
            this.RosterGroup.SelectedLinkIndex = 0;
            // 
            // RosterItem
            // 
            this.RosterItem.Caption = StringLookup.StringLookup.Get(32294);
            this.RosterItem.Name = StringLookup.StringLookup.Get(32328);
            // 
            // DocumentsListItem
            // 
            this.DocumentsListItem.Caption = "Document";
            this.DocumentsListItem.Name = "m_navBarItemDocument";
            // 
            // BulkEmailGroup
            // 
            this.BulkEmailGroup.Caption = StringLookup.StringLookup.Get(32446);
            this.BulkEmailGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.BulkEmailGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.BulkEmailItem)});
            this.BulkEmailGroup.Name = StringLookup.StringLookup.Get(32474);
            this.BulkEmailGroup.SelectedLinkIndex = 0;
            // 
            // BulkEmailItem
            // 
            this.BulkEmailItem.Caption = StringLookup.StringLookup.Get(32446);
            this.BulkEmailItem.Name = StringLookup.StringLookup.Get(32522);
            // 
            // CalendarGroup
            // 
            this.CalendarGroup.Caption = "Calendar";
            this.CalendarGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.CalendarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemCalendar)});
            this.CalendarGroup.Name = "m_navBarGroupCalendar";
            this.CalendarGroup.SelectedLinkIndex = 0;
            // 
            // m_navBarItemCalendar
            // 
            this.m_navBarItemCalendar.Caption = "Calendar";
            this.m_navBarItemCalendar.Name = "m_navBarItemCalendar";
            // 
            // NotesGroup
            // 
            this.NotesGroup.Caption = StringLookup.StringLookup.Get(32706);
            this.NotesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.NotesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NotesItem)});
            this.NotesGroup.Name = StringLookup.StringLookup.Get(32720);
            this.NotesGroup.SelectedLinkIndex = 0;
            // 
            // NotesItem
            // 
            this.NotesItem.Caption = StringLookup.StringLookup.Get(32758);
            this.NotesItem.Name = StringLookup.StringLookup.Get(32778);
            // 
            // TasksGroup
            // 
            this.TasksGroup.Caption = "Task";
            this.TasksGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.TasksGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.TaskItem)});
            this.TasksGroup.Name = "m_navBarGroupTask";
            this.TasksGroup.SelectedLinkIndex = 0;
            // 
            // TaskItem
            // 
            this.TaskItem.Caption = "Task";
            this.TaskItem.Name = "m_navBarItemTask";
            // 
            // OpportunitiesGroup
            // 
            this.OpportunitiesGroup.Caption = StringLookup.StringLookup.Get(32922);
            this.OpportunitiesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.OpportunitiesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.OpportunityItem)});
            this.OpportunitiesGroup.Name = StringLookup.StringLookup.Get(32952);
            this.OpportunitiesGroup.SelectedLinkIndex = 0;
            // 
            // OpportunityItem
            // 
            this.OpportunityItem.Caption = StringLookup.StringLookup.Get(33004);
            this.OpportunityItem.Name = StringLookup.StringLookup.Get(33040);
            // 
            // InvoicesGroup
            // 
            this.InvoicesGroup.Caption = StringLookup.StringLookup.Get(33090);
            this.InvoicesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.InvoicesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.InvoiceItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PurchaseOrderItem)});
            this.InvoicesGroup.Name = StringLookup.StringLookup.Get(33110);
            this.InvoicesGroup.SelectedLinkIndex = 0;
            // 
            // InvoiceItem
            // 
            this.InvoiceItem.Caption = StringLookup.StringLookup.Get(33160);
            this.InvoiceItem.Name = StringLookup.StringLookup.Get(33178);
            // 
            // PurchaseOrderItem
            // 
            this.PurchaseOrderItem.Caption = StringLookup.StringLookup.Get(33220);
            this.PurchaseOrderItem.Name = StringLookup.StringLookup.Get(33252);
            // 
            // WaybillGroup
            // 
            this.WaybillGroup.Caption = StringLookup.StringLookup.Get(33306);
            this.WaybillGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.WaybillItem)});
            this.WaybillGroup.Name = StringLookup.StringLookup.Get(33324);
            this.WaybillGroup.SelectedLinkIndex = 0;
            // 
            // WaybillItem
            // 
            this.WaybillItem.Caption = StringLookup.StringLookup.Get(33306);
            this.WaybillItem.Name = StringLookup.StringLookup.Get(33368);
            // 
            // TicketGroup
            // 
            this.TicketGroup.Caption = StringLookup.StringLookup.Get(33410);
            this.TicketGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.TicketItem)});
            this.TicketGroup.Name = StringLookup.StringLookup.Get(33426);
            this.TicketGroup.SelectedLinkIndex = 0;
            // 
            // TicketItem
            // 
            this.TicketItem.Caption = StringLookup.StringLookup.Get(33410);
            this.TicketItem.Name = StringLookup.StringLookup.Get(33468);
            // 
            // PhonesGroup
            // 
            this.PhonesGroup.Caption = StringLookup.StringLookup.Get(33508);
            this.PhonesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.PhonesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PhonesItem)});
            this.PhonesGroup.Name = StringLookup.StringLookup.Get(33524);
            this.PhonesGroup.SelectedLinkIndex = 0;
            // 
            // PhonesItem
            // 
            this.PhonesItem.Caption = StringLookup.StringLookup.Get(33564);
            this.PhonesItem.Name = StringLookup.StringLookup.Get(33586);
            // 
            // SmsGroup
            // 
            this.SmsGroup.Caption = StringLookup.StringLookup.Get(33624);
            this.SmsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.SmsItem)});
            this.SmsGroup.Name = StringLookup.StringLookup.Get(33634);
            this.SmsGroup.SelectedLinkIndex = 0;
            // 
            // SmsItem
            // 
            this.SmsItem.Caption = StringLookup.StringLookup.Get(33670);
            this.SmsItem.Name = StringLookup.StringLookup.Get(33686);
            // 
            // MapGroup
            // 
            this.MapGroup.Caption = StringLookup.StringLookup.Get(33720);
            this.MapGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.MapGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.MapItem)});
            this.MapGroup.Name = StringLookup.StringLookup.Get(33730);
            this.MapGroup.SelectedLinkIndex = 0;
            // 
            // MapItem
            // 
            this.MapItem.Caption = StringLookup.StringLookup.Get(33766);
            this.MapItem.Name = StringLookup.StringLookup.Get(33784);
            // 
            // SearchGroup
            // 
            this.SearchGroup.Caption = "Text Search";
            this.SearchGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.SearchGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.SearchFormItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.SavedSearchPluralItem)});
            this.SearchGroup.Name = StringLookup.StringLookup.Get(33818);
            this.SearchGroup.SelectedLinkIndex = 0;
            // 
            // SearchFormItem
            // 
            this.SearchFormItem.Caption = StringLookup.StringLookup.Get(33860);
            this.SearchFormItem.Name = StringLookup.StringLookup.Get(33886);
            // 
            // SavedSearchPluralItem
            // 
            this.SavedSearchPluralItem.Caption = StringLookup.StringLookup.Get(33926);
            this.SavedSearchPluralItem.Name = StringLookup.StringLookup.Get(33954);
            // 
            // ScanGroup
            // 
            this.ScanGroup.Caption = StringLookup.StringLookup.Get(34004);
            this.ScanGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.ScanGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ScanDocumentsItem)});
            this.ScanGroup.Name = StringLookup.StringLookup.Get(34016);
            this.ScanGroup.SelectedLinkIndex = 0;
            // 
            // ScanDocumentsItem
            // 
            this.ScanDocumentsItem.Caption = StringLookup.StringLookup.Get(34054);
            this.ScanDocumentsItem.Name = StringLookup.StringLookup.Get(34076);
            // 
            // MyComputerGroup
            // 
            this.MyComputerGroup.Caption = StringLookup.StringLookup.Get(34128);
            this.MyComputerGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.MyComputerGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.MyComputerItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.DepotItem)});
            this.MyComputerGroup.Name = StringLookup.StringLookup.Get(34154);
            this.MyComputerGroup.SelectedLinkIndex = 0;
            // 
            // MyComputerItem
            // 
            this.MyComputerItem.Caption = StringLookup.StringLookup.Get(34128);
            this.MyComputerItem.Name = StringLookup.StringLookup.Get(34204);
            // 
            // DepotItem
            // 
            this.DepotItem.Caption = StringLookup.StringLookup.Get(34252);
            this.DepotItem.Name = StringLookup.StringLookup.Get(34272);
            // 
            // WordPressSyncGroup
            // 
            this.WordPressSyncGroup.Caption = StringLookup.StringLookup.Get(34314);
            this.WordPressSyncGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.WordPressSyncGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.WordPressSyncItem)});
            this.WordPressSyncGroup.Name = StringLookup.StringLookup.Get(34346);
            this.WordPressSyncGroup.SelectedLinkIndex = 0;
            // 
            // WordPressSyncItem
            // 
            this.WordPressSyncItem.Caption = StringLookup.StringLookup.Get(34402);
            this.WordPressSyncItem.Name = StringLookup.StringLookup.Get(34440);
            // 
            // m_panelControlContent
            // 
            this.m_panelControlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelControlContent.Location = new System.Drawing.Point(210, 126);
            this.m_panelControlContent.Name = "m_panelControlContent";
            this.m_panelControlContent.Size = new System.Drawing.Size(838, 767);
            this.m_panelControlContent.TabIndex = 3;
            // 
            // navSplitter
            // 
            this.navSplitter.Location = new System.Drawing.Point(200, 126);
            this.navSplitter.Name = "splitter1";
            this.navSplitter.Size = new System.Drawing.Size(10, 767);
            this.navSplitter.TabIndex = 4;
            this.navSplitter.TabStop = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 920);
            this.Controls.Add(this.m_panelControlContent);
            this.Controls.Add(this.navSplitter);
            this.Controls.Add(this.m_pnlNavigationBar);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.m_ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMain.IconOptions.Icon")));
            this.Name = "FrmMain";
            this.Text = "FrmMain";
            ((System.ComponentModel.ISupportInitialize)(this.m_ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncAllProgressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlNavigationBar)).EndInit();
            this.m_pnlNavigationBar.ResumeLayout(false);
            this.contentScroller.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelControlContent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
