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
            this.btnImportFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCategory = new DevExpress.XtraBars.BarButtonItem();
            this.aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewNamedItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewEvent = new DevExpress.XtraBars.BarButtonItem();
            this.m_roster = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewLinkedRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTask = new DevExpress.XtraBars.BarButtonItem();
            this.archiveButton = new DevExpress.XtraBars.BarButtonItem();
            this.backupButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewPayment = new DevExpress.XtraBars.BarButtonItem();
            this.aboutButton2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewNote = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewOrder = new DevExpress.XtraBars.BarButtonItem();
            this.debugButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.editLanguage = new DevExpress.XtraBars.BarEditItem();
            this.browseEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnProperties = new DevExpress.XtraBars.BarButtonItem();
            this.ConnectionStatusButton = new DevExpress.XtraBars.BarButtonItem();
            this.StatusCaptionItem = new DevExpress.XtraBars.BarStaticItem();
            this.accountButton = new DevExpress.XtraBars.BarButtonItem();
            this.ContactCaptionItem = new DevExpress.XtraBars.BarStaticItem();
            this.timeStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.versionStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.btnCut = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnOpPanelBackGroud = new DevExpress.XtraBars.BarButtonItem();
            this.btnBackgroundManager = new DevExpress.XtraBars.BarButtonItem();
            this.accountsMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewQuote = new DevExpress.XtraBars.BarButtonItem();
            this.auditButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.clockStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.EditModeBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.calendarButton = new DevExpress.XtraBars.BarButtonItem();
            this.noticeButton = new DevExpress.XtraBars.BarButtonItem();
            this.messageButton = new DevExpress.XtraBars.BarButtonItem();
            this.fileMenu = new DevExpress.XtraBars.BarSubItem();
            this.editMenu = new DevExpress.XtraBars.BarSubItem();
            this.accountSyncMenu = new DevExpress.XtraBars.BarSubItem();
            this.applyFilterButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.helpMenu = new DevExpress.XtraBars.BarSubItem();
            this.refreshAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserRoles = new DevExpress.XtraBars.BarButtonItem();
            this.btnAuditLog = new DevExpress.XtraBars.BarButtonItem();
            this.dashboardMenu = new DevExpress.XtraBars.BarSubItem();
            this.progressEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnManageUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.btnOptions = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpLink = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestore = new DevExpress.XtraBars.BarButtonItem();
            this.menuHelp = new DevExpress.XtraBars.BarSubItem();
            this.btnHelpContents = new DevExpress.XtraBars.BarButtonItem();
            this.QuickBooksSyncBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.syncAllProgressItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1_ServerTask = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.exitAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.LanguageBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewSms = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
            this.mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.fileGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupCreate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.adminGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupImport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.accountGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.backupTimer = new System.Windows.Forms.Timer(this.components);
            this.m_pnlNavigationBar = new DevExpress.XtraEditors.PanelControl();
            this.contentScroller = new DevExpress.XtraEditors.XtraScrollableControl();
            this.m_navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.InvoicesGroupOld = new DevExpress.XtraNavBar.NavBarGroup();
            this.InvoicesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.MessagesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReminderListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.ReportItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.DashboardGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.DashboardFullItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ContactsMenuItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ContactsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ContactItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CompaniesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.CompaniesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CategoriesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.CategoriesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ProjectGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ProjectItem = new DevExpress.XtraNavBar.NavBarItem();
            this.EmailGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.EmailItem = new DevExpress.XtraNavBar.NavBarItem();
            this.DocumentsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.DocumentsArchiveItem = new DevExpress.XtraNavBar.NavBarItem();
            this.DocumentsListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.BulkEmailGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.BulkEmailItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CalendarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemCalendar = new DevExpress.XtraNavBar.NavBarItem();
            this.EmailGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.EmailListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.TasksGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.TaskItem = new DevExpress.XtraNavBar.NavBarItem();
            this.AdditionalGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.AdditionalItem = new DevExpress.XtraNavBar.NavBarItem();
            this.AccountingGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.InvoiceItem = new DevExpress.XtraNavBar.NavBarItem();
            this.BudgetsListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PaymentsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.PaymentsListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.ExpensesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ExpensesListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.LeadsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.LeadsListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SmsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.SmsItem = new DevExpress.XtraNavBar.NavBarItem();
            this.MapGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.MapItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SearchGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ContractsListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SavedSearchPluralItem = new DevExpress.XtraNavBar.NavBarItem();
            this.OrdersGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.OrdersListItem = new DevExpress.XtraNavBar.NavBarItem();
            this.NotesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.NotesArchiveItem = new DevExpress.XtraNavBar.NavBarItem();
            this.DepotItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SavedSearchesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.SavedSearchesItem = new DevExpress.XtraNavBar.NavBarItem();
            this.m_panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.navSplitter = new DevExpress.XtraEditors.SplitterControl();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1_ServerTask)).BeginInit();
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
            this.aboutButton,
            this.btnNewFile,
            this.btnNewNamedItem,
            this.btnNewEvent,
            this.m_roster,
            this.btnNewLinkedRecord,
            this.btnNewTask,
            this.archiveButton,
            this.backupButton,
            this.btnNewInvoice,
            this.btnNewPayment,
            this.aboutButton2,
            this.btnNewNote,
            this.btnNewOrder,
            this.debugButton,
            this.deleteButton,
            this.editLanguage,
            this.btnProperties,
            this.ConnectionStatusButton,
            this.StatusCaptionItem,
            this.accountButton,
            this.ContactCaptionItem,
            this.timeStatusItem,
            this.versionStatusItem,
            this.btnCut,
            this.btnCopy,
            this.btnPrint,
            this.btnSave,
            this.m_btnOpPanelBackGroud,
            this.btnBackgroundManager,
            this.accountsMenuItem,
            this.btnNewQuote,
            this.btnImportFile,
            this.auditButton,
            this.btnExportExcel,
            this.clockStatusItem,
            this.btnSearch,
            this.EditModeBarButton,
            this.calendarButton,
            this.noticeButton,
            this.messageButton,
            this.fileMenu,
            this.editMenu,
            this.accountSyncMenu,
            this.btnSettings,
            this.helpMenu,
            this.dashboardMenu,
            this.progressEdit,
            this.btnExportPdf,
            this.btnManageUsers,
            this.btnAbout,
            this.btnLogout,
            this.btnOptions,
            this.btnChangePassword,
            this.btnHelpLink,
            this.btnRestore,
            this.menuHelp,
            this.QuickBooksSyncBarButton,
            this.btnUserRoles,
            this.btnAuditLog,
            this.applyFilterButton,
            this.btnClose,
            this.btnExit,
            this.syncAllProgressItem,
            this.btnHelpContents,
            this.exitAllButton,
            this.LanguageBarButton,
            this.refreshAllButton,
            this.btnNewSms,
            this.btnNewShipment});
            this.m_ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.m_ribbonControl.MaxItemId = 189;
            this.m_ribbonControl.Name = "m_ribbonControl";
            ((DevExpress.XtraBars.BarItemLinkCollection)(this.m_ribbonControl.PageHeaderItemLinks)).Add(this.editLanguage, true);
            this.m_ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage});
            this.m_ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.browseEdit,
            this.repositoryItemProgressBar1,
            this.repositoryItemProgressBar1_ServerTask});
            this.m_ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.m_ribbonControl.Size = new System.Drawing.Size(1048, 126);
            this.m_ribbonControl.StatusBar = this.ribbonStatusBar;
            this.m_ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // appMenu
            // 
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).ItemLinks.Add(this.btnImportFile, true);
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).Name = "m_applicationMenu";
            ((DevExpress.XtraBars.PopupMenuBase)(this.appMenu)).Ribbon = this.m_ribbonControl;
            // 
            // btnImportFile
            // 
            this.btnImportFile.Caption = "E&xit";
            this.btnImportFile.Id = 52;
            this.btnImportFile.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.exit;
            this.btnImportFile.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.exit;
            this.btnImportFile.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.btnImportFile.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnImportFile.Name = "m_btnExit";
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
            // aboutButton
            // 
            this.aboutButton.Caption = "New Project";
            this.aboutButton.Id = 4;
            this.aboutButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.aboutButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.aboutButton.Name = "m_btnProject";
            // 
            // btnNewFile
            // 
            this.btnNewFile.Caption = "New Email";
            this.btnNewFile.Id = 6;
            this.btnNewFile.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email;
            this.btnNewFile.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email;
            this.btnNewFile.Name = "m_btnEmail";
            // 
            // btnNewNamedItem
            // 
            this.btnNewNamedItem.Caption = "New Calendar Entry";
            this.btnNewNamedItem.Id = 7;
            this.btnNewNamedItem.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.calendar;
            this.btnNewNamedItem.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.calendar;
            this.btnNewNamedItem.Name = "m_btnCalendar";
            // 
            // btnNewEvent
            // 
            this.btnNewEvent.Caption = "New Note";
            this.btnNewEvent.Id = 8;
            this.btnNewEvent.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Note;
            this.btnNewEvent.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Note32;
            this.btnNewEvent.Name = "m_btnNote";
            // 
            // m_roster
            // 
            this.m_roster.Caption = "ISP Roster";
            this.m_roster.Id = 12;
            this.m_roster.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster;
            this.m_roster.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster;
            this.m_roster.Name = "m_roster";
            // 
            // btnNewLinkedRecord
            // 
            this.btnNewLinkedRecord.Caption = "Roster Add ";
            this.btnNewLinkedRecord.Id = 13;
            this.btnNewLinkedRecord.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster_add;
            this.btnNewLinkedRecord.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.roster_add;
            this.btnNewLinkedRecord.Name = "m_btnRosterAdd";
            // 
            // btnNewTask
            // 
            this.btnNewTask.Caption = "New Task";
            this.btnNewTask.Id = 11;
            this.btnNewTask.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.NewTask;
            this.btnNewTask.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.NewTask32;
            this.btnNewTask.Name = "m_btnNewTask";
            // 
            // archiveButton
            // 
            this.archiveButton.Caption = "Install New Location";
            this.archiveButton.Id = 86;
            this.archiveButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEditLocation.ImageOptions.Image")));
            this.archiveButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("m_btnEditLocation.ImageOptions.LargeImage")));
            this.archiveButton.Name = "m_btnEditLocation";
            // 
            // backupButton
            // 
            this.backupButton.Caption = "New Estimate";
            this.backupButton.Id = 87;
            this.backupButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.estimate;
            this.backupButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.estimate;
            this.backupButton.Name = "m_btnEstimate";
            // 
            // btnNewInvoice
            // 
            this.btnNewInvoice.Caption = "New Invoice";
            this.btnNewInvoice.Id = 88;
            this.btnNewInvoice.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.invoice;
            this.btnNewInvoice.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.invoice;
            this.btnNewInvoice.Name = "m_btnInvoice";
            // 
            // btnNewPayment
            // 
            this.btnNewPayment.Caption = "New Waybill";
            this.btnNewPayment.Id = 88;
            this.btnNewPayment.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.waybill;
            this.btnNewPayment.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.waybill;
            this.btnNewPayment.Name = "m_btnWaybill";
            // 
            // aboutButton2
            // 
            this.aboutButton2.Caption = "Trouble Ticket";
            this.aboutButton2.Id = 89;
            this.aboutButton2.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.ticket;
            this.aboutButton2.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.ticket;
            this.aboutButton2.Name = "m_btnEditTicket";
            // 
            // btnNewNote
            // 
            this.btnNewNote.Caption = "New Call";
            this.btnNewNote.Id = 9;
            this.btnNewNote.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.btnNewNote.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.btnNewNote.Name = "m_btnPhone";
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.Caption = "New Mass Email";
            this.btnNewOrder.Id = 16;
            this.btnNewOrder.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bulk_email;
            this.btnNewOrder.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bulk_email;
            this.btnNewOrder.Name = "m_btnBulkEmail";
            // 
            // debugButton
            // 
            this.debugButton.Caption = "Edit";
            this.debugButton.Id = 17;
            this.debugButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.edit;
            this.debugButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.edit;
            this.debugButton.Name = "m_btnEdit";
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Id = 18;
            this.deleteButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.deleteButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.deleteButton.Name = "m_btnDelete";
            // 
            // editLanguage
            // 
            this.editLanguage.Caption = "Text Search";
            this.editLanguage.Edit = this.browseEdit;
            this.editLanguage.EditWidth = 300;
            this.editLanguage.Id = 19;
            this.editLanguage.Name = "m_textSearch";
            // 
            // browseEdit
            // 
            this.browseEdit.AutoHeight = false;
            this.browseEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.browseEdit.Name = "m_searchEditRepositoryItem";
            // 
            // btnProperties
            // 
            this.btnProperties.Caption = "Advanced Search";
            this.btnProperties.Id = 21;
            this.btnProperties.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_advanced;
            this.btnProperties.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_advanced;
            this.btnProperties.Name = "m_barBtnItemSearch";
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
            // accountButton
            // 
            this.accountButton.Caption = StringLookup.StringLookup.Get(25750);
            this.accountButton.Id = 28;
            this.accountButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.accountButton.Name = "m_btnLogon";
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
            // btnCut
            // 
            this.btnCut.Caption = "Profile";
            this.btnCut.Id = 34;
            this.btnCut.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.btnCut.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.btnCut.Name = "m_btnProfile";
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "Program &Settings";
            this.btnCopy.Id = 35;
            this.btnCopy.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.preference;
            this.btnCopy.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.preference;
            this.btnCopy.Name = "m_PreferenceItem";
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Clip Board";
            this.btnPrint.Id = 36;
            this.btnPrint.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.btnPrint.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.btnPrint.Name = "m_btnSysInfo";
            this.btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Major Model";
            this.btnSave.Id = 37;
            this.btnSave.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bandwidth_test;
            this.btnSave.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bandwidth_test;
            this.btnSave.Name = "m_btnOpPanelMajor";
            this.btnSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_btnOpPanelBackGroud
            // 
            this.m_btnOpPanelBackGroud.Caption = "Background";
            this.m_btnOpPanelBackGroud.Id = 38;
            this.m_btnOpPanelBackGroud.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.console;
            this.m_btnOpPanelBackGroud.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.console;
            this.m_btnOpPanelBackGroud.Name = "m_btnOpPanelBackGroud";
            this.m_btnOpPanelBackGroud.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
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
            // accountsMenuItem
            // 
            this.accountsMenuItem.Caption = StringLookup.StringLookup.Get(26450);
            this.accountsMenuItem.Id = 44;
            this.accountsMenuItem.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.accountsMenuItem.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.accountsMenuItem.Name = StringLookup.StringLookup.Get(26478);
            this.accountsMenuItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnNewQuote
            // 
            this.btnNewQuote.Caption = StringLookup.StringLookup.Get(26534);
            this.btnNewQuote.Id = 48;
            this.btnNewQuote.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.document;
            this.btnNewQuote.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.document;
            this.btnNewQuote.Name = StringLookup.StringLookup.Get(26564);
            // 
            // auditButton
            // 
            this.auditButton.Caption = StringLookup.StringLookup.Get(26620);
            this.auditButton.Id = 53;
            this.auditButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.auditButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.auditButton.Name = StringLookup.StringLookup.Get(26636);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Caption = StringLookup.StringLookup.Get(5396);
            this.btnExportExcel.Id = 55;
            this.btnExportExcel.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.about_us;
            this.btnExportExcel.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.about_us;
            this.btnExportExcel.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.btnExportExcel.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnExportExcel.Name = StringLookup.StringLookup.Get(26682);
            // 
            // clockStatusItem
            // 
            this.clockStatusItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.clockStatusItem.Id = 56;
            this.clockStatusItem.Name = StringLookup.StringLookup.Get(26726);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "operation_help";
            this.btnSearch.Id = 60;
            this.btnSearch.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_add;
            this.btnSearch.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_add;
            this.btnSearch.Name = "m_btnRibbonHelp";
            // 
            // EditModeBarButton
            // 
            this.EditModeBarButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.EditModeBarButton.Caption = "Software On the &Web";
            this.EditModeBarButton.Id = 61;
            this.EditModeBarButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_edit;
            this.EditModeBarButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_edit;
            this.EditModeBarButton.Name = "m_btnOnlineWebsite";
            // 
            // calendarButton
            // 
            this.calendarButton.Caption = "Facebook";
            this.calendarButton.Id = 64;
            this.calendarButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.calendarButton.Name = "m_btnFacebook";
            // 
            // noticeButton
            // 
            this.noticeButton.Caption = "Twtter";
            this.noticeButton.Id = 65;
            this.noticeButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.twitter;
            this.noticeButton.Name = "m_btnTwtter";
            // 
            // messageButton
            // 
            this.messageButton.Caption = StringLookup.StringLookup.Get(27070);
            this.messageButton.Id = 66;
            this.messageButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.linked_in;
            this.messageButton.Name = StringLookup.StringLookup.Get(27090);
            // 
            // fileMenu
            // 
            this.fileMenu.Id = 93;
            this.fileMenu.Name = StringLookup.StringLookup.Get(27140);
            // 
            // editMenu
            // 
            this.editMenu.Caption = "Social Media";
            this.editMenu.Id = 71;
            this.editMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.editMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.editMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.calendarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.noticeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.messageButton)});
            this.editMenu.Name = "m_barSubItemSocialMedia";
            // 
            // accountSyncMenu
            // 
            this.accountSyncMenu.Caption = "Sync && SMS";
            this.accountSyncMenu.Id = 73;
            this.accountSyncMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.accountSyncMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.accountSyncMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.accountsMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.applyFilterButton)});
            this.accountSyncMenu.Name = "m_barSubItemSync";
            // 
            // applyFilterButton
            // 
            this.applyFilterButton.Caption = StringLookup.StringLookup.Get(27320);
            this.applyFilterButton.Id = 99;
            this.applyFilterButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.applyFilterButton.Name = StringLookup.StringLookup.Get(27354);
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = StringLookup.StringLookup.Get(27416);
            this.btnSettings.Id = 74;
            this.btnSettings.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Map;
            this.btnSettings.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Map32;
            this.btnSettings.Name = StringLookup.StringLookup.Get(27438);
            // 
            // helpMenu
            // 
            this.helpMenu.Caption = "&OutLook Sync";
            this.helpMenu.Id = 76;
            this.helpMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.helpMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.helpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.auditButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserRoles),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAuditLog)});
            this.helpMenu.Name = "m_barSubItemOutLook";
            // 
            // refreshAllButton
            // 
            this.refreshAllButton.Caption = StringLookup.StringLookup.Get(27550);
            this.refreshAllButton.Id = 184;
            this.refreshAllButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.refreshAllButton.Name = StringLookup.StringLookup.Get(27580);
            // 
            // btnUserRoles
            // 
            this.btnUserRoles.Caption = StringLookup.StringLookup.Get(27644);
            this.btnUserRoles.Id = 90;
            this.btnUserRoles.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.btnUserRoles.Name = StringLookup.StringLookup.Get(27680);
            // 
            // btnAuditLog
            // 
            this.btnAuditLog.Caption = StringLookup.StringLookup.Get(27744);
            this.btnAuditLog.Id = 91;
            this.btnAuditLog.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.category_root;
            this.btnAuditLog.Name = StringLookup.StringLookup.Get(27782);
            // 
            // dashboardMenu
            // 
            this.dashboardMenu.Caption = StringLookup.StringLookup.Get(27844);
            this.dashboardMenu.Id = 77;
            this.dashboardMenu.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard;
            this.dashboardMenu.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard;
            this.dashboardMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditModeBarButton)});
            this.dashboardMenu.Name = StringLookup.StringLookup.Get(27862);
            // 
            // progressEdit
            // 
            this.progressEdit.Edit = this.repositoryItemProgressBar1;
            this.progressEdit.EditWidth = 100;
            this.progressEdit.Id = 77;
            this.progressEdit.Name = StringLookup.StringLookup.Get(27904);
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = StringLookup.StringLookup.Get(27958);
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Caption = "Sync && SMS";
            this.btnExportPdf.Hint = StringLookup.StringLookup.Get(28048);
            this.btnExportPdf.Id = 79;
            this.btnExportPdf.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnExportPdf.Name = "m_btnEmailSync";
            this.btnExportPdf.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnManageUsers
            // 
            this.btnManageUsers.Caption = "Email && SMS";
            this.btnManageUsers.Id = 81;
            this.btnManageUsers.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.PostureDoc;
            this.btnManageUsers.Name = "m_btnSubItemEmail";
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = StringLookup.StringLookup.Get(28196);
            this.btnAbout.Id = 82;
            this.btnAbout.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnAbout.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnAbout.Name = StringLookup.StringLookup.Get(28230);
            // 
            // btnLogout
            // 
            this.btnLogout.Caption = StringLookup.StringLookup.Get(28292);
            this.btnLogout.Id = 82;
            this.btnLogout.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnLogout.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnLogout.Name = StringLookup.StringLookup.Get(28324);
            // 
            // btnOptions
            // 
            this.btnOptions.Caption = StringLookup.StringLookup.Get(28384);
            this.btnOptions.Id = 82;
            this.btnOptions.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnOptions.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnOptions.Name = StringLookup.StringLookup.Get(28418);
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Caption = StringLookup.StringLookup.Get(28480);
            this.btnChangePassword.Id = 82;
            this.btnChangePassword.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnChangePassword.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnChangePassword.Name = StringLookup.StringLookup.Get(28510);
            // 
            // btnHelpLink
            // 
            this.btnHelpLink.Caption = StringLookup.StringLookup.Get(28566);
            this.btnHelpLink.Id = 82;
            this.btnHelpLink.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnHelpLink.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnHelpLink.Name = StringLookup.StringLookup.Get(28598);
            // 
            // btnRestore
            // 
            this.btnRestore.Caption = StringLookup.StringLookup.Get(28658);
            this.btnRestore.Id = 82;
            this.btnRestore.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnRestore.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.btnRestore.Name = StringLookup.StringLookup.Get(28678);
            // 
            // menuHelp
            // 
            this.menuHelp.Caption = "Help";
            this.menuHelp.Id = 85;
            this.menuHelp.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.menuHelp.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.menuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpLink),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpContents)});
            this.menuHelp.Name = StringLookup.StringLookup.Get(28740);
            // 
            // btnHelpContents
            // 
            this.btnHelpContents.Caption = StringLookup.StringLookup.Get(3200);
            this.btnHelpContents.Id = 112;
            this.btnHelpContents.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.license;
            this.btnHelpContents.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.license;
            this.btnHelpContents.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.btnHelpContents.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnHelpContents.Name = StringLookup.StringLookup.Get(28776);
            // 
            // QuickBooksSyncBarButton
            // 
            this.QuickBooksSyncBarButton.Caption = StringLookup.StringLookup.Get(28824);
            this.QuickBooksSyncBarButton.Id = 83;
            this.QuickBooksSyncBarButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.QuickBooksSyncBarButton.Name = StringLookup.StringLookup.Get(28850);
            this.QuickBooksSyncBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnClose
            // 
            this.btnClose.Caption = StringLookup.StringLookup.Get(28904);
            this.btnClose.Id = 100;
            this.btnClose.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.btnClose.Name = StringLookup.StringLookup.Get(28940);
            // 
            // btnExit
            // 
            this.btnExit.Caption = StringLookup.StringLookup.Get(28992);
            this.btnExit.Id = 101;
            this.btnExit.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.btnExit.Name = StringLookup.StringLookup.Get(29024);
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // syncAllProgressItem
            // 
            this.syncAllProgressItem.Edit = this.repositoryItemProgressBar1_ServerTask;
            this.syncAllProgressItem.EditWidth = 100;
            this.syncAllProgressItem.Id = 106;
            this.syncAllProgressItem.Name = StringLookup.StringLookup.Get(29074);
            this.syncAllProgressItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1_ServerTask
            // 
            this.repositoryItemProgressBar1_ServerTask.Name = StringLookup.StringLookup.Get(29136);
            this.repositoryItemProgressBar1_ServerTask.ShowTitle = true;
            // 
            // exitAllButton
            // 
            this.exitAllButton.Caption = StringLookup.StringLookup.Get(29208);
            this.exitAllButton.Id = 124;
            this.exitAllButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Buy;
            this.exitAllButton.ImageOptions.LargeImage = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Buy;
            this.exitAllButton.Name = StringLookup.StringLookup.Get(29218);
            // 
            // LanguageBarButton
            // 
            this.LanguageBarButton.Caption = StringLookup.StringLookup.Get(29270);
            this.LanguageBarButton.Id = 183;
            this.LanguageBarButton.ImageOptions.Image = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.LanguageBarButton.Name = StringLookup.StringLookup.Get(29294);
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
            this.fileGroup,
            this.groupCreate,
            this.groupEdit,
            this.dataGroup,
            this.groupTools,
            this.adminGroup,
            this.groupImport,
            this.accountGroup,
            this.groupView,
            this.groupHelp});
            this.mainRibbonPage.Name = "m_ribbonPage";
            this.mainRibbonPage.Text = "Home";
            // 
            // fileGroup
            // 
            this.fileGroup.ItemLinks.Add(this.btnNewContact);
            this.fileGroup.ItemLinks.Add(this.btnNewCompany);
            this.fileGroup.ItemLinks.Add(this.btnNewCategory);
            this.fileGroup.ItemLinks.Add(this.aboutButton);
            this.fileGroup.Name = "m_ribbonPageGroupNew";
            this.fileGroup.Text = "New";
            // 
            // groupCreate
            // 
            this.groupCreate.ItemLinks.Add(this.debugButton);
            this.groupCreate.ItemLinks.Add(this.deleteButton);
            this.groupCreate.Name = StringLookup.StringLookup.Get(29606);
            this.groupCreate.Text = "Edit";
            // 
            // groupEdit
            // 
            this.groupEdit.ItemLinks.Add(this.btnNewFile);
            this.groupEdit.ItemLinks.Add(this.btnNewSms);
            this.groupEdit.ItemLinks.Add(this.btnNewNamedItem);
            this.groupEdit.ItemLinks.Add(this.btnNewEvent);
            this.groupEdit.ItemLinks.Add(this.btnNewTask, true);
            this.groupEdit.ItemLinks.Add(this.archiveButton);
            this.groupEdit.ItemLinks.Add(this.backupButton, true);
            this.groupEdit.ItemLinks.Add(this.btnNewInvoice);
            this.groupEdit.ItemLinks.Add(this.btnNewPayment);
            this.groupEdit.ItemLinks.Add(this.aboutButton2);
            this.groupEdit.ItemLinks.Add(this.btnNewOrder, true);
            this.groupEdit.ItemLinks.Add(this.btnNewShipment);
            this.groupEdit.ItemLinks.Add(this.btnNewQuote);
            this.groupEdit.ItemLinks.Add(this.btnNewNote);
            this.groupEdit.ItemLinks.Add(this.btnSettings);
            this.groupEdit.ItemLinks.Add(this.m_roster, true);
            this.groupEdit.ItemLinks.Add(this.btnNewLinkedRecord);
            this.groupEdit.Name = "m_ribbonPageGroupTools";
            this.groupEdit.Text = "Tools";
            // 
            // dataGroup
            // 
            this.dataGroup.ItemLinks.Add(this.dashboardMenu);
            this.dataGroup.Name = StringLookup.StringLookup.Get(29734);
            this.dataGroup.Text = StringLookup.StringLookup.Get(27844);
            // 
            // groupTools
            // 
            this.groupTools.ItemLinks.Add(this.btnProperties);
            this.groupTools.Name = "m_ribbonPageGroupSearch";
            this.groupTools.Text = "Text Search";
            // 
            // adminGroup
            // 
            this.adminGroup.ItemLinks.Add(this.accountSyncMenu);
            this.adminGroup.Name = "m_ribbonPageGroupAdminFunc";
            this.adminGroup.Text = "Sync && SMS";
            // 
            // groupImport
            // 
            this.groupImport.ItemLinks.Add(this.helpMenu);
            this.groupImport.Name = "m_ribbonPageGroupAccount";
            this.groupImport.Text = "Account";
            // 
            // accountGroup
            // 
            this.accountGroup.ItemLinks.Add(this.btnManageUsers);
            this.accountGroup.Name = StringLookup.StringLookup.Get(29968);
            this.accountGroup.Text = "Email && SMS";
            // 
            // groupView
            // 
            this.groupView.ItemLinks.Add(this.exitAllButton);
            this.groupView.Name = StringLookup.StringLookup.Get(30026);
            this.groupView.Text = StringLookup.StringLookup.Get(29208);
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
            this.ribbonStatusBar.ItemLinks.Add(this.btnExportPdf, true);
            this.ribbonStatusBar.ItemLinks.Add(this.progressEdit);
            this.ribbonStatusBar.ItemLinks.Add(this.QuickBooksSyncBarButton);
            this.ribbonStatusBar.ItemLinks.Add(this.btnClose, true);
            this.ribbonStatusBar.ItemLinks.Add(this.syncAllProgressItem);
            this.ribbonStatusBar.ItemLinks.Add(this.btnExit);
            this.ribbonStatusBar.ItemLinks.Add(this.LanguageBarButton);
            this.ribbonStatusBar.ItemLinks.Add(this.accountButton, true);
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
            this.m_navBarControl.ActiveGroup = this.InvoicesGroupOld;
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
            this.EmailGroup2,
            this.DocumentsGroup,
            this.BulkEmailGroup,
            this.CalendarGroup,
            this.EmailGroup,
            this.TasksGroup,
            this.AdditionalGroup,
            this.AccountingGroup,
            this.PaymentsGroup,
            this.ExpensesGroup,
            this.LeadsGroup,
            this.SmsGroup,
            this.MapGroup,
            this.SearchGroup,
            this.InvoicesGroupOld,
            this.OrdersGroup,
            this.NotesGroup});
            this.m_navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ContactsMenuItem,
            this.ContactItem,
            this.CompaniesListItem,
            this.CategoriesListItem,
            this.ProjectItem,
            this.EmailItem,
            this.DocumentsListItem,
            this.DocumentsArchiveItem,
            this.m_navBarItemCalendar,
            this.EmailListItem,
            this.TaskItem,
            this.LeadsListItem,
            this.MapItem,
            this.OrdersListItem,
            this.ContractsListItem,
            this.InvoicesListItem,
            this.DepotItem,
            this.NotesArchiveItem,
            this.DashboardFullItem,
            this.BulkEmailItem,
            this.AdditionalItem,
            this.ReportItem2,
            this.InvoiceItem,
            this.PaymentsListItem,
            this.ExpensesListItem,
            this.BudgetsListItem,
            this.MessagesListItem,
            this.ReportItem4,
            this.ReminderListItem,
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
            // InvoicesGroupOld
            // 
            this.InvoicesGroupOld.Caption = "Main";
            this.InvoicesGroupOld.Expanded = true;
            this.InvoicesGroupOld.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.InvoicesGroupOld.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.InvoicesListItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.MessagesListItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReminderListItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem9),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem8),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReportItem11)});
            this.InvoicesGroupOld.Name = "m_navBarGroupMain";
            this.InvoicesGroupOld.SelectedLinkIndex = 0;
            this.InvoicesGroupOld.TopVisibleLinkIndex = 2;
            // 
            // InvoicesListItem
            // 
            this.InvoicesListItem.Caption = "Main";
            this.InvoicesListItem.Name = "m_navBarItemWebsite";
            // 
            // ReportItem2
            // 
            this.ReportItem2.Caption = "Website";
            this.ReportItem2.Name = "m_navBarItemCompany";
            // 
            // MessagesListItem
            // 
            this.MessagesListItem.Caption = "Contact";
            this.MessagesListItem.Name = "m_navBarItemContact";
            // 
            // ReportItem4
            // 
            this.ReportItem4.Caption = "Phone";
            this.ReportItem4.Name = "m_navBarItemPhone";
            // 
            // ReminderListItem
            // 
            this.ReminderListItem.Caption = "Network";
            this.ReminderListItem.Name = "m_navBarItemProject";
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
            new DevExpress.XtraNavBar.NavBarItemLink(this.DashboardFullItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ContactsMenuItem)});
            this.DashboardGroup.Name = StringLookup.StringLookup.Get(31396);
            this.DashboardGroup.SelectedLinkIndex = 0;
            // 
            // DashboardFullItem
            // 
            this.DashboardFullItem.Caption = StringLookup.StringLookup.Get(31434);
            this.DashboardFullItem.Name = StringLookup.StringLookup.Get(31460);
            // 
            // ContactsMenuItem
            // 
            this.ContactsMenuItem.Caption = StringLookup.StringLookup.Get(31508);
            this.ContactsMenuItem.Name = StringLookup.StringLookup.Get(31532);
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
            // EmailGroup2
            // 
            this.EmailGroup2.Caption = StringLookup.StringLookup.Get(32122);
            this.EmailGroup2.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.EmailGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.EmailItem)});
            this.EmailGroup2.Name = StringLookup.StringLookup.Get(32138);
            this.EmailGroup2.SelectedLinkIndex = 0;
            // 
            // EmailItem
            // 
            this.EmailItem.Caption = StringLookup.StringLookup.Get(32178);
            this.EmailItem.Name = StringLookup.StringLookup.Get(32200);
            // 
            // DocumentsGroup
            // 
            this.DocumentsGroup.Caption = "Document";
            this.DocumentsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.DocumentsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.DocumentsArchiveItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.DocumentsListItem)});
            this.DocumentsGroup.Name = "m_navBarGroupDocument";
            this.DocumentsGroup.SelectedLinkIndex = 0;
            // 
            // DocumentsArchiveItem
            // 
            this.DocumentsArchiveItem.Caption = StringLookup.StringLookup.Get(32294);
            this.DocumentsArchiveItem.Name = StringLookup.StringLookup.Get(32328);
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
            // EmailGroup
            // 
            this.EmailGroup.Caption = StringLookup.StringLookup.Get(32706);
            this.EmailGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.EmailGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.EmailListItem)});
            this.EmailGroup.Name = StringLookup.StringLookup.Get(32720);
            this.EmailGroup.SelectedLinkIndex = 0;
            // 
            // EmailListItem
            // 
            this.EmailListItem.Caption = StringLookup.StringLookup.Get(32758);
            this.EmailListItem.Name = StringLookup.StringLookup.Get(32778);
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
            // AdditionalGroup
            // 
            this.AdditionalGroup.Caption = StringLookup.StringLookup.Get(32922);
            this.AdditionalGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.AdditionalGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.AdditionalItem)});
            this.AdditionalGroup.Name = StringLookup.StringLookup.Get(32952);
            this.AdditionalGroup.SelectedLinkIndex = 0;
            // 
            // AdditionalItem
            // 
            this.AdditionalItem.Caption = StringLookup.StringLookup.Get(33004);
            this.AdditionalItem.Name = StringLookup.StringLookup.Get(33040);
            // 
            // AccountingGroup
            // 
            this.AccountingGroup.Caption = StringLookup.StringLookup.Get(33090);
            this.AccountingGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.AccountingGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.InvoiceItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.BudgetsListItem)});
            this.AccountingGroup.Name = StringLookup.StringLookup.Get(33110);
            this.AccountingGroup.SelectedLinkIndex = 0;
            // 
            // InvoiceItem
            // 
            this.InvoiceItem.Caption = StringLookup.StringLookup.Get(33160);
            this.InvoiceItem.Name = StringLookup.StringLookup.Get(33178);
            // 
            // BudgetsListItem
            // 
            this.BudgetsListItem.Caption = StringLookup.StringLookup.Get(33220);
            this.BudgetsListItem.Name = StringLookup.StringLookup.Get(33252);
            // 
            // PaymentsGroup
            // 
            this.PaymentsGroup.Caption = StringLookup.StringLookup.Get(33306);
            this.PaymentsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PaymentsListItem)});
            this.PaymentsGroup.Name = StringLookup.StringLookup.Get(33324);
            this.PaymentsGroup.SelectedLinkIndex = 0;
            // 
            // PaymentsListItem
            // 
            this.PaymentsListItem.Caption = StringLookup.StringLookup.Get(33306);
            this.PaymentsListItem.Name = StringLookup.StringLookup.Get(33368);
            // 
            // ExpensesGroup
            // 
            this.ExpensesGroup.Caption = StringLookup.StringLookup.Get(33410);
            this.ExpensesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ExpensesListItem)});
            this.ExpensesGroup.Name = StringLookup.StringLookup.Get(33426);
            this.ExpensesGroup.SelectedLinkIndex = 0;
            // 
            // ExpensesListItem
            // 
            this.ExpensesListItem.Caption = StringLookup.StringLookup.Get(33410);
            this.ExpensesListItem.Name = StringLookup.StringLookup.Get(33468);
            // 
            // LeadsGroup
            // 
            this.LeadsGroup.Caption = StringLookup.StringLookup.Get(33508);
            this.LeadsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.LeadsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.LeadsListItem)});
            this.LeadsGroup.Name = StringLookup.StringLookup.Get(33524);
            this.LeadsGroup.SelectedLinkIndex = 0;
            // 
            // LeadsListItem
            // 
            this.LeadsListItem.Caption = StringLookup.StringLookup.Get(33564);
            this.LeadsListItem.Name = StringLookup.StringLookup.Get(33586);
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
            new DevExpress.XtraNavBar.NavBarItemLink(this.ContractsListItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.SavedSearchPluralItem)});
            this.SearchGroup.Name = StringLookup.StringLookup.Get(33818);
            this.SearchGroup.SelectedLinkIndex = 0;
            // 
            // ContractsListItem
            // 
            this.ContractsListItem.Caption = StringLookup.StringLookup.Get(33860);
            this.ContractsListItem.Name = StringLookup.StringLookup.Get(33886);
            // 
            // SavedSearchPluralItem
            // 
            this.SavedSearchPluralItem.Caption = StringLookup.StringLookup.Get(33926);
            this.SavedSearchPluralItem.Name = StringLookup.StringLookup.Get(33954);
            // 
            // OrdersGroup
            // 
            this.OrdersGroup.Caption = StringLookup.StringLookup.Get(34004);
            this.OrdersGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.OrdersGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.OrdersListItem)});
            this.OrdersGroup.Name = StringLookup.StringLookup.Get(34016);
            this.OrdersGroup.SelectedLinkIndex = 0;
            // 
            // OrdersListItem
            // 
            this.OrdersListItem.Caption = StringLookup.StringLookup.Get(34054);
            this.OrdersListItem.Name = StringLookup.StringLookup.Get(34076);
            // 
            // NotesGroup
            // 
            this.NotesGroup.Caption = StringLookup.StringLookup.Get(34128);
            this.NotesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.NotesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NotesArchiveItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.DepotItem)});
            this.NotesGroup.Name = StringLookup.StringLookup.Get(34154);
            this.NotesGroup.SelectedLinkIndex = 0;
            // 
            // NotesArchiveItem
            // 
            this.NotesArchiveItem.Caption = StringLookup.StringLookup.Get(34128);
            this.NotesArchiveItem.Name = StringLookup.StringLookup.Get(34204);
            // 
            // DepotItem
            // 
            this.DepotItem.Caption = StringLookup.StringLookup.Get(34252);
            this.DepotItem.Name = StringLookup.StringLookup.Get(34272);
            // 
            // SavedSearchesGroup
            // 
            this.SavedSearchesGroup.Caption = StringLookup.StringLookup.Get(34314);
            this.SavedSearchesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.SavedSearchesGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.SavedSearchesItem)});
            this.SavedSearchesGroup.Name = StringLookup.StringLookup.Get(34346);
            this.SavedSearchesGroup.SelectedLinkIndex = 0;
            // 
            // SavedSearchesItem
            // 
            this.SavedSearchesItem.Caption = StringLookup.StringLookup.Get(34402);
            this.SavedSearchesItem.Name = StringLookup.StringLookup.Get(34440);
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
            ((System.ComponentModel.ISupportInitialize)(this.browseEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1_ServerTask)).EndInit();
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
