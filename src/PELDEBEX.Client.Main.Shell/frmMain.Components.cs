/*
 * Builds the main window's layout: a ribbon with one page of command groups, a status bar, a
 * collapsible navigation bar docked on the left, a splitter and a content panel that fills the
 * rest. InitializeComponent creates every field below, then sets their captions, glyphs, ids and
 * sizes, and links bar items into groups, sub-menus and the status bar. Work runs inside
 * BeginInit/SuspendLayout and EndInit/ResumeLayout so that cross-references and layout settle only
 * after all settings are in place. No event handlers are attached here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using Microsoft.Win32;
using PELDEBEX.Client.Access.Cache;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;


namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    /// Main form class.
    /// This is the main form for this application.
    /// </summary>
    public sealed partial class frmMain : BaseForm
    {
        #region Form Components

        /// <summary>
        /// Owns every bar item through its Items collection, so each item needs a distinct Id;
        /// MaxItemId is 90, one above the highest Id used here (89, m_barButtonItemHelp).
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl m_ribbonControl;

        /// <summary>
        /// Drop-down behind the ribbon's application button; it holds only the Exit link.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu m_applicationMenu;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemExit;
        /// <summary>
        /// Buttons whose caption contains "\r\n", such as "New\r\nContact", show their caption
        /// split over two lines on a large ribbon button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewContact;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewCompany;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewCategory;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewProject;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewEmail;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewAppointment;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewNote;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewTask;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewPhoneCall;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewRecording;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewFax;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewSkypeCall;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewSkypeIM;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewBulkEmail;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemDelete;
        /// <summary>
        /// Search box placed in the ribbon page header, 300 px wide, after a separator; its editor
        /// is m_repositoryItemSearchText.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem m_barEditItemSearch;
        /// <summary>
        /// Button-edit editor with one default EditorButton; it is registered in the ribbon's
        /// RepositoryItems so the bar edit item can use it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit m_repositoryItemSearchText;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemSearchOptions;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemSearchAdvanced;
        /// <summary>
        /// First status-bar link, shown with the online glyph and no caption.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemStatusConnection;
        private DevExpress.XtraBars.BarStaticItem m_barStaticItemStatus;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemPhone;
        private DevExpress.XtraBars.BarStaticItem m_barStaticItemUser;
        /// <summary>
        /// Time and date captions start as placeholder text; m_timerDate ticks every 1000 ms.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem m_barStaticItemTime;
        private DevExpress.XtraBars.BarStaticItem m_barStaticItemDate;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemProfile;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemPreferences;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemClipboard;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemBandwidth;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemConsole;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemBackground;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemGettingStarted;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemSyncOutlook;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewTemplate;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemImportExport;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemAbout;
        /// <summary>
        /// Spring-sized spacer in the status bar that takes up the free width between the status
        /// message and the sync items.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem m_barStaticItemPlace;
        /// <summary>
        /// Fixed 50 px spacer placed before the search box in the page header.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem m_barStaticItemPlace2;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemAddGadgets;
        /// <summary>
        /// Check-style button, so it keeps a pressed or released state.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemEditGadgets;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemShowWebsite;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemFacebook;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemTwitter;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemLinkedIn;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemGooglePlus;
        /// <summary>
        /// Sub-items are drop-downs whose LinksPersistInfo lists their child buttons, e.g. Skype
        /// holds Skype Call and Skype IM.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem m_barSubItemSkype;
        /// <summary>
        /// Holds Fax and Recording, then a separator (the true flag) before Map and Website.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem m_barSubItemNewItems;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemShowMap;
        private DevExpress.XtraBars.BarSubItem m_barSubItemSocialNetwork;
        private DevExpress.XtraBars.BarSubItem m_barSubItemTools;
        private DevExpress.XtraBars.BarSubItem m_barSubItemSync;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemSyncOffline;
        private DevExpress.XtraBars.BarSubItem m_barSubItemSettings;
        private DevExpress.XtraBars.BarSubItem m_barSubItemGadgets;
        private DevExpress.XtraBars.BarSubItem m_barSubItemSearch;
        /// <summary>
        /// Progress bar in the status bar, 100 px wide, drawn by m_repositoryItemSyncProgress with
        /// its title shown.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem m_barEditItemSyncProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar m_repositoryItemSyncProgress;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemSyncLog;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemPostureDoc;
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemHelp;
        private DevExpress.XtraBars.BarSubItem m_barSubItemHelp;
        /// <summary>
        /// Status-bar button painted with both caption and glyph; it reuses the delete glyph.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemSyncCancel;
        /// <summary>
        /// Its glyphs come from the form's own resource file via resources.GetObject, not from
        /// Properties.Resources.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_barButtonItemNewOpp;

        /// <summary>
        /// The only ribbon page, "Main"; its ten groups appear in the order passed to
        /// Groups.AddRange.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage m_ribbonPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupEntities;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupActivities;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupCollaboration;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupGadgets;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupSync;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupPostureDoc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_ribbonPageGroupHelp;

        /// <summary>
        /// Attached to the ribbon through StatusBar and Ribbon; its links run from connection
        /// status on the left to the date on the right, with true flags starting new separated
        /// sections.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar m_ribbonStatusBar;
        /// <summary>
        /// Enabled at design time, ticking every 1000 ms once the form runs.
        /// </summary>
        private System.Windows.Forms.Timer m_timerDate;
        /// <summary>
        /// Interval 3600000 ms is one hour; it is not enabled here.
        /// </summary>
        private System.Windows.Forms.Timer m_timerReminder;

        /// <summary>
        /// Docked left at 200 px wide; the nav bar inside fills it with a 2 px inset (196 x 714).
        /// </summary>
        private DevExpress.XtraEditors.PanelControl m_panelControlNavigationBar;
        /// <summary>
        /// ExplorerBar style with EachGroupHasSelectedLink, so each group keeps its own selected
        /// link, here index 0.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl m_navBarControl;

        /// <summary>
        /// Set as ActiveGroup and the only group marked Expanded, although it is twelfth in the
        /// Groups list.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupSales;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemSales;
        /// <summary>
        /// Captioned "Dashboard"; it holds the Tiled View and Merged View links.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupMain;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemDashboard;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemMergedView;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupContact;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemContact;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupCompany;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemCompany;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupCategory;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemCategory;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupProject;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemProject;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupEmail;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemEmail;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupBulkEmail;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemBulkEmail;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupCalendar;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemCalendar;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupNote;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemNote;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupTask;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemTask;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupOpp;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemOpp;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupPhone;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemPhone;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupRecording;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemRecording;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupFax;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemFax;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupMap;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemMap;
        /// <summary>
        /// Scan is one of three groups with two links: Documents and Business Cards.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupScan;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemScanDocument;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemScanBusinessCard;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupSearch;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemSearch;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupReporting;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemReporting;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupMyComputer;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemMyComputer;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemMyDepot;
        private DevExpress.XtraNavBar.NavBarGroup m_navBarGroupEventLog;
        private DevExpress.XtraNavBar.NavBarItem m_navBarItemEventLog;

        /// <summary>
        /// Fills the space left after the ribbon, status bar, navigation panel and splitter are
        /// placed.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl m_panelControlContent;
        /// <summary>
        /// Sits at x = 200, right of the 200 px navigation panel, 5 px wide, so the content panel
        /// starts at x = 205.
        /// </summary>
        private DevExpress.XtraEditors.SplitterControl m_splitterControl;

        #endregion

        /// <summary>
        /// The content panel is added to Controls first because WinForms docks the last-added
        /// controls first; the Fill panel must come last in docking order to take only the
        /// remaining area. Caption "Tools &amp;&amp; Settings" uses a doubled ampersand to show one
        /// literal "&amp;".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.m_ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.m_applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.m_barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewCompany = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewCategory = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewProject = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewEmail = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewNote = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewTask = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewPhoneCall = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewRecording = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewFax = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewSkypeCall = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewSkypeIM = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewBulkEmail = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.m_barEditItemSearch = new DevExpress.XtraBars.BarEditItem();
            this.m_repositoryItemSearchText = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.m_barButtonItemSearchOptions = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemSearchAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemStatusConnection = new DevExpress.XtraBars.BarButtonItem();
            this.m_barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.m_barButtonItemPhone = new DevExpress.XtraBars.BarButtonItem();
            this.m_barStaticItemUser = new DevExpress.XtraBars.BarStaticItem();
            this.m_barStaticItemTime = new DevExpress.XtraBars.BarStaticItem();
            this.m_barStaticItemDate = new DevExpress.XtraBars.BarStaticItem();
            this.m_barButtonItemProfile = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemPreferences = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemBandwidth = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemConsole = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemBackground = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemGettingStarted = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemSyncOutlook = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemImportExport = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.m_barStaticItemPlace = new DevExpress.XtraBars.BarStaticItem();
            this.m_barStaticItemPlace2 = new DevExpress.XtraBars.BarStaticItem();
            this.m_barButtonItemAddGadgets = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemEditGadgets = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemShowWebsite = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemFacebook = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemTwitter = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemLinkedIn = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemGooglePlus = new DevExpress.XtraBars.BarButtonItem();
            this.m_barSubItemSkype = new DevExpress.XtraBars.BarSubItem();
            this.m_barSubItemNewItems = new DevExpress.XtraBars.BarSubItem();
            this.m_barButtonItemShowMap = new DevExpress.XtraBars.BarButtonItem();
            this.m_barSubItemSocialNetwork = new DevExpress.XtraBars.BarSubItem();
            this.m_barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.m_barSubItemSync = new DevExpress.XtraBars.BarSubItem();
            this.m_barButtonItemSyncOffline = new DevExpress.XtraBars.BarButtonItem();
            this.m_barSubItemSettings = new DevExpress.XtraBars.BarSubItem();
            this.m_barSubItemGadgets = new DevExpress.XtraBars.BarSubItem();
            this.m_barSubItemSearch = new DevExpress.XtraBars.BarSubItem();
            this.m_barEditItemSyncProgress = new DevExpress.XtraBars.BarEditItem();
            this.m_repositoryItemSyncProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.m_barButtonItemSyncLog = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemPostureDoc = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.m_barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.m_barButtonItemSyncCancel = new DevExpress.XtraBars.BarButtonItem();
            this.m_barButtonItemNewOpp = new DevExpress.XtraBars.BarButtonItem();
            this.m_ribbonPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.m_ribbonPageGroupEntities = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupActivities = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupCollaboration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupGadgets = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupSync = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupPostureDoc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonPageGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.m_timerDate = new System.Windows.Forms.Timer(this.components);
            this.m_timerReminder = new System.Windows.Forms.Timer(this.components);
            this.m_panelControlNavigationBar = new DevExpress.XtraEditors.PanelControl();
            this.m_navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.m_navBarGroupSales = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemSales = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupMain = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemDashboard = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarItemMergedView = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupContact = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemContact = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupCompany = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemCompany = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupCategory = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemCategory = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupProject = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemProject = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupEmail = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemEmail = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupBulkEmail = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemBulkEmail = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupCalendar = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemCalendar = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupNote = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemNote = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupTask = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemTask = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupOpp = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemOpp = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupPhone = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemPhone = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupRecording = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemRecording = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupFax = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemFax = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupMap = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemMap = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupScan = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemScanDocument = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarItemScanBusinessCard = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupSearch = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemSearch = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupReporting = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemReporting = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupMyComputer = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemMyComputer = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarItemMyDepot = new DevExpress.XtraNavBar.NavBarItem();
            this.m_navBarGroupEventLog = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_navBarItemEventLog = new DevExpress.XtraNavBar.NavBarItem();
            this.m_panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.m_splitterControl = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_repositoryItemSearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_repositoryItemSyncProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelControlNavigationBar)).BeginInit();
            this.m_panelControlNavigationBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelControlContent)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ribbonControl
            // 
            this.m_ribbonControl.ApplicationButtonDropDownControl = this.m_applicationMenu;
            this.m_ribbonControl.ApplicationButtonText = null;
            this.m_ribbonControl.ExpandCollapseItem.Id = 0;
            this.m_ribbonControl.ExpandCollapseItem.Name = "";
            this.m_ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_ribbonControl.ExpandCollapseItem,
            this.m_barButtonItemNewContact,
            this.m_barButtonItemNewCompany,
            this.m_barButtonItemNewCategory,
            this.m_barButtonItemNewProject,
            this.m_barButtonItemNewEmail,
            this.m_barButtonItemNewAppointment,
            this.m_barButtonItemNewNote,
            this.m_barButtonItemNewTask,
            this.m_barButtonItemNewPhoneCall,
            this.m_barButtonItemNewRecording,
            this.m_barButtonItemNewFax,
            this.m_barButtonItemNewSkypeCall,
            this.m_barButtonItemNewSkypeIM,
            this.m_barButtonItemNewBulkEmail,
            this.m_barButtonItemEdit,
            this.m_barButtonItemDelete,
            this.m_barEditItemSearch,
            this.m_barButtonItemSearchOptions,
            this.m_barButtonItemSearchAdvanced,
            this.m_barButtonItemStatusConnection,
            this.m_barStaticItemStatus,
            this.m_barButtonItemPhone,
            this.m_barStaticItemUser,
            this.m_barStaticItemTime,
            this.m_barStaticItemDate,
            this.m_barButtonItemProfile,
            this.m_barButtonItemPreferences,
            this.m_barButtonItemClipboard,
            this.m_barButtonItemBandwidth,
            this.m_barButtonItemConsole,
            this.m_barButtonItemBackground,
            this.m_barButtonItemGettingStarted,
            this.m_barButtonItemSyncOutlook,
            this.m_barButtonItemNewTemplate,
            this.m_barButtonItemExit,
            this.m_barButtonItemImportExport,
            this.m_barButtonItemAbout,
            this.m_barStaticItemPlace,
            this.m_barStaticItemPlace2,
            this.m_barButtonItemAddGadgets,
            this.m_barButtonItemEditGadgets,
            this.m_barButtonItemShowWebsite,
            this.m_barButtonItemFacebook,
            this.m_barButtonItemTwitter,
            this.m_barButtonItemLinkedIn,
            this.m_barButtonItemGooglePlus,
            this.m_barSubItemSkype,
            this.m_barSubItemNewItems,
            this.m_barSubItemSocialNetwork,
            this.m_barSubItemTools,
            this.m_barSubItemSync,
            this.m_barButtonItemShowMap,
            this.m_barSubItemSettings,
            this.m_barSubItemGadgets,
            this.m_barSubItemSearch,
            this.m_barEditItemSyncProgress,
            this.m_barButtonItemSyncLog,
            this.m_barButtonItemPostureDoc,
            this.m_barButtonItemHelp,
            this.m_barSubItemHelp,
            this.m_barButtonItemSyncOffline,
            this.m_barButtonItemSyncCancel,
            this.m_barButtonItemNewOpp});
            this.m_ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.m_ribbonControl.MaxItemId = 90;
            this.m_ribbonControl.Name = "m_ribbonControl";
            this.m_ribbonControl.PageHeaderItemLinks.Add(this.m_barStaticItemPlace2);
            this.m_ribbonControl.PageHeaderItemLinks.Add(this.m_barEditItemSearch, true);
            this.m_ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.m_ribbonPageMain});
            this.m_ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_repositoryItemSearchText,
            this.m_repositoryItemSyncProgress});
            this.m_ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.m_ribbonControl.Size = new System.Drawing.Size(1284, 117);
            this.m_ribbonControl.StatusBar = this.m_ribbonStatusBar;
            this.m_ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // m_applicationMenu
            // 
            this.m_applicationMenu.ItemLinks.Add(this.m_barButtonItemExit, true);
            this.m_applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.m_applicationMenu.Name = "m_applicationMenu";
            this.m_applicationMenu.Ribbon = this.m_ribbonControl;
            // 
            // m_barButtonItemExit
            // 
            this.m_barButtonItemExit.Caption = "Exit";
            this.m_barButtonItemExit.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.exit;
            this.m_barButtonItemExit.Id = 52;
            this.m_barButtonItemExit.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.m_barButtonItemExit.ItemAppearance.Disabled.Options.UseFont = true;
            this.m_barButtonItemExit.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.exit;
            this.m_barButtonItemExit.Name = "m_barButtonItemExit";
            // 
            // m_barButtonItemNewContact
            // 
            this.m_barButtonItemNewContact.Caption = "New\r\nContact";
            this.m_barButtonItemNewContact.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.contact;
            this.m_barButtonItemNewContact.Id = 1;
            this.m_barButtonItemNewContact.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.contact;
            this.m_barButtonItemNewContact.Name = "m_barButtonItemNewContact";
            // 
            // m_barButtonItemNewCompany
            // 
            this.m_barButtonItemNewCompany.Caption = "New\r\nCompany";
            this.m_barButtonItemNewCompany.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.company;
            this.m_barButtonItemNewCompany.Id = 2;
            this.m_barButtonItemNewCompany.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.company;
            this.m_barButtonItemNewCompany.Name = "m_barButtonItemNewCompany";
            // 
            // m_barButtonItemNewCategory
            // 
            this.m_barButtonItemNewCategory.Caption = "New\r\nCategory";
            this.m_barButtonItemNewCategory.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.category_root;
            this.m_barButtonItemNewCategory.Id = 3;
            this.m_barButtonItemNewCategory.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.category_root;
            this.m_barButtonItemNewCategory.Name = "m_barButtonItemNewCategory";
            // 
            // m_barButtonItemNewProject
            // 
            this.m_barButtonItemNewProject.Caption = "New\r\nProject";
            this.m_barButtonItemNewProject.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.m_barButtonItemNewProject.Id = 4;
            this.m_barButtonItemNewProject.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.project;
            this.m_barButtonItemNewProject.Name = "m_barButtonItemNewProject";
            // 
            // m_barButtonItemNewEmail
            // 
            this.m_barButtonItemNewEmail.Caption = "New\r\nEmail";
            this.m_barButtonItemNewEmail.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email;
            this.m_barButtonItemNewEmail.Id = 6;
            this.m_barButtonItemNewEmail.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email;
            this.m_barButtonItemNewEmail.Name = "m_barButtonItemNewEmail";
            // 
            // m_barButtonItemNewAppointment
            // 
            this.m_barButtonItemNewAppointment.Caption = "New\r\nAppointment";
            this.m_barButtonItemNewAppointment.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.calendar;
            this.m_barButtonItemNewAppointment.Id = 7;
            this.m_barButtonItemNewAppointment.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.calendar;
            this.m_barButtonItemNewAppointment.Name = "m_barButtonItemNewAppointment";
            // 
            // m_barButtonItemNewNote
            // 
            this.m_barButtonItemNewNote.Caption = "New\r\nNote";
            this.m_barButtonItemNewNote.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Note;
            this.m_barButtonItemNewNote.Id = 8;
            this.m_barButtonItemNewNote.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Note;
            this.m_barButtonItemNewNote.Name = "m_barButtonItemNewNote";
            // 
            // m_barButtonItemNewTask
            // 
            this.m_barButtonItemNewTask.Caption = "New\r\nTask";
            this.m_barButtonItemNewTask.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.NewTask;
            this.m_barButtonItemNewTask.Id = 87;
            this.m_barButtonItemNewTask.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.NewTask;
            this.m_barButtonItemNewTask.Name = "m_barButtonItemNewTask";
            // 
            // m_barButtonItemNewPhoneCall
            // 
            this.m_barButtonItemNewPhoneCall.Caption = "New\r\nPhone Call";
            this.m_barButtonItemNewPhoneCall.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.m_barButtonItemNewPhoneCall.Id = 9;
            this.m_barButtonItemNewPhoneCall.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.m_barButtonItemNewPhoneCall.Name = "m_barButtonItemNewPhoneCall";
            // 
            // m_barButtonItemNewRecording
            // 
            this.m_barButtonItemNewRecording.Caption = "Recording";
            this.m_barButtonItemNewRecording.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.recording;
            this.m_barButtonItemNewRecording.Id = 10;
            this.m_barButtonItemNewRecording.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.recording;
            this.m_barButtonItemNewRecording.Name = "m_barButtonItemNewRecording";
            // 
            // m_barButtonItemNewFax
            // 
            this.m_barButtonItemNewFax.Caption = "Fax";
            this.m_barButtonItemNewFax.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.fax;
            this.m_barButtonItemNewFax.Id = 11;
            this.m_barButtonItemNewFax.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.fax;
            this.m_barButtonItemNewFax.Name = "m_barButtonItemNewFax";
            // 
            // m_barButtonItemNewSkypeCall
            // 
            this.m_barButtonItemNewSkypeCall.Caption = "Skype Call";
            this.m_barButtonItemNewSkypeCall.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.skype_call;
            this.m_barButtonItemNewSkypeCall.Id = 14;
            this.m_barButtonItemNewSkypeCall.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.skype_call;
            this.m_barButtonItemNewSkypeCall.Name = "m_barButtonItemNewSkypeCall";
            this.m_barButtonItemNewSkypeCall.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemNewSkypeIM
            // 
            this.m_barButtonItemNewSkypeIM.Caption = "Skype IM";
            this.m_barButtonItemNewSkypeIM.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.skype_im;
            this.m_barButtonItemNewSkypeIM.Id = 15;
            this.m_barButtonItemNewSkypeIM.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.skype_im;
            this.m_barButtonItemNewSkypeIM.Name = "m_barButtonItemNewSkypeIM";
            this.m_barButtonItemNewSkypeIM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemNewBulkEmail
            // 
            this.m_barButtonItemNewBulkEmail.Caption = "New\r\nBulk Email";
            this.m_barButtonItemNewBulkEmail.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bulk_email;
            this.m_barButtonItemNewBulkEmail.Id = 16;
            this.m_barButtonItemNewBulkEmail.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bulk_email;
            this.m_barButtonItemNewBulkEmail.Name = "m_barButtonItemNewBulkEmail";
            // 
            // m_barButtonItemEdit
            // 
            this.m_barButtonItemEdit.Caption = "Edit";
            this.m_barButtonItemEdit.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.edit;
            this.m_barButtonItemEdit.Id = 17;
            this.m_barButtonItemEdit.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.edit;
            this.m_barButtonItemEdit.Name = "m_barButtonItemEdit";
            // 
            // m_barButtonItemDelete
            // 
            this.m_barButtonItemDelete.Caption = "Delete";
            this.m_barButtonItemDelete.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.m_barButtonItemDelete.Id = 18;
            this.m_barButtonItemDelete.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.m_barButtonItemDelete.Name = "m_barButtonItemDelete";
            // 
            // m_barEditItemSearch
            // 
            this.m_barEditItemSearch.Caption = "Search";
            this.m_barEditItemSearch.Edit = this.m_repositoryItemSearchText;
            this.m_barEditItemSearch.Id = 19;
            this.m_barEditItemSearch.Name = "m_barEditItemSearch";
            this.m_barEditItemSearch.Width = 300;
            // 
            // m_repositoryItemSearchText
            // 
            this.m_repositoryItemSearchText.AutoHeight = false;
            this.m_repositoryItemSearchText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_repositoryItemSearchText.Name = "m_repositoryItemSearchText";
            // 
            // m_barButtonItemSearchOptions
            // 
            this.m_barButtonItemSearchOptions.Caption = "Search Options";
            this.m_barButtonItemSearchOptions.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_config;
            this.m_barButtonItemSearchOptions.Id = 20;
            this.m_barButtonItemSearchOptions.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_config;
            this.m_barButtonItemSearchOptions.Name = "m_barButtonItemSearchOptions";
            // 
            // m_barButtonItemSearchAdvanced
            // 
            this.m_barButtonItemSearchAdvanced.Caption = "Advanced Search";
            this.m_barButtonItemSearchAdvanced.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_advanced;
            this.m_barButtonItemSearchAdvanced.Id = 21;
            this.m_barButtonItemSearchAdvanced.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search_advanced;
            this.m_barButtonItemSearchAdvanced.Name = "m_barButtonItemSearchAdvanced";
            // 
            // m_barButtonItemStatusConnection
            // 
            this.m_barButtonItemStatusConnection.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.online;
            this.m_barButtonItemStatusConnection.Id = 22;
            this.m_barButtonItemStatusConnection.Name = "m_barButtonItemStatusConnection";
            // 
            // m_barStaticItemStatus
            // 
            this.m_barStaticItemStatus.Caption = "Status Message";
            this.m_barStaticItemStatus.Id = 23;
            this.m_barStaticItemStatus.Name = "m_barStaticItemStatus";
            this.m_barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_barButtonItemPhone
            // 
            this.m_barButtonItemPhone.Caption = "Phone";
            this.m_barButtonItemPhone.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.phone;
            this.m_barButtonItemPhone.Id = 28;
            this.m_barButtonItemPhone.Name = "m_barButtonItemPhone";
            // 
            // m_barStaticItemUser
            // 
            this.m_barStaticItemUser.Caption = "User";
            this.m_barStaticItemUser.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.contact_local;
            this.m_barStaticItemUser.Id = 30;
            this.m_barStaticItemUser.Name = "m_barStaticItemUser";
            this.m_barStaticItemUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_barStaticItemTime
            // 
            this.m_barStaticItemTime.Caption = "Time";
            this.m_barStaticItemTime.Id = 31;
            this.m_barStaticItemTime.Name = "m_barStaticItemTime";
            this.m_barStaticItemTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_barStaticItemDate
            // 
            this.m_barStaticItemDate.Caption = "Date";
            this.m_barStaticItemDate.Id = 32;
            this.m_barStaticItemDate.Name = "m_barStaticItemDate";
            this.m_barStaticItemDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_barButtonItemProfile
            // 
            this.m_barButtonItemProfile.Caption = "Profile";
            this.m_barButtonItemProfile.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.m_barButtonItemProfile.Id = 34;
            this.m_barButtonItemProfile.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.m_barButtonItemProfile.Name = "m_barButtonItemProfile";
            // 
            // m_barButtonItemPreferences
            // 
            this.m_barButtonItemPreferences.Caption = "Preferences";
            this.m_barButtonItemPreferences.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.preference;
            this.m_barButtonItemPreferences.Id = 35;
            this.m_barButtonItemPreferences.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.preference;
            this.m_barButtonItemPreferences.Name = "m_barButtonItemPreferences";
            // 
            // m_barButtonItemClipboard
            // 
            this.m_barButtonItemClipboard.Caption = "Clipboard Viewer";
            this.m_barButtonItemClipboard.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.m_barButtonItemClipboard.Id = 36;
            this.m_barButtonItemClipboard.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.m_barButtonItemClipboard.Name = "m_barButtonItemClipboard";
            this.m_barButtonItemClipboard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemBandwidth
            // 
            this.m_barButtonItemBandwidth.Caption = "Bandwidth Test";
            this.m_barButtonItemBandwidth.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bandwidth_test;
            this.m_barButtonItemBandwidth.Id = 37;
            this.m_barButtonItemBandwidth.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.bandwidth_test;
            this.m_barButtonItemBandwidth.Name = "m_barButtonItemBandwidth";
            this.m_barButtonItemBandwidth.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemConsole
            // 
            this.m_barButtonItemConsole.Caption = "Console Viewer";
            this.m_barButtonItemConsole.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.console;
            this.m_barButtonItemConsole.Id = 38;
            this.m_barButtonItemConsole.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.console;
            this.m_barButtonItemConsole.Name = "m_barButtonItemConsole";
            this.m_barButtonItemConsole.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemBackground
            // 
            this.m_barButtonItemBackground.Caption = "Queue Manager";
            this.m_barButtonItemBackground.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.background_manager;
            this.m_barButtonItemBackground.Id = 39;
            this.m_barButtonItemBackground.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.background_manager;
            this.m_barButtonItemBackground.Name = "m_barButtonItemBackground";
            this.m_barButtonItemBackground.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemGettingStarted
            // 
            this.m_barButtonItemGettingStarted.Caption = "Getting Started";
            this.m_barButtonItemGettingStarted.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.welcome;
            this.m_barButtonItemGettingStarted.Id = 40;
            this.m_barButtonItemGettingStarted.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.m_barButtonItemGettingStarted.ItemAppearance.Disabled.Options.UseFont = true;
            this.m_barButtonItemGettingStarted.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.welcome;
            this.m_barButtonItemGettingStarted.Name = "m_barButtonItemGettingStarted";
            // 
            // m_barButtonItemSyncOutlook
            // 
            this.m_barButtonItemSyncOutlook.Caption = "Sync Outlook";
            this.m_barButtonItemSyncOutlook.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.m_barButtonItemSyncOutlook.Id = 44;
            this.m_barButtonItemSyncOutlook.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.m_barButtonItemSyncOutlook.Name = "m_barButtonItemSyncOutlook";
            this.m_barButtonItemSyncOutlook.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // m_barButtonItemNewTemplate
            // 
            this.m_barButtonItemNewTemplate.Caption = "New\r\nTemplate";
            this.m_barButtonItemNewTemplate.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.document;
            this.m_barButtonItemNewTemplate.Id = 48;
            this.m_barButtonItemNewTemplate.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.document;
            this.m_barButtonItemNewTemplate.Name = "m_barButtonItemNewTemplate";
            // 
            // m_barButtonItemImportExport
            // 
            this.m_barButtonItemImportExport.Caption = "Import";
            this.m_barButtonItemImportExport.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.m_barButtonItemImportExport.Id = 53;
            this.m_barButtonItemImportExport.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.import_export;
            this.m_barButtonItemImportExport.Name = "m_barButtonItemImportExport";
            // 
            // m_barButtonItemAbout
            // 
            this.m_barButtonItemAbout.Caption = "About";
            this.m_barButtonItemAbout.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.about_us;
            this.m_barButtonItemAbout.Id = 55;
            this.m_barButtonItemAbout.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.m_barButtonItemAbout.ItemAppearance.Disabled.Options.UseFont = true;
            this.m_barButtonItemAbout.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.about_us;
            this.m_barButtonItemAbout.Name = "m_barButtonItemAbout";
            // 
            // m_barStaticItemPlace
            // 
            this.m_barStaticItemPlace.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.m_barStaticItemPlace.Id = 56;
            this.m_barStaticItemPlace.Name = "m_barStaticItemPlace";
            this.m_barStaticItemPlace.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_barStaticItemPlace2
            // 
            this.m_barStaticItemPlace2.Id = 59;
            this.m_barStaticItemPlace2.Name = "m_barStaticItemPlace2";
            this.m_barStaticItemPlace2.ShowImageInToolbar = false;
            this.m_barStaticItemPlace2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.m_barStaticItemPlace2.Width = 50;
            // 
            // m_barButtonItemAddGadgets
            // 
            this.m_barButtonItemAddGadgets.Caption = "Add Gadgets";
            this.m_barButtonItemAddGadgets.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_add;
            this.m_barButtonItemAddGadgets.Id = 60;
            this.m_barButtonItemAddGadgets.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_add;
            this.m_barButtonItemAddGadgets.Name = "m_barButtonItemAddGadgets";
            // 
            // m_barButtonItemEditGadgets
            // 
            this.m_barButtonItemEditGadgets.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_barButtonItemEditGadgets.Caption = "Edit Gadgets";
            this.m_barButtonItemEditGadgets.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_edit;
            this.m_barButtonItemEditGadgets.Id = 61;
            this.m_barButtonItemEditGadgets.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard_edit;
            this.m_barButtonItemEditGadgets.Name = "m_barButtonItemEditGadgets";
            // 
            // m_barButtonItemShowWebsite
            // 
            this.m_barButtonItemShowWebsite.Caption = "Website";
            this.m_barButtonItemShowWebsite.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.internet;
            this.m_barButtonItemShowWebsite.Id = 62;
            this.m_barButtonItemShowWebsite.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.internet;
            this.m_barButtonItemShowWebsite.Name = "m_barButtonItemShowWebsite";
            // 
            // m_barButtonItemFacebook
            // 
            this.m_barButtonItemFacebook.Caption = "Facebook";
            this.m_barButtonItemFacebook.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.m_barButtonItemFacebook.Id = 64;
            this.m_barButtonItemFacebook.Name = "m_barButtonItemFacebook";
            // 
            // m_barButtonItemTwitter
            // 
            this.m_barButtonItemTwitter.Caption = "Twitter";
            this.m_barButtonItemTwitter.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.twitter;
            this.m_barButtonItemTwitter.Id = 65;
            this.m_barButtonItemTwitter.Name = "m_barButtonItemTwitter";
            // 
            // m_barButtonItemLinkedIn
            // 
            this.m_barButtonItemLinkedIn.Caption = "LinkedIn";
            this.m_barButtonItemLinkedIn.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.linked_in;
            this.m_barButtonItemLinkedIn.Id = 66;
            this.m_barButtonItemLinkedIn.Name = "m_barButtonItemLinkedIn";
            // 
            // m_barButtonItemGooglePlus
            // 
            this.m_barButtonItemGooglePlus.Caption = "Google+";
            this.m_barButtonItemGooglePlus.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.google_plus;
            this.m_barButtonItemGooglePlus.Id = 67;
            this.m_barButtonItemGooglePlus.Name = "m_barButtonItemGooglePlus";
            // 
            // m_barSubItemSkype
            // 
            this.m_barSubItemSkype.Caption = "Skype";
            this.m_barSubItemSkype.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.skype;
            this.m_barSubItemSkype.Id = 69;
            this.m_barSubItemSkype.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.skype;
            this.m_barSubItemSkype.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemNewSkypeCall),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemNewSkypeIM)});
            this.m_barSubItemSkype.Name = "m_barSubItemSkype";
            // 
            // m_barSubItemNewItems
            // 
            this.m_barSubItemNewItems.Caption = "New\r\nOthers";
            this.m_barSubItemNewItems.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.recording;
            this.m_barSubItemNewItems.Id = 70;
            this.m_barSubItemNewItems.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.recording;
            this.m_barSubItemNewItems.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemNewFax),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemNewRecording),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemShowMap, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemShowWebsite)});
            this.m_barSubItemNewItems.Name = "m_barSubItemNewItems";
            // 
            // m_barButtonItemShowMap
            // 
            this.m_barButtonItemShowMap.Caption = "Map";
            this.m_barButtonItemShowMap.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Map;
            this.m_barButtonItemShowMap.Id = 74;
            this.m_barButtonItemShowMap.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.Map;
            this.m_barButtonItemShowMap.Name = "m_barButtonItemShowMap";
            // 
            // m_barSubItemSocialNetwork
            // 
            this.m_barSubItemSocialNetwork.Caption = "Social Network";
            this.m_barSubItemSocialNetwork.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.m_barSubItemSocialNetwork.Id = 71;
            this.m_barSubItemSocialNetwork.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.facebook;
            this.m_barSubItemSocialNetwork.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemFacebook),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemTwitter),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemLinkedIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemGooglePlus)});
            this.m_barSubItemSocialNetwork.Name = "m_barSubItemSocialNetwork";
            // 
            // m_barSubItemTools
            // 
            this.m_barSubItemTools.Caption = "Tools";
            this.m_barSubItemTools.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.m_barSubItemTools.Id = 72;
            this.m_barSubItemTools.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.clipboard;
            this.m_barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemImportExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemClipboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemConsole),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemBandwidth)});
            this.m_barSubItemTools.Name = "m_barSubItemTools";
            // 
            // m_barSubItemSync
            // 
            this.m_barSubItemSync.Caption = "Sync";
            this.m_barSubItemSync.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.m_barSubItemSync.Id = 73;
            this.m_barSubItemSync.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.m_barSubItemSync.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemSyncOutlook),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemSyncOffline)});
            this.m_barSubItemSync.Name = "m_barSubItemSync";
            // 
            // m_barButtonItemSyncOffline
            // 
            this.m_barButtonItemSyncOffline.Caption = "Sync Offline";
            this.m_barButtonItemSyncOffline.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.offline_sync;
            this.m_barButtonItemSyncOffline.Id = 82;
            this.m_barButtonItemSyncOffline.Name = "m_barButtonItemSyncOffline";
            // 
            // m_barSubItemSettings
            // 
            this.m_barSubItemSettings.Caption = "Settings";
            this.m_barSubItemSettings.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.m_barSubItemSettings.Id = 76;
            this.m_barSubItemSettings.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.profile;
            this.m_barSubItemSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemProfile),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemPreferences)});
            this.m_barSubItemSettings.Name = "m_barSubItemSettings";
            // 
            // m_barSubItemGadgets
            // 
            this.m_barSubItemGadgets.Caption = "Gadgets";
            this.m_barSubItemGadgets.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard;
            this.m_barSubItemGadgets.Id = 77;
            this.m_barSubItemGadgets.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.dashboard;
            this.m_barSubItemGadgets.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemAddGadgets),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemEditGadgets)});
            this.m_barSubItemGadgets.Name = "m_barSubItemGadgets";
            // 
            // m_barSubItemSearch
            // 
            this.m_barSubItemSearch.Caption = "Search";
            this.m_barSubItemSearch.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search;
            this.m_barSubItemSearch.Id = 78;
            this.m_barSubItemSearch.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.search;
            this.m_barSubItemSearch.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemSearchOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemSearchAdvanced)});
            this.m_barSubItemSearch.Name = "m_barSubItemSearch";
            // 
            // m_barEditItemSyncProgress
            // 
            this.m_barEditItemSyncProgress.Edit = this.m_repositoryItemSyncProgress;
            this.m_barEditItemSyncProgress.Id = 88;
            this.m_barEditItemSyncProgress.Name = "m_barEditItemSyncProgress";
            this.m_barEditItemSyncProgress.Width = 100;
            // 
            // m_repositoryItemSyncProgress
            // 
            this.m_repositoryItemSyncProgress.Name = "m_repositoryItemSyncProgress";
            this.m_repositoryItemSyncProgress.ShowTitle = true;
            // 
            // m_barButtonItemSyncLog
            // 
            this.m_barButtonItemSyncLog.Caption = "View Sync Log";
            this.m_barButtonItemSyncLog.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.email_sync;
            this.m_barButtonItemSyncLog.Hint = "View Sync";
            this.m_barButtonItemSyncLog.Id = 79;
            this.m_barButtonItemSyncLog.Name = "m_barButtonItemSyncLog";
            // 
            // m_barButtonItemPostureDoc
            // 
            this.m_barButtonItemPostureDoc.Caption = "PostureDoc";
            this.m_barButtonItemPostureDoc.Id = 81;
            this.m_barButtonItemPostureDoc.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.PostureDoc;
            this.m_barButtonItemPostureDoc.Name = "m_barButtonItemPostureDoc";
            // 
            // m_barButtonItemHelp
            // 
            this.m_barButtonItemHelp.Caption = "Getting Started";
            this.m_barButtonItemHelp.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.m_barButtonItemHelp.Id = 89;
            this.m_barButtonItemHelp.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.m_barButtonItemHelp.Name = "m_barButtonItemHelp";
            // 
            // m_barSubItemHelp
            // 
            this.m_barSubItemHelp.Caption = "Help";
            this.m_barSubItemHelp.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.m_barSubItemHelp.Id = 85;
            this.m_barSubItemHelp.LargeGlyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.help;
            this.m_barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_barButtonItemAbout)});
            this.m_barSubItemHelp.Name = "m_barSubItemHelp";
            // 
            // m_barButtonItemSyncCancel
            // 
            this.m_barButtonItemSyncCancel.Caption = "Cancel Sync";
            this.m_barButtonItemSyncCancel.Glyph = global::PELDEBEX.Client.Main.Shell.Properties.Resources.delete;
            this.m_barButtonItemSyncCancel.Id = 83;
            this.m_barButtonItemSyncCancel.Name = "m_barButtonItemSyncCancel";
            this.m_barButtonItemSyncCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // m_barButtonItemNewOpp
            // 
            this.m_barButtonItemNewOpp.Caption = "New\r\nOpportunity";
            this.m_barButtonItemNewOpp.Glyph = ((System.Drawing.Image)(resources.GetObject("m_barButtonItemNewOpp.Glyph")));
            this.m_barButtonItemNewOpp.Id = 86;
            this.m_barButtonItemNewOpp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("m_barButtonItemNewOpp.LargeGlyph")));
            this.m_barButtonItemNewOpp.Name = "m_barButtonItemNewOpp";
            // 
            // m_ribbonPageMain
            // 
            this.m_ribbonPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.m_ribbonPageGroupEntities,
            this.m_ribbonPageGroupEdit,
            this.m_ribbonPageGroupActivities,
            this.m_ribbonPageGroupCollaboration,
            this.m_ribbonPageGroupGadgets,
            this.m_ribbonPageGroupSearch,
            this.m_ribbonPageGroupSync,
            this.m_ribbonPageGroupTools,
            this.m_ribbonPageGroupPostureDoc,
            this.m_ribbonPageGroupHelp});
            this.m_ribbonPageMain.Name = "m_ribbonPageMain";
            this.m_ribbonPageMain.Text = "Main";
            // 
            // m_ribbonPageGroupEntities
            // 
            this.m_ribbonPageGroupEntities.ItemLinks.Add(this.m_barButtonItemNewContact);
            this.m_ribbonPageGroupEntities.ItemLinks.Add(this.m_barButtonItemNewCompany);
            this.m_ribbonPageGroupEntities.ItemLinks.Add(this.m_barButtonItemNewCategory);
            this.m_ribbonPageGroupEntities.ItemLinks.Add(this.m_barButtonItemNewProject);
            this.m_ribbonPageGroupEntities.Name = "m_ribbonPageGroupEntities";
            this.m_ribbonPageGroupEntities.Text = "Entities";
            // 
            // m_ribbonPageGroupEdit
            // 
            this.m_ribbonPageGroupEdit.ItemLinks.Add(this.m_barButtonItemEdit);
            this.m_ribbonPageGroupEdit.ItemLinks.Add(this.m_barButtonItemDelete);
            this.m_ribbonPageGroupEdit.Name = "m_ribbonPageGroupEdit";
            this.m_ribbonPageGroupEdit.Text = "Edit";
            // 
            // m_ribbonPageGroupActivities
            // 
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewEmail);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewAppointment);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewNote);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewOpp);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewTask);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewBulkEmail);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewTemplate);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barButtonItemNewPhoneCall);
            this.m_ribbonPageGroupActivities.ItemLinks.Add(this.m_barSubItemNewItems);
            this.m_ribbonPageGroupActivities.Name = "m_ribbonPageGroupActivities";
            this.m_ribbonPageGroupActivities.Text = "Activities";
            // 
            // m_ribbonPageGroupCollaboration
            // 
            this.m_ribbonPageGroupCollaboration.ItemLinks.Add(this.m_barSubItemSocialNetwork);
            this.m_ribbonPageGroupCollaboration.ItemLinks.Add(this.m_barSubItemSkype);
            this.m_ribbonPageGroupCollaboration.Name = "m_ribbonPageGroupCollaboration";
            this.m_ribbonPageGroupCollaboration.Text = "Social";
            // 
            // m_ribbonPageGroupGadgets
            // 
            this.m_ribbonPageGroupGadgets.ItemLinks.Add(this.m_barSubItemGadgets);
            this.m_ribbonPageGroupGadgets.Name = "m_ribbonPageGroupGadgets";
            this.m_ribbonPageGroupGadgets.Text = "Gadgets";
            // 
            // m_ribbonPageGroupSearch
            // 
            this.m_ribbonPageGroupSearch.ItemLinks.Add(this.m_barSubItemSearch);
            this.m_ribbonPageGroupSearch.Name = "m_ribbonPageGroupSearch";
            this.m_ribbonPageGroupSearch.Text = "Search";
            // 
            // m_ribbonPageGroupSync
            // 
            this.m_ribbonPageGroupSync.ItemLinks.Add(this.m_barSubItemSync);
            this.m_ribbonPageGroupSync.Name = "m_ribbonPageGroupSync";
            this.m_ribbonPageGroupSync.Text = "Sync";
            // 
            // m_ribbonPageGroupTools
            // 
            this.m_ribbonPageGroupTools.ItemLinks.Add(this.m_barSubItemSettings);
            this.m_ribbonPageGroupTools.ItemLinks.Add(this.m_barSubItemTools);
            this.m_ribbonPageGroupTools.Name = "m_ribbonPageGroupTools";
            this.m_ribbonPageGroupTools.Text = "Tools && Settings";
            // 
            // m_ribbonPageGroupPostureDoc
            // 
            this.m_ribbonPageGroupPostureDoc.ItemLinks.Add(this.m_barButtonItemPostureDoc);
            this.m_ribbonPageGroupPostureDoc.Name = "m_ribbonPageGroupPostureDoc";
            this.m_ribbonPageGroupPostureDoc.Text = "PostureDoc";
            // 
            // m_ribbonPageGroupHelp
            // 
            this.m_ribbonPageGroupHelp.ItemLinks.Add(this.m_barSubItemHelp);
            this.m_ribbonPageGroupHelp.Name = "m_ribbonPageGroupHelp";
            this.m_ribbonPageGroupHelp.Text = "Help";
            // 
            // m_ribbonStatusBar
            // 
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barButtonItemStatusConnection, true);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barStaticItemStatus, true);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barStaticItemPlace);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barButtonItemSyncLog, true);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barEditItemSyncProgress);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barButtonItemSyncCancel);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barButtonItemPhone, true);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barStaticItemUser, true);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barStaticItemTime, true);
            this.m_ribbonStatusBar.ItemLinks.Add(this.m_barStaticItemDate, true);
            this.m_ribbonStatusBar.Location = new System.Drawing.Point(0, 835);
            this.m_ribbonStatusBar.Name = "m_ribbonStatusBar";
            this.m_ribbonStatusBar.Ribbon = this.m_ribbonControl;
            this.m_ribbonStatusBar.Size = new System.Drawing.Size(1284, 27);
            // 
            // m_timerDate
            // 
            this.m_timerDate.Enabled = true;
            this.m_timerDate.Interval = 1000;
            // 
            // m_timerReminder
            // 
            this.m_timerReminder.Interval = 3600000;
            // 
            // m_panelControlNavigationBar
            // 
            this.m_panelControlNavigationBar.Controls.Add(this.m_navBarControl);
            this.m_panelControlNavigationBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_panelControlNavigationBar.Location = new System.Drawing.Point(0, 117);
            this.m_panelControlNavigationBar.Name = "m_panelControlNavigationBar";
            this.m_panelControlNavigationBar.Size = new System.Drawing.Size(200, 718);
            this.m_panelControlNavigationBar.TabIndex = 2;
            // 
            // m_navBarControl
            // 
            this.m_navBarControl.ActiveGroup = this.m_navBarGroupSales;
            this.m_navBarControl.AllowSelectedLink = true;
            this.m_navBarControl.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarControl.Appearance.GroupHeader.Options.UseFont = true;
            this.m_navBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_navBarControl.ContentButtonHint = null;
            this.m_navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_navBarControl.EachGroupHasSelectedLink = true;
            this.m_navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.m_navBarGroupMain,
            this.m_navBarGroupContact,
            this.m_navBarGroupCompany,
            this.m_navBarGroupCategory,
            this.m_navBarGroupProject,
            this.m_navBarGroupEmail,
            this.m_navBarGroupBulkEmail,
            this.m_navBarGroupCalendar,
            this.m_navBarGroupNote,
            this.m_navBarGroupTask,
            this.m_navBarGroupOpp,
            this.m_navBarGroupSales,
            this.m_navBarGroupPhone,
            this.m_navBarGroupRecording,
            this.m_navBarGroupFax,
            this.m_navBarGroupMap,
            this.m_navBarGroupScan,
            this.m_navBarGroupSearch,
            this.m_navBarGroupReporting,
            this.m_navBarGroupMyComputer,
            this.m_navBarGroupEventLog});
            this.m_navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.m_navBarItemDashboard,
            this.m_navBarItemContact,
            this.m_navBarItemCompany,
            this.m_navBarItemCategory,
            this.m_navBarItemProject,
            this.m_navBarItemEmail,
            this.m_navBarItemCalendar,
            this.m_navBarItemNote,
            this.m_navBarItemTask,
            this.m_navBarItemPhone,
            this.m_navBarItemRecording,
            this.m_navBarItemFax,
            this.m_navBarItemMap,
            this.m_navBarItemScanBusinessCard,
            this.m_navBarItemScanDocument,
            this.m_navBarItemSearch,
            this.m_navBarItemReporting,
            this.m_navBarItemMyDepot,
            this.m_navBarItemMyComputer,
            this.m_navBarItemMergedView,
            this.m_navBarItemBulkEmail,
            this.m_navBarItemEventLog,
            this.m_navBarItemOpp,
            this.m_navBarItemSales});
            this.m_navBarControl.Location = new System.Drawing.Point(2, 2);
            this.m_navBarControl.Name = "m_navBarControl";
            this.m_navBarControl.NavigationPaneGroupClientHeight = 50;
            this.m_navBarControl.OptionsNavPane.ExpandedWidth = 196;
            this.m_navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.m_navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.m_navBarControl.Size = new System.Drawing.Size(196, 714);
            this.m_navBarControl.StoreDefaultPaintStyleName = true;
            this.m_navBarControl.TabIndex = 0;
            this.m_navBarControl.Text = "navBarControl1";
            // 
            // m_navBarGroupSales
            // 
            this.m_navBarGroupSales.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_navBarGroupSales.Appearance.Options.UseFont = true;
            this.m_navBarGroupSales.Caption = "Sales";
            this.m_navBarGroupSales.Expanded = true;
            this.m_navBarGroupSales.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupSales.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemSales)});
            this.m_navBarGroupSales.Name = "m_navBarGroupSales";
            this.m_navBarGroupSales.SelectedLinkIndex = 0;
            // 
            // m_navBarItemSales
            // 
            this.m_navBarItemSales.Caption = "My Sales";
            this.m_navBarItemSales.Name = "m_navBarItemSales";
            // 
            // m_navBarGroupMain
            // 
            this.m_navBarGroupMain.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupMain.Appearance.Options.UseFont = true;
            this.m_navBarGroupMain.Caption = "Dashboard";
            this.m_navBarGroupMain.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupMain.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemDashboard),
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemMergedView)});
            this.m_navBarGroupMain.Name = "m_navBarGroupMain";
            this.m_navBarGroupMain.SelectedLinkIndex = 0;
            // 
            // m_navBarItemDashboard
            // 
            this.m_navBarItemDashboard.Caption = "Tiled View";
            this.m_navBarItemDashboard.Name = "m_navBarItemDashboard";
            // 
            // m_navBarItemMergedView
            // 
            this.m_navBarItemMergedView.Caption = "Merged View";
            this.m_navBarItemMergedView.Name = "m_navBarItemMergedView";
            // 
            // m_navBarGroupContact
            // 
            this.m_navBarGroupContact.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupContact.Appearance.Options.UseFont = true;
            this.m_navBarGroupContact.Caption = "Contacts";
            this.m_navBarGroupContact.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupContact.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemContact)});
            this.m_navBarGroupContact.Name = "m_navBarGroupContact";
            this.m_navBarGroupContact.SelectedLinkIndex = 0;
            // 
            // m_navBarItemContact
            // 
            this.m_navBarItemContact.Caption = "My Contacts";
            this.m_navBarItemContact.Name = "m_navBarItemContact";
            // 
            // m_navBarGroupCompany
            // 
            this.m_navBarGroupCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupCompany.Appearance.Options.UseFont = true;
            this.m_navBarGroupCompany.Caption = "Companies";
            this.m_navBarGroupCompany.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupCompany.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemCompany)});
            this.m_navBarGroupCompany.Name = "m_navBarGroupCompany";
            this.m_navBarGroupCompany.SelectedLinkIndex = 0;
            // 
            // m_navBarItemCompany
            // 
            this.m_navBarItemCompany.Caption = "My Companies";
            this.m_navBarItemCompany.Name = "m_navBarItemCompany";
            // 
            // m_navBarGroupCategory
            // 
            this.m_navBarGroupCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupCategory.Appearance.Options.UseFont = true;
            this.m_navBarGroupCategory.Caption = "Categories";
            this.m_navBarGroupCategory.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupCategory.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemCategory)});
            this.m_navBarGroupCategory.Name = "m_navBarGroupCategory";
            this.m_navBarGroupCategory.SelectedLinkIndex = 0;
            // 
            // m_navBarItemCategory
            // 
            this.m_navBarItemCategory.Caption = "My Categories";
            this.m_navBarItemCategory.Name = "m_navBarItemCategory";
            // 
            // m_navBarGroupProject
            // 
            this.m_navBarGroupProject.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupProject.Appearance.Options.UseFont = true;
            this.m_navBarGroupProject.Caption = "Projects";
            this.m_navBarGroupProject.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupProject.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemProject)});
            this.m_navBarGroupProject.Name = "m_navBarGroupProject";
            this.m_navBarGroupProject.SelectedLinkIndex = 0;
            // 
            // m_navBarItemProject
            // 
            this.m_navBarItemProject.Caption = "My Projects";
            this.m_navBarItemProject.Name = "m_navBarItemProject";
            // 
            // m_navBarGroupEmail
            // 
            this.m_navBarGroupEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupEmail.Appearance.Options.UseFont = true;
            this.m_navBarGroupEmail.Caption = "Emails";
            this.m_navBarGroupEmail.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupEmail.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemEmail)});
            this.m_navBarGroupEmail.Name = "m_navBarGroupEmail";
            this.m_navBarGroupEmail.SelectedLinkIndex = 0;
            // 
            // m_navBarItemEmail
            // 
            this.m_navBarItemEmail.Caption = "My Emails";
            this.m_navBarItemEmail.Name = "m_navBarItemEmail";
            // 
            // m_navBarGroupBulkEmail
            // 
            this.m_navBarGroupBulkEmail.Caption = "Email Blasts";
            this.m_navBarGroupBulkEmail.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupBulkEmail.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemBulkEmail)});
            this.m_navBarGroupBulkEmail.Name = "m_navBarGroupBulkEmail";
            this.m_navBarGroupBulkEmail.SelectedLinkIndex = 0;
            // 
            // m_navBarItemBulkEmail
            // 
            this.m_navBarItemBulkEmail.Caption = "Email Blasts";
            this.m_navBarItemBulkEmail.Name = "m_navBarItemBulkEmail";
            // 
            // m_navBarGroupCalendar
            // 
            this.m_navBarGroupCalendar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupCalendar.Appearance.Options.UseFont = true;
            this.m_navBarGroupCalendar.Caption = "Calendar";
            this.m_navBarGroupCalendar.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupCalendar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemCalendar)});
            this.m_navBarGroupCalendar.Name = "m_navBarGroupCalendar";
            this.m_navBarGroupCalendar.SelectedLinkIndex = 0;
            // 
            // m_navBarItemCalendar
            // 
            this.m_navBarItemCalendar.Caption = "My Calendars";
            this.m_navBarItemCalendar.Name = "m_navBarItemCalendar";
            // 
            // m_navBarGroupNote
            // 
            this.m_navBarGroupNote.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupNote.Appearance.Options.UseFont = true;
            this.m_navBarGroupNote.Caption = "Notes";
            this.m_navBarGroupNote.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupNote.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemNote)});
            this.m_navBarGroupNote.Name = "m_navBarGroupNote";
            this.m_navBarGroupNote.SelectedLinkIndex = 0;
            // 
            // m_navBarItemNote
            // 
            this.m_navBarItemNote.Caption = "My Notes";
            this.m_navBarItemNote.Name = "m_navBarItemNote";
            // 
            // m_navBarGroupTask
            // 
            this.m_navBarGroupTask.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupTask.Appearance.Options.UseFont = true;
            this.m_navBarGroupTask.Caption = "Tasks";
            this.m_navBarGroupTask.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupTask.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemTask)});
            this.m_navBarGroupTask.Name = "m_navBarGroupTask";
            this.m_navBarGroupTask.SelectedLinkIndex = 0;
            // 
            // m_navBarItemTask
            // 
            this.m_navBarItemTask.Caption = "My Tasks";
            this.m_navBarItemTask.Name = "m_navBarItemTask";
            // 
            // m_navBarGroupOpp
            // 
            this.m_navBarGroupOpp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_navBarGroupOpp.Appearance.Options.UseFont = true;
            this.m_navBarGroupOpp.Caption = "Opportunities";
            this.m_navBarGroupOpp.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupOpp.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemOpp)});
            this.m_navBarGroupOpp.Name = "m_navBarGroupOpp";
            this.m_navBarGroupOpp.SelectedLinkIndex = 0;
            // 
            // m_navBarItemOpp
            // 
            this.m_navBarItemOpp.Caption = "My Opportunities";
            this.m_navBarItemOpp.Name = "m_navBarItemOpp";
            // 
            // m_navBarGroupPhone
            // 
            this.m_navBarGroupPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupPhone.Appearance.Options.UseFont = true;
            this.m_navBarGroupPhone.Caption = "Phones";
            this.m_navBarGroupPhone.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupPhone.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemPhone)});
            this.m_navBarGroupPhone.Name = "m_navBarGroupPhone";
            this.m_navBarGroupPhone.SelectedLinkIndex = 0;
            // 
            // m_navBarItemPhone
            // 
            this.m_navBarItemPhone.Caption = "My Phones";
            this.m_navBarItemPhone.Name = "m_navBarItemPhone";
            // 
            // m_navBarGroupRecording
            // 
            this.m_navBarGroupRecording.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupRecording.Appearance.Options.UseFont = true;
            this.m_navBarGroupRecording.Caption = "Recordings";
            this.m_navBarGroupRecording.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupRecording.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemRecording)});
            this.m_navBarGroupRecording.Name = "m_navBarGroupRecording";
            this.m_navBarGroupRecording.SelectedLinkIndex = 0;
            // 
            // m_navBarItemRecording
            // 
            this.m_navBarItemRecording.Caption = "My Recordings";
            this.m_navBarItemRecording.Name = "m_navBarItemRecording";
            // 
            // m_navBarGroupFax
            // 
            this.m_navBarGroupFax.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupFax.Appearance.Options.UseFont = true;
            this.m_navBarGroupFax.Caption = "Faxes";
            this.m_navBarGroupFax.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupFax.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemFax)});
            this.m_navBarGroupFax.Name = "m_navBarGroupFax";
            this.m_navBarGroupFax.SelectedLinkIndex = 0;
            // 
            // m_navBarItemFax
            // 
            this.m_navBarItemFax.Caption = "My Faxes";
            this.m_navBarItemFax.Name = "m_navBarItemFax";
            // 
            // m_navBarGroupMap
            // 
            this.m_navBarGroupMap.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupMap.Appearance.Options.UseFont = true;
            this.m_navBarGroupMap.Caption = "Map";
            this.m_navBarGroupMap.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupMap.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemMap)});
            this.m_navBarGroupMap.Name = "m_navBarGroupMap";
            this.m_navBarGroupMap.SelectedLinkIndex = 0;
            // 
            // m_navBarItemMap
            // 
            this.m_navBarItemMap.Caption = "My Maps";
            this.m_navBarItemMap.Name = "m_navBarItemMap";
            // 
            // m_navBarGroupScan
            // 
            this.m_navBarGroupScan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupScan.Appearance.Options.UseFont = true;
            this.m_navBarGroupScan.Caption = "Scan";
            this.m_navBarGroupScan.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupScan.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemScanDocument),
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemScanBusinessCard)});
            this.m_navBarGroupScan.Name = "m_navBarGroupScan";
            this.m_navBarGroupScan.SelectedLinkIndex = 0;
            // 
            // m_navBarItemScanDocument
            // 
            this.m_navBarItemScanDocument.Caption = "Documents";
            this.m_navBarItemScanDocument.Name = "m_navBarItemScanDocument";
            // 
            // m_navBarItemScanBusinessCard
            // 
            this.m_navBarItemScanBusinessCard.Caption = "Business Cards";
            this.m_navBarItemScanBusinessCard.Name = "m_navBarItemScanBusinessCard";
            // 
            // m_navBarGroupSearch
            // 
            this.m_navBarGroupSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupSearch.Appearance.Options.UseFont = true;
            this.m_navBarGroupSearch.Caption = "Search";
            this.m_navBarGroupSearch.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupSearch.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemSearch)});
            this.m_navBarGroupSearch.Name = "m_navBarGroupSearch";
            this.m_navBarGroupSearch.SelectedLinkIndex = 0;
            // 
            // m_navBarItemSearch
            // 
            this.m_navBarItemSearch.Caption = "Search Form";
            this.m_navBarItemSearch.Name = "m_navBarItemSearch";
            // 
            // m_navBarGroupReporting
            // 
            this.m_navBarGroupReporting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_navBarGroupReporting.Appearance.Options.UseFont = true;
            this.m_navBarGroupReporting.Caption = "Reporting";
            this.m_navBarGroupReporting.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupReporting.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemReporting)});
            this.m_navBarGroupReporting.Name = "m_navBarGroupReporting";
            this.m_navBarGroupReporting.SelectedLinkIndex = 0;
            // 
            // m_navBarItemReporting
            // 
            this.m_navBarItemReporting.Caption = "Reporting";
            this.m_navBarItemReporting.Name = "m_navBarItemReporting";
            // 
            // m_navBarGroupMyComputer
            // 
            this.m_navBarGroupMyComputer.Caption = "My Computer";
            this.m_navBarGroupMyComputer.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupMyComputer.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemMyComputer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemMyDepot)});
            this.m_navBarGroupMyComputer.Name = "m_navBarGroupMyComputer";
            this.m_navBarGroupMyComputer.SelectedLinkIndex = 0;
            // 
            // m_navBarItemMyComputer
            // 
            this.m_navBarItemMyComputer.Caption = "My Computer";
            this.m_navBarItemMyComputer.Name = "m_navBarItemMyComputer";
            // 
            // m_navBarItemMyDepot
            // 
            this.m_navBarItemMyDepot.Caption = "My Depot";
            this.m_navBarItemMyDepot.Name = "m_navBarItemMyDepot";
            // 
            // m_navBarGroupEventLog
            // 
            this.m_navBarGroupEventLog.Caption = "Event Log";
            this.m_navBarGroupEventLog.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.m_navBarGroupEventLog.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.m_navBarItemEventLog)});
            this.m_navBarGroupEventLog.Name = "m_navBarGroupEventLog";
            this.m_navBarGroupEventLog.SelectedLinkIndex = 0;
            // 
            // m_navBarItemEventLog
            // 
            this.m_navBarItemEventLog.Caption = "Event Log";
            this.m_navBarItemEventLog.Name = "m_navBarItemEventLog";
            // 
            // m_panelControlContent
            // 
            this.m_panelControlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelControlContent.Location = new System.Drawing.Point(205, 117);
            this.m_panelControlContent.Name = "m_panelControlContent";
            this.m_panelControlContent.Size = new System.Drawing.Size(1079, 718);
            this.m_panelControlContent.TabIndex = 3;
            // 
            // m_splitterControl
            // 
            this.m_splitterControl.Location = new System.Drawing.Point(200, 117);
            this.m_splitterControl.Name = "m_splitterControl";
            this.m_splitterControl.Size = new System.Drawing.Size(5, 718);
            this.m_splitterControl.TabIndex = 4;
            this.m_splitterControl.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 862);
            this.Controls.Add(this.m_panelControlContent);
            this.Controls.Add(this.m_splitterControl);
            this.Controls.Add(this.m_panelControlNavigationBar);
            this.Controls.Add(this.m_ribbonStatusBar);
            this.Controls.Add(this.m_ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "frmMain";
            ((System.ComponentModel.ISupportInitialize)(this.m_ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_repositoryItemSearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_repositoryItemSyncProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelControlNavigationBar)).EndInit();
            this.m_panelControlNavigationBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelControlContent)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
