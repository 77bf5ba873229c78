namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class frmMain
    {
        #region Windows Form Designer generated code

        private DevExpress.XtraBars.Ribbon.RibbonControl 
            m_ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage 
            m_ribbonPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup 
            m_ribbonPageGroupEntities;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup 
            m_ribbonPageGroupActivities;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup 
            m_ribbonPageGroupEdit;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewContact;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewCompany;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewCategory;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewProject;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewEmail;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewAppointment;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewNote;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewTask;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewPhoneCall;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewRecording;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewFax;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup
            m_ribbonPageGroupCollaboration;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemNewSkypeCall;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemNewSkypeIM;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewBulkEmail;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemDelete;
        private DevExpress.XtraBars.BarEditItem 
            m_barEditItemSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
            m_repositoryItemSearchText;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemSearchOptions;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemSearchAdvanced;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemStatusConnection;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar 
            m_ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem 
            m_barStaticItemStatus;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemPhone;
        private DevExpress.XtraBars.BarStaticItem 
            m_barStaticItemUser;
        private DevExpress.XtraBars.BarStaticItem 
            m_barStaticItemTime;
        private DevExpress.XtraBars.BarStaticItem 
            m_barStaticItemDate;
        private System.Windows.Forms.Timer m_timerDate;
        private System.Windows.Forms.Timer m_timerReminder;
        private DevExpress.XtraEditors.PanelControl
            m_panelControlNavigationBar;
        private DevExpress.XtraEditors.PanelControl
            m_panelControlContent;
        private DevExpress.XtraEditors.SplitterControl
            m_splitterControl;
        private DevExpress.XtraNavBar.NavBarControl
            m_navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupMain;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupContact;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupCompany;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupCategory;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupProject;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupEmail;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupCalendar;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupNote;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupTask;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupPhone;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupRecording;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupFax;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupMap;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupScan;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupSearch;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupReporting;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupBulkEmail;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupEventLog;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemDashboard;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemContact;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemCompany;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemCategory;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemProject;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemEmail;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemCalendar;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemNote;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemTask;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemPhone;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemRecording;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemFax;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemMap;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemScanBusinessCard;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemScanDocument;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemSearch;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemReporting;
        private DevExpress.XtraNavBar.NavBarItem 
            m_navBarItemBulkEmail;
        private DevExpress.XtraNavBar.NavBarItem 
            m_navBarItemEventLog;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemProfile;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemPreferences;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemClipboard;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemBandwidth;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemConsole;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemBackground;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup
            m_ribbonPageGroupTools;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemGettingStarted;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemSyncOutlook;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemNewTemplate;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu
            m_applicationMenu;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemExit;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemImportExport;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemAbout;
        private DevExpress.XtraBars.BarStaticItem
            m_barStaticItemPlace;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemMyComputer;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemMyDepot;
        private DevExpress.XtraBars.BarStaticItem
            m_barStaticItemPlace2;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupMyComputer;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemAddGadgets;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemMergedView;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemEditGadgets;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemShowWebsite;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemFacebook;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemTwitter;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemLinkedIn;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemGooglePlus;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemSkype;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemNewItems;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemSocialNetwork;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemTools;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemSync;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemShowMap;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemSettings;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemGadgets;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup
            m_ribbonPageGroupGadgets;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup
            m_ribbonPageGroupSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup
            m_ribbonPageGroupSync;
        private DevExpress.XtraBars.BarEditItem
            m_barEditItemSyncProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar
            m_repositoryItemSyncProgress;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemSyncLog;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemPostureDoc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup 
            m_ribbonPageGroupPostureDoc;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup
            m_ribbonPageGroupHelp;
        private DevExpress.XtraBars.BarSubItem
            m_barSubItemHelp;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemSyncOffline;
        private DevExpress.XtraBars.BarButtonItem
            m_barButtonItemSyncCancel;
        private DevExpress.XtraBars.BarButtonItem 
            m_barButtonItemNewOpp;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupOpp;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemOpp;
        private DevExpress.XtraNavBar.NavBarGroup
            m_navBarGroupSales;
        private DevExpress.XtraNavBar.NavBarItem
            m_navBarItemSales;

        #endregion
    }
}
